#!/usr/bin/env bash
# Stand-in for a Beko pump interface line (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/beko.pid ]; then
    kill "$(cat bin/run/beko.pid)" 2>/dev/null && echo "Beko stand-in stopped"
    rm -f bin/run/beko.pid
fi
exit 0
