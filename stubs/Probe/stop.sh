#!/usr/bin/env bash
# Stand-in for the station's tank probes (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/probe.pid ]; then
    kill "$(cat bin/run/probe.pid)" 2>/dev/null && echo "Probe stand-in stopped"
    rm -f bin/run/probe.pid
fi
exit 0
