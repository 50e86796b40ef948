#!/usr/bin/env bash
# Stand-in for the station's card readers (ARFID10, Orbus), used to run the program on this machine
# (not a real one): starts kartokuyucu.py in the background, the reader line on 127.0.0.1:4004 (or
# the port given as first argument / KARTOKUYUCU_PORT) and its control input on that port + 100;
# what it is sent is logged in bin/run/kartokuyucu.log. stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-${KARTOKUYUCU_PORT:-4004}}"
RUN=bin/run; mkdir -p "$RUN"
if [ -f "$RUN/kartokuyucu.pid" ] && kill -0 "$(cat "$RUN/kartokuyucu.pid")" 2>/dev/null; then
    echo "Card reader stand-in already running (pid $(cat "$RUN/kartokuyucu.pid"))"
else
    nohup python3 kartokuyucu.py "$PORT" > "$RUN/kartokuyucu.log" 2>&1 &
    echo $! > "$RUN/kartokuyucu.pid"
fi
for i in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && { echo "Card reader stand-in ready on 127.0.0.1:$PORT, control on $((PORT + 100))"; exit 0; }
    sleep 0.2
done
echo "Card reader stand-in did not start; see $PWD/$RUN/kartokuyucu.log" >&2
exit 1
