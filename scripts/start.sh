#!/usr/bin/env bash
# Sets up the database, builds, and serves src/ with fastcgi-mono-server4 behind nginx at
# http://127.0.0.1:8080/WebForm1.aspx. The pids it starts go to run/pids.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/DataListDemo.csproj
mkdir -p run
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
echo $! > run/pids
nginx -p "$PWD/" -c scripts/nginx.conf > run/nginx.log 2>&1 &
echo $! >> run/pids
for i in $(seq 60); do
  code=$(curl -s -o /dev/null -w '%{http_code}' http://127.0.0.1:8080/WebForm1.aspx || true)
  [ "$code" != 000 ] && [ "$code" != 502 ] && exit 0
  sleep 2
done
echo "WebForm1.aspx did not answer; see run/fastcgi.log" >&2
exit 1
