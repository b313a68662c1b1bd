#!/usr/bin/env bash
# Stand-in for the client's server: builds it, makes a self-signed certificate for localhost when
# it is missing, has Mono trust it, and starts the server in the background on
# https://localhost:7023, waiting until it answers.
#   bash stubs/server/run.sh        start it, unless it already answers
#   bash stubs/server/run.sh stop   stop the server this script started
set -eu
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
answers() { curl -ksf -o /dev/null https://localhost:7023/api/Department/allDepartments; }
if [ "${1:-}" = stop ]; then
  if [ -f server.pid ]; then
    pid=$(cat server.pid); kill "$pid" 2>/dev/null || true
    while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
    rm -f server.pid
  fi
  exit 0
fi
if answers; then exit 0; fi
if [ ! -f cert.pem ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
    -addext subjectAltName=DNS:localhost -keyout key.pem -out cert.pem 2>/dev/null
fi
# An earlier certificate for localhost in Mono's user stores (another checkout's) would shadow this one.
for old in "$HOME"/.config/.mono/certs/Trust/* "$HOME"/.config/.mono/new-certs/Trust/*; do
  [ -f "$old" ] || continue
  subject=$({ openssl x509 -inform der -in "$old" -noout -subject || openssl x509 -in "$old" -noout -subject; } 2>/dev/null)
  if echo "$subject" | grep -q "CN *= *localhost$"; then rm -f "$old"; fi
done
cert-sync --user cert.pem > /dev/null
dotnet build Server.csproj -c Release --nologo -v q -o bin/out
LANG=de_DE.UTF-8 nohup dotnet bin/out/Server.dll --cert="$here/cert.pem" --key="$here/key.pem" > server.log 2>&1 &
echo $! > server.pid
for _ in $(seq 1 60); do
  if answers; then exit 0; fi
  sleep 1
done
echo "stand-in server did not answer; see stubs/server/server.log" >&2
exit 1
