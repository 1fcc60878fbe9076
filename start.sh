#!/usr/bin/env bash
# Installs what is missing, sets up the database, builds and starts the site at
# http://127.0.0.1:8080/, leaving the servers running with their pids and logs in .run/.
set -e
cd "$(dirname "$0")"
mkdir -p .run
dpkg -s mono-complete mono-fastcgi-server4 nginx-light postgresql > /dev/null 2>&1 || {
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light postgresql
}
running() { [ -f ".run/$1.pid" ] && kill -0 "$(head -n1 ".run/$1.pid")" 2> /dev/null; }

if ! pg_lsclusters -h | grep -q online; then
	service postgresql start
	head -qn1 /var/run/postgresql/*.pid > .run/postgres.pid
fi
runuser -u postgres -- psql -qc "CREATE ROLE fieldsupport LOGIN PASSWORD 'fieldsupport'" 2> /dev/null || true
runuser -u postgres -- createdb -O fieldsupport fieldsupport 2> /dev/null || true
PGPASSWORD=fieldsupport psql -h 127.0.0.1 -U fieldsupport -d fieldsupport -q -f db/schema.sql

dotnet build src

running fastcgi || {
	fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 < /dev/null > .run/fastcgi.log 2>&1 &
	echo $! > .run/fastcgi.pid
}
running nginx || nginx -p "$PWD/" -c nginx.conf
# The first request compiles the page, which takes a while.
for i in $(seq 120); do
	curl -sf -o /dev/null http://127.0.0.1:8080/WebForm1.aspx && break
	sleep 1
done
