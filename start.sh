#!/usr/bin/env bash
# Starts the helpdesk on http://127.0.0.1:${PORT:-8080}/ until stopped: PostgreSQL, the database
# ${HELPDESK_DB:-helpdesk} (made with its schema when missing), the build, then the application
# under fastcgi-mono-server4 behind nginx.
set -euo pipefail
cd "$(dirname "$0")"
export HELPDESK_DB=${HELPDESK_DB:-helpdesk}
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1000))

service postgresql start
sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -tAc "$1"; }
[ -n "$(sql "select 1 from pg_roles where rolname = 'helpdesk'")" ] || sql "create role helpdesk login password 'helpdesk'"
if [ -z "$(sql "select 1 from pg_database where datname = '$HELPDESK_DB'")" ]; then
    sql "create database $HELPDESK_DB owner helpdesk"
    PGPASSWORD=helpdesk psql -q -v ON_ERROR_STOP=1 -h localhost -U helpdesk -d "$HELPDESK_DB" -f src/App_Data/schema.sql
fi

dotnet build src/Helpdesk.csproj
mkdir -p "run/$PORT"
sed "s/@PORT@/$PORT/; s/@FASTCGI_PORT@/$FASTCGI_PORT/" nginx.conf > "run/$PORT/nginx.conf"
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
trap 'kill $!' EXIT
echo "Serving http://127.0.0.1:$PORT/"
nginx -p "$PWD/run/$PORT" -c nginx.conf -g 'daemon off;'
