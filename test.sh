#!/usr/bin/env bash
# Installs what is missing, then starts the application (start.sh) on its own database, made fresh
# with tests/data.sql, and on port 8081, and runs all the tests in chromium against it.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete mono-fastcgi-server4 libmono-microsoft-web-infrastructure1.0-cil nginx-light postgresql chromium"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
(cd tests && npm ci)

service postgresql start
runuser -u postgres -- dropdb --if-exists helpdesk_test
mkdir -p run
HELPDESK_DB=helpdesk_test PORT=8081 setsid ./start.sh > run/test-server.log 2>&1 &
server=$!
trap 'kill -- -$server' EXIT
for _ in $(seq 300); do
    curl -sf http://127.0.0.1:8081/ > /dev/null && break
    kill -0 $server 2> /dev/null || { cat run/test-server.log; exit 1; }
    sleep 1
done
PGPASSWORD=helpdesk psql -q -v ON_ERROR_STOP=1 -h localhost -U helpdesk -d helpdesk_test -f tests/data.sql
# One file at a time: some tests change rows of the shared database and put them back.
(cd tests && PORT=8081 node --test --test-concurrency=1)
