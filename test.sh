#!/bin/bash
# Restores, builds everything and runs the tests under mono against a test database made from
# db/schema.sql on the local PostgreSQL; the page's tests use the application served on port 8091.
set -o pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
runuser -u postgres -- psql -q -c "DO \$\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'contatos') THEN CREATE ROLE contatos LOGIN PASSWORD 'contatos'; END IF; END\$\$" || exit 1
runuser -u postgres -- dropdb --if-exists contatos_test && runuser -u postgres -- createdb -O contatos contatos_test || exit 1
PGPASSWORD=contatos psql -q -h 127.0.0.1 -U contatos -d contatos_test -v ON_ERROR_STOP=1 -f db/schema.sql || exit 1
dotnet build tests/tests.csproj -nologo -v q || exit 1
web="$PWD/tests/bin/web"
rm -rf "$web" && mkdir -p "$web"
sed 's/Database=contatos;/Database=contatos_test;/' web.config > "$web/web.config" && ln -s "$PWD/bin" "$PWD/Resources" "$web/"
PORT=8091 WEB_ROOT="$web" setsid ./start.sh > "$web.log" 2>&1 &
host=$!
trap 'kill -- -$host' EXIT
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8091/login.aspx && break; sleep 1; done
mono tools/net48/xunit.console.exe tests/bin/contatos.tests.dll -noshadow | tee /tmp/contatos-tests.log
rc=$?
summary=$(grep -E "^=== TEST EXECUTION SUMMARY ===" -A 2 /tmp/contatos-tests.log | grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(grep -oE "Skipped: [0-9]+" /tmp/contatos-tests.log | tail -1 | grep -oE "[0-9]+")
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, ${failed:-0} failed"
[ -n "$summary" ] && [ "$rc" = 0 ] && [ "${failed:-1}" = 0 ]
