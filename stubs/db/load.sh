#!/usr/bin/env bash
# Stand-in for the company's central PostgreSQL database: creates it afresh on this machine and
# loads every *.sql file beside this script, in name order (schemas, tables, functions, seed).
# The database name, user and password are the ones in src/SistemaMC9090/Properties/Resources.resx.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
resx="$here/../../src/SistemaMC9090/Properties/Resources.resx"
valor() { sed -n "/<data name=\"$1\"/{n;s/.*<value>\(.*\)<\/value>.*/\1/p}" "$resx"; }
db=$(valor DatabaseName)
user=$(valor UserLogin)
pass=$(valor UserPassword)

cluster=$(pg_lsclusters -h | awk 'NR==1{print $1" "$2}')
[ -n "$cluster" ] || { echo "no PostgreSQL cluster" >&2; exit 1; }
pg_lsclusters -h | awk 'NR==1{print $4}' | grep -q online || pg_ctlcluster $cluster start

sql() { runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
sql -d postgres -c "ALTER USER $user PASSWORD '$pass'"
sql -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)"
sql -d postgres -c "CREATE DATABASE $db"
sql -d postgres -c "ALTER DATABASE $db SET DateStyle = 'ISO, DMY'"
for f in "$here"/*.sql; do
  sql -d "$db" -f "$f"
done
echo "database $db loaded"
