#!/usr/bin/env bash
# Starts the program under Mono (on the display, or Xvfb when there is none): builds it, starts
# the SQL Server stand-in, makes the demo company database from script.sql the first time, and
# runs it in the work folder work/, where C:\PompaOtomasyon\... are plain file names.
# OTOMASYON_DEMO_DB names another demo company than DRAVIDOR_DEMO.
set -euo pipefail
cd "$(dirname "$0")"
source tools/kur.sh
dotnet build src/Otomasyon.csproj -nologo -v q
standinler_baslat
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
