#!/usr/bin/env bash
# Serves the built bin/ on 127.0.0.1:PORT: fastcgi-mono-server4 behind nginx. web.config names the
# database file, security.db, relative to the directory the host runs in: SECURITY_DATA, or else
# the project's root, where the exe puts it when started from there.
# Usage: host/start.sh [PORT]      (default 8080; it builds nothing)
#        host/start.sh stop [PORT]
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
if [ "${1:-}" = stop ]; then
   RUN=/tmp/security-web-${2:-8080}
   [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
   [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
   exit 0
fi
PORT=${1:-8080}
RUN=/tmp/security-web-$PORT
mkdir -p "$RUN"
rm -f "$RUN/fastcgi.sock"
sed -e "s|@PORT@|$PORT|g" -e "s|@ROOT@|$ROOT|g" -e "s|@RUN@|$RUN|g" "$ROOT/host/nginx.conf" > "$RUN/nginx.conf"
cd "${SECURITY_DATA:-$ROOT}"
fastcgi-mono-server4 --applications=/:"$ROOT" --socket=unix:"$RUN/fastcgi.sock" > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
for i in $(seq 1 100); do [ -S "$RUN/fastcgi.sock" ] && break; sleep 0.2; done
chmod 777 "$RUN/fastcgi.sock"
nginx -c "$RUN/nginx.conf" -p "$RUN"
for i in $(seq 1 150); do
   curl -s -o /dev/null "http://127.0.0.1:$PORT/wwpbaseobjects.seclogin.aspx" && { echo "serving http://127.0.0.1:$PORT/"; exit 0; }
   sleep 0.2
done
echo "the host did not answer on 127.0.0.1:$PORT" >&2
exit 1
