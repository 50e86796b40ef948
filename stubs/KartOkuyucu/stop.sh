#!/usr/bin/env bash
# Stand-in for the station's card readers (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/kartokuyucu.pid ]; then
    kill "$(cat bin/run/kartokuyucu.pid)" 2>/dev/null && echo "Card reader stand-in stopped"
    rm -f bin/run/kartokuyucu.pid
fi
exit 0
