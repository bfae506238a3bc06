#!/bin/bash
# Builds the application, makes the database if it is missing and serves the application at
# http://127.0.0.1:${PORT:-8080}/ (nginx in front of fastcgi-mono-server4) until stopped. WEB_ROOT
# names another folder to serve, with a web.config of its own beside this one's bin/.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
WEB_ROOT=${WEB_ROOT:-$PWD}
export MONO_IOMAP=all
dotnet build src/contatos.csproj -nologo -v q
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
runuser -u postgres -- psql -q -c "DO \$\$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'contatos') THEN CREATE ROLE contatos LOGIN PASSWORD 'contatos'; END IF; END\$\$"
if ! runuser -u postgres -- psql -lqtA | cut -d'|' -f1 | grep -qx contatos; then
  runuser -u postgres -- createdb -O contatos contatos
  PGPASSWORD=contatos psql -q -h 127.0.0.1 -U contatos -d contatos -v ON_ERROR_STOP=1 -f db/schema.sql
fi
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
user root;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:$PORT;
    root $WEB_ROOT;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass unix:$run/fastcgi.sock;
    }
  }
}
CONF
fastcgi-mono-server4 --applications=/:"$WEB_ROOT" --socket=unix:"$run/fastcgi.sock" --logfile="$run/fastcgi.log" &
trap 'kill $! 2>/dev/null; rm -rf "$run"' EXIT
echo "Serving http://127.0.0.1:$PORT/login.aspx?usuario=CODE"
nginx -c "$run/nginx.conf"
