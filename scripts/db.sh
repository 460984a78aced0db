#!/bin/bash
# Starts the PostgreSQL cluster, makes sure the login role cae/cae exists (CREATEDB)
# and, given a database name, (re)creates that database from src/cae_alta.sql.
# With KEEP=1 an existing database is left as it is. Runs as root.
set -euo pipefail
cd "$(dirname "$0")/.."
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_ctlcluster "$ver" main status >/dev/null 2>&1 || pg_ctlcluster "$ver" main start
for i in $(seq 30); do runuser -u postgres -- pg_isready -q -h 127.0.0.1 && break; sleep 1; done
psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qAt "$@"; }
if [ -z "$(psql_admin -c "SELECT 1 FROM pg_roles WHERE rolname='cae'")" ]; then
   psql_admin -c "CREATE ROLE cae LOGIN CREATEDB PASSWORD 'cae'"
fi
[ $# -ge 1 ] || exit 0
db=$1
if [ -n "$(psql_admin -c "SELECT 1 FROM pg_database WHERE datname='$db'")" ]; then
   [ "${KEEP:-0}" = 1 ] && exit 0
   psql_admin -c "DROP DATABASE \"$db\" WITH (FORCE)"
fi
psql_admin -c "CREATE DATABASE \"$db\" OWNER cae"
PGPASSWORD=cae psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U cae -d "$db" -f src/cae_alta.sql
