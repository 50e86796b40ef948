#!/usr/bin/env bash
# Stand-in for the station's mail server, used to run the program on this machine (not a real
# one): starts smtp.py in the background on 127.0.0.1:2525 (or the port given as first argument /
# SMTPSTANDIN_PORT); each message it receives is stored in bin/mail/. stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-${SMTPSTANDIN_PORT:-2525}}"
RUN=bin/run; mkdir -p "$RUN" bin/mail
if [ -f "$RUN/smtp.pid" ] && kill -0 "$(cat "$RUN/smtp.pid")" 2>/dev/null; then
    echo "SMTP stand-in already running (pid $(cat "$RUN/smtp.pid"))"
else
    nohup python3 smtp.py "$PORT" bin/mail > "$RUN/smtp.log" 2>&1 &
    echo $! > "$RUN/smtp.pid"
fi
for i in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && { echo "SMTP stand-in ready on 127.0.0.1:$PORT, mail in $PWD/bin/mail"; exit 0; }
    sleep 0.2
done
echo "SMTP stand-in did not start; see $PWD/$RUN/smtp.log" >&2
exit 1
