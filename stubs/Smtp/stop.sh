#!/usr/bin/env bash
# Stand-in for the station's mail server (not a real one): stops the one start.sh started.
cd "$(dirname "$0")"
if [ -f bin/run/smtp.pid ]; then
    kill "$(cat bin/run/smtp.pid)" 2>/dev/null && echo "SMTP stand-in stopped"
    rm -f bin/run/smtp.pid
fi
exit 0
