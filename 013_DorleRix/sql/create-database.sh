#!/usr/bin/env bash
# Creates role SYSADM (password SYSADM) and database CPDB and loads the schema (run as root or postgres).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
db=${1:-CPDB}
as_postgres() { if [ "$(id -un)" = postgres ]; then "$@"; else su postgres -c "$(printf '%q ' "$@")"; fi; }
as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'SYSADM') THEN
    CREATE ROLE "SYSADM" LOGIN CREATEDB PASSWORD 'SYSADM';
  END IF;
END \$\$;
DROP DATABASE IF EXISTS "$db";
CREATE DATABASE "$db" OWNER "SYSADM";
SQL
if [ -f "$here/cpdb.sql" ]; then
  PGPASSWORD=SYSADM psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U SYSADM -d "$db" -f "$here/cpdb.sql" >/dev/null
fi
