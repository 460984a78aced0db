#!/bin/bash
# Prepares the database cae_alta (created from src/cae_alta.sql only when missing), builds,
# and serves http://127.0.0.1:8080/cae_alta.aspx: fastcgi-mono-server4 behind nginx (logs and pids in run/).
set -euo pipefail
cd "$(dirname "$0")/.."
top=$(pwd)
web=$top/web
run=$top/run
scripts/stop.sh >/dev/null 2>&1 || true
KEEP=1 scripts/db.sh cae_alta
dotnet build -c Release cae_alta.csproj
mkdir -p "$web/bin" "$run/nginx-tmp"
cp bin/Release/net48/*.dll "$web/bin/"
nohup fastcgi-mono-server4 "/applications=/:$web" /socket=tcp:127.0.0.1:9000 >"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"
sed -e "s#@WEB@#$web#g" -e "s#@RUN@#$run#g" scripts/nginx.conf >"$run/nginx.conf"
nginx -p "$run" -c "$run/nginx.conf" -e "$run/nginx-error.log"
url=http://127.0.0.1:8080/cae_alta.aspx
for i in $(seq 120); do
   code=$(curl -s -o /dev/null -w '%{http_code}' "$url?INS,0,0,,0" || true)
   case $code in 000|502|503|504) sleep 1;; *) echo "serving $url (HTTP $code)"; exit 0;; esac
done
echo "no answer from $url" >&2
tail -n 50 "$run/fastcgi.log" "$run/nginx-error.log" >&2
exit 1
