#!/bin/sh
# Builds the program, lays out the web root in web/ (web.config, bin/ with the assemblies and
# schema.sql) and starts fastcgi-mono-server4, nginx and the backup installation's stand-in in the
# background, on 127.0.0.1 only.
# The database is cfe.db in this folder (or GX_Database). "./run-web.sh stop" stops them.
set -e
cd "$(dirname "$0")"
WEB="$PWD/web"
if [ "$1" = stop ]; then
  [ -f "$WEB/nginx.pid" ] && kill "$(cat "$WEB/nginx.pid")" || true
  [ -f "$WEB/fastcgi.pid" ] && kill "$(cat "$WEB/fastcgi.pid")" || true
  [ -f "$WEB/backup.pid" ] && kill "$(cat "$WEB/backup.pid")" || true
  rm -f "$WEB/fastcgi.pid" "$WEB/backup.pid"
  exit 0
fi
dotnet build src/GeneXus.Programs.csproj -c Release -nologo -v q
mkdir -p "$WEB/bin" "$WEB/tmp"
cp src/web.config "$WEB/"
cp src/bin/Release/net48/*.dll src/bin/Release/net48/schema.sql src/bin/Release/net48/CFE.xsd "$WEB/bin/"
nohup fastcgi-mono-server4 --applications=/:"$WEB" --socket=tcp:127.0.0.1:9000 \
  --logfile="$WEB/fastcgi.log" >"$WEB/fastcgi.out" 2>&1 &
echo $! >"$WEB/fastcgi.pid"
nginx -p "$WEB/" -c "$PWD/src/nginx.conf" -e "$WEB/nginx-error.log"
# The backup installation's stand-in service (the list page's Sincronizar), over web/backup.db.
nohup csharp -r:"$WEB/bin/GeneXus.Stubs.dll" -r:"$WEB/bin/Mono.Data.Sqlite.dll" -e "new StandIns.BackupInstallationService(8091, \"$WEB/backup.db\", \"$WEB/bin/schema.sql\"); System.Threading.Thread.Sleep(-1);" >"$WEB/backup.out" 2>&1 &
echo $! >"$WEB/backup.pid"
echo "Open http://127.0.0.1:8080/wwfacturaelectronica_externa.aspx?1,false, (company 1, own CFE)"
