#!/usr/bin/env bash
# Stand-in for SQL Server, used to run the program on this machine (not a real SQL Server).
# Starts PostgreSQL 15 if it is not running (and notes that it did), makes the login roles the
# program uses, builds the stand-in if needed and starts it in the background on 127.0.0.1:1433
# (or the port given as first argument / SQLSTANDIN_PORT). stop.sh undoes it.
set -euo pipefail
cd "$(dirname "$0")"
PORT="${1:-${SQLSTANDIN_PORT:-1433}}"
RUN=bin/run; mkdir -p "$RUN"

if ! pg_lsclusters -h 2>/dev/null | awk '$1 == 15 && $2 == "main"' | grep -q online; then
    pg_ctlcluster 15 main start
    touch "$RUN/pg-started"
fi
for i in $(seq 50); do pg_isready -q -h 127.0.0.1 -p "${PGPORT:-5432}" && break; sleep 0.2; done

# The program's logins; SUPERUSER lets them create databases, tables, casts and the citext extension.
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -p "${PGPORT:-5432}" <<'SQL'
DO $$ DECLARE r text; BEGIN
  FOREACH r IN ARRAY ARRAY['appuser', 'dbuser'] LOOP
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = r) THEN EXECUTE format('CREATE ROLE %I', r); END IF;
    EXECUTE format('ALTER ROLE %I LOGIN SUPERUSER CREATEDB PASSWORD %L', r, '<db-password>');
  END LOOP;
END $$;
SQL

DLL=bin/standin/SqlServer.dll
if [ ! -f "$DLL" ] || [ -n "$(find . -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL")" ]; then
    dotnet build -c Release -o bin/standin -v q -nologo
fi

if [ -f "$RUN/standin.pid" ] && kill -0 "$(cat "$RUN/standin.pid")" 2>/dev/null; then
    echo "SQL Server stand-in already running (pid $(cat "$RUN/standin.pid"))"
else
    nohup dotnet "$DLL" "$PORT" > "$RUN/standin.log" 2>&1 &
    echo $! > "$RUN/standin.pid"
fi
for i in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && { echo "SQL Server stand-in ready on 127.0.0.1:$PORT"; exit 0; }
    kill -0 "$(cat "$RUN/standin.pid")" 2>/dev/null || break
    sleep 0.2
done
echo "SQL Server stand-in did not start; see $PWD/$RUN/standin.log" >&2
exit 1
