#!/usr/bin/env bash
# Stand-in for a line of Gilbarco pumps (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/gilbarco.pid ]; then
    kill "$(cat bin/run/gilbarco.pid)" 2>/dev/null && echo "Gilbarco stand-in stopped"
    rm -f bin/run/gilbarco.pid
fi
exit 0
