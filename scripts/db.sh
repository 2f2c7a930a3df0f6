#!/usr/bin/env bash
# Starts PostgreSQL and makes the database $1 (default lannerix) with the schema, if it is not there.
# With --fresh as $2, the database is made anew.
set -euo pipefail
cd "$(dirname "$0")/.."
db=${1:-lannerix}
pg_lsclusters -h | grep -q ' online ' || pg_ctlcluster 15 main start
psql_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_postgres "-tAc \"SELECT 1 FROM pg_roles WHERE rolname='lannerix'\"" | grep -q 1 \
  || psql_postgres "-c \"CREATE ROLE lannerix LOGIN PASSWORD 'lannerix'\""
[ "${2:-}" = "--fresh" ] && psql_postgres "-c \"DROP DATABASE IF EXISTS $db\""
if ! psql_postgres "-tAc \"SELECT 1 FROM pg_database WHERE datname='$db'\"" | grep -q 1; then
  psql_postgres "-c \"CREATE DATABASE $db OWNER lannerix ENCODING 'UTF8' TEMPLATE template0\""
  PGPASSWORD=lannerix psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U lannerix -d "$db" -f 004_LanneRix/src/App_Data/LanneRix.sql
fi
