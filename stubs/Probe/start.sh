#!/usr/bin/env bash
# Stand-in for the station's tank probes, used to run the program on this machine (not a real
# probe): starts probe.py in the background, the probes on 127.0.0.1:4005 and the text control on
# 127.0.0.1:4105 (or the ports given as arguments). stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-4005}" KONTROL="${2:-4105}"
RUN=bin/run; mkdir -p "$RUN"
if [ -f "$RUN/probe.pid" ] && kill -0 "$(cat "$RUN/probe.pid")" 2>/dev/null; then
    echo "Probe stand-in already running (pid $(cat "$RUN/probe.pid"))"
else
    nohup python3 probe.py "$PORT" "$KONTROL" > "$RUN/probe.log" 2>&1 &
    echo $! > "$RUN/probe.pid"
fi
for i in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$KONTROL") 2>/dev/null && { echo "Probe stand-in ready on 127.0.0.1:$PORT (control $KONTROL)"; exit 0; }
    sleep 0.2
done
echo "Probe stand-in did not start; see $PWD/$RUN/probe.log" >&2
exit 1
