#!/usr/bin/env bash
# Stand-in for a line of Pellatix pump controllers (not a real one): starts pellatix.py in the
# background on 127.0.0.1:4002 (or the port given as first argument / PELLATIXSTANDIN_PORT), its
# control input on that port + 100. stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-${PELLATIXSTANDIN_PORT:-4002}}"
RUN=bin/run; mkdir -p "$RUN"
if [ -f "$RUN/pellatix.pid" ] && kill -0 "$(cat "$RUN/pellatix.pid")" 2>/dev/null; then
    echo "Pellatix stand-in already running (pid $(cat "$RUN/pellatix.pid"))"
else
    nohup python3 pellatix.py "$PORT" > "$RUN/pellatix.log" 2>&1 &
    echo $! > "$RUN/pellatix.pid"
fi
for i in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$((PORT + 100))") 2>/dev/null && { echo "Pellatix stand-in ready on 127.0.0.1:$PORT, control on $((PORT + 100))"; exit 0; }
    sleep 0.2
done
echo "Pellatix stand-in did not start; see $PWD/$RUN/pellatix.log" >&2
exit 1
