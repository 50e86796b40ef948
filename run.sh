#!/usr/bin/env bash
# Starts the program under Mono (on the display, or Xvfb when there is none): builds it, starts
# the SQL Server stand-in, makes the demo company database from script.sql the first time, and
# runs it in the work folder work/, where C:\PompaOtomasyon\... are plain file names.
# OTOMASYON_DEMO_DB names another demo company than DRAVIDOR_DEMO.
set -euo pipefail
cd "$(dirname "$0")"
source tools/kur.sh
dotnet build src/Otomasyon.csproj -nologo -v q
# The mail server stand-in for the shift report mail (App.config points at it), the same way.
stop=""
if ! (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; then
  bash stubs/Smtp/start.sh
  stop="bash '$PWD/stubs/Smtp/stop.sh';"
  trap "$stop" EXIT
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  bash stubs/SqlServer/start.sh
  trap "$stop bash '$PWD/stubs/SqlServer/stop.sh'" EXIT
fi
demo=${OTOMASYON_DEMO_DB:-DRAVIDOR_DEMO}
mkdir -p work
cp -r src/bin/Debug/net48/. work/
for f in src/PompaOtomasyon/*; do
  hedef="work/C:\\PompaOtomasyon\\$(basename "$f")"
  # local.cnf keeps what the program wrote into it since
  [ "$(basename "$f")" = local.cnf ] && [ -f "$hedef" ] && continue
  sed "s/^DRAVIDOR_DEMO\$/$demo/" "$f" > "$hedef"
done
cd work
csharp -r:System.Data -r:Otomasyon.exe -e "
var c = new System.Data.SqlClient.SqlConnection(\"Data Source=127.0.0.1;Initial Catalog=master;User ID=dbuser;Password=<db-password>\");
c.Open();
if (new System.Data.SqlClient.SqlCommand(\"select count(*) from sysdatabases where name = '$demo'\", c).ExecuteScalar().ToString() == \"0\")
  new Microsoft.SqlServer.Management.Common.ServerConnection(c).ExecuteNonQuery(System.IO.File.ReadAllText(@\"C:\\PompaOtomasyon\\script.sql\").Replace(\"DRAVIDOR_SCRIPT\", \"$demo\"));"
if [ -n "${DISPLAY:-}" ]; then mono Otomasyon.exe; else xvfb-run -a mono Otomasyon.exe; fi
