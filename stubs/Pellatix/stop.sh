#!/usr/bin/env bash
# Stand-in for a line of Pellatix pump controllers (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/pellatix.pid ]; then
    kill "$(cat bin/run/pellatix.pid)" 2>/dev/null && echo "Pellatix stand-in stopped"
    rm -f bin/run/pellatix.pid
fi
exit 0
