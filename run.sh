#!/usr/bin/env bash
# Builds and serves the Obras form: PostgreSQL with the schema applied, then
# fastcgi-mono-server4 behind nginx on http://127.0.0.1:$PORT/tobras.aspx.
#   ./run.sh start   build, start (PORT=8080, database obras)
#   ./run.sh stop    stop what start started on PORT
#   ./run.sh test    build, start a second instance on the database obras_test, run the tests
set -euo pipefail
cd "$(dirname "$0")"
if [ "${1:-}" = test ]; then
   PORT=8091 FCGI_PORT=9091 DB=obras_test
fi
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
DB=${DB:-obras}
RUN=$PWD/.run/$PORT
CONNECTION="Host=127.0.0.1;Port=5432;Database=$DB;Username=obras;Password=obras"

build() {
   dotnet build src/Obras.csproj -nologo -v q
}

database() {
   # a socket lock left by a server that no longer runs (a machine restored from an image) stops the start
   pg_isready -q || rm -f /var/run/postgresql/.s.PGSQL.5432.lock
   service postgresql start >/dev/null
   until su postgres -c "psql -qtAc 'SELECT 1'" >/dev/null 2>&1; do sleep 1; done
   su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='obras'\"" | grep -q 1 ||
      su postgres -c "psql -qc \"CREATE ROLE obras LOGIN PASSWORD 'obras'\""
   su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname='$DB'\"" | grep -q 1 ||
      su postgres -c "psql -qc 'CREATE DATABASE $DB OWNER obras'"
   PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=obras psql -q -h 127.0.0.1 -U obras -d "$DB" -f db/obras.sql
}

stop() {
   [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null || true
   [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
   rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
}

start() {
   build
   database
   stop
   mkdir -p "$RUN"
   sed -e "s#RUN#$RUN#g" -e "s#FCGI_PORT#$FCGI_PORT#g" -e "s#PORT#$PORT#g" -e "s#WEBROOT#$PWD/web#g" \
      host/nginx.conf > "$RUN/nginx.conf"
   GX_CONNECTION_DEFAULT="$CONNECTION" setsid fastcgi-mono-server4 /applications=/:"$PWD/web" \
      /socket=tcp:127.0.0.1:"$FCGI_PORT" >"$RUN/fastcgi.log" 2>&1 < /dev/null &
   echo $! > "$RUN/fastcgi.pid"
   nginx -c "$RUN/nginx.conf"
   for _ in $(seq 60); do
      curl -sf -o /dev/null "http://127.0.0.1:$PORT/tobras.aspx" && { echo "Obras: http://127.0.0.1:$PORT/tobras.aspx"; return; }
      sleep 1
   done
   echo "the form did not answer; see $RUN" >&2
   return 1
}

case "${1:-}" in
   start) start ;;
   stop) stop ;;
   test)
      trap stop EXIT
      start
      set +e
      OBRAS_URL="http://127.0.0.1:$PORT/tobras.aspx" GX_CONNECTION_DEFAULT="$CONNECTION" \
         dotnet test tests/ObrasTests.csproj -nologo | tee "$RUN/test.log"
      status=${PIPESTATUS[0]}
      sed -nE 's/.*Failed: *([0-9]+), Passed: *([0-9]+).*/\2 passed, \1 failed/p' "$RUN/test.log"
      exit "$status"
      ;;
   *) echo "usage: $0 start|stop|test" >&2; exit 2 ;;
esac
