#!/usr/bin/env bash
# Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
# Stops the stand-in started by start.sh, and PostgreSQL only if start.sh started it.
cd "$(dirname "$0")"
RUN=bin/run
if [ -f "$RUN/standin.pid" ]; then
    kill "$(cat "$RUN/standin.pid")" 2>/dev/null && echo "SQL Server stand-in stopped"
    rm -f "$RUN/standin.pid"
fi
if [ -f "$RUN/pg-started" ]; then
    pg_ctlcluster 15 main stop && echo "PostgreSQL stopped"
    rm -f "$RUN/pg-started"
fi
exit 0
