#!/usr/bin/env bash
# Stand-in for a line of Gilbarco pumps (not a real one): starts gilbarco.py in the background on
# 127.0.0.1:4001 (or the port given as first argument / GILBARCOSTANDIN_PORT), its control input
# on that port + 100. stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-${GILBARCOSTANDIN_PORT:-4001}}"
RUN=bin/run; mkdir -p "$RUN"
if [ -f "$RUN/gilbarco.pid" ] && kill -0 "$(cat "$RUN/gilbarco.pid")" 2>/dev/null; then
    echo "Gilbarco stand-in already running (pid $(cat "$RUN/gilbarco.pid"))"
else
    nohup python3 gilbarco.py "$PORT" > "$RUN/gilbarco.log" 2>&1 &
    echo $! > "$RUN/gilbarco.pid"
fi
for i in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$((PORT + 100))") 2>/dev/null && { echo "Gilbarco stand-in ready on 127.0.0.1:$PORT, control on $((PORT + 100))"; exit 0; }
    sleep 0.2
done
echo "Gilbarco stand-in did not start; see $PWD/$RUN/gilbarco.log" >&2
exit 1
