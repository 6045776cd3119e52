#!/usr/bin/env bash
# Makes the PostgreSQL stand-ins for SQL Server and Oracle ready on 127.0.0.1:5432: installs
# Debian's PostgreSQL where it is missing, starts it, creates the role and the two databases
# anew and loads the licence table (src/) and the stand-in scripts. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"

if ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main
pg_ctlcluster "$version" main start 2>/dev/null || pg_ctlcluster "$version" main status >/dev/null

admin() { runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 "$@"; }
admin -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'welririx') THEN
    CREATE ROLE welririx LOGIN PASSWORD 'welririx'; END IF; END \$\$;"
for db in isa_sqlserver isa_oracle; do
    admin -c "DROP DATABASE IF EXISTS $db WITH (FORCE)" -c "CREATE DATABASE $db OWNER welririx"
done

load() { PGPASSWORD=welririx psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U welririx -d "$1" \
    -f ../src/Welririx.Core.License/Licenses.sql -f "$2"; }
load isa_sqlserver sqlserver.sql
load isa_oracle oracle.sql
echo "PostgreSQL stand-ins ready: isa_sqlserver, isa_oracle"
