#!/bin/bash
# Starts PostgreSQL, builds the site and serves it with fastcgi-mono-server4 behind nginx on http://127.0.0.1:8080/.
set -e
cd "$(dirname "$0")"
service postgresql start
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
if ! su postgres -c "psql -lqtA" | grep -q "^backend|"; then
    su postgres -c "createdb backend"
    su postgres -c "psql -q -v ON_ERROR_STOP=1 backend" < src/schema.sql
fi
dotnet build src/WebApplication2 -v q
curl -sf -o /dev/null http://127.0.0.1:8080/WebForm1.aspx && exit 0
fastcgi-mono-server4 --applications=/:$PWD/src/WebApplication2 --socket=tcp:127.0.0.1:9000 &
echo $! > mono.pid
nginx -p "$PWD" -c "$PWD/nginx.conf"
until curl -sf -o /dev/null http://127.0.0.1:8080/WebForm1.aspx; do sleep 1; done
