#!/usr/bin/env bash
# Stand-in for a Beko pump interface line, used to run the program on this machine (not a real
# one): starts beko.py in the background on 127.0.0.1:4003, control input on 4103 (see beko.py).
# stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
RUN=bin/run; mkdir -p "$RUN"
if [ -f "$RUN/beko.pid" ] && kill -0 "$(cat "$RUN/beko.pid")" 2>/dev/null; then
    echo "Beko stand-in already running (pid $(cat "$RUN/beko.pid"))"
else
    nohup python3 beko.py 4003 4103 > "$RUN/beko.log" 2>&1 &
    echo $! > "$RUN/beko.pid"
fi
for i in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/4103) 2>/dev/null && { echo "Beko stand-in ready on 127.0.0.1:4003 (control 4103)"; exit 0; }
    sleep 0.2
done
echo "Beko stand-in did not start; see $PWD/$RUN/beko.log" >&2
exit 1
