#!/bin/sh
# Creates the program's PostgreSQL database from the SQL files beside this script.
# Run as root on Debian after "apt-get install postgresql postgresql-contrib".
# The database is dropped first if it exists, so every run starts from the files.
# The program connects with: Host=127.0.0.1;Port=5432;Database=ztb;Username=ztb;Password=ztb
set -e

DB_HOST=127.0.0.1
DB_PORT=5432
DB_NAME=${DB_NAME:-ztb}
DB_USER=ztb
DB_PASSWORD=ztb
PG_VERSION=15
PG_CLUSTER=main

DIR=$(cd "$(dirname "$0")" && pwd)
FILES="01_compat.sql 02_tables.sql 03_views.sql 04_functions.sql 05_procedures.sql seed.sql"

as_postgres() {
    (cd / && runuser -u postgres -- "$@")
}

# start the server (create the cluster first if there is none)
if ! pg_lsclusters -h | grep -q "^$PG_VERSION $PG_CLUSTER "; then
    pg_createcluster --port "$DB_PORT" "$PG_VERSION" "$PG_CLUSTER"
fi
if ! pg_lsclusters -h | grep -q "^$PG_VERSION $PG_CLUSTER .* online"; then
    pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" start
fi
i=0
until as_postgres pg_isready -q -p "$DB_PORT"; do
    i=$((i + 1)); [ "$i" -gt 30 ] && { echo "PostgreSQL did not start" >&2; exit 1; }
    sleep 1
done

# role and database
as_postgres env PGOPTIONS="-c client_min_messages=warning" psql -p "$DB_PORT" -v ON_ERROR_STOP=1 -q <<EOF
drop database if exists $DB_NAME with (force);
do \$\$ begin
  if not exists (select 1 from pg_roles where rolname = '$DB_USER') then
    create role $DB_USER login password '$DB_PASSWORD';
  else
    alter role $DB_USER login password '$DB_PASSWORD';
  end if;
end \$\$;
create database $DB_NAME owner $DB_USER encoding 'UTF8' template template0;
alter database $DB_NAME set search_path = dbo, public;
EOF
as_postgres psql -p "$DB_PORT" -d "$DB_NAME" -v ON_ERROR_STOP=1 -q -c "create extension if not exists citext"

# schema and seed, loaded as the owner over TCP
for f in $FILES; do
    PGPASSWORD=$DB_PASSWORD PGOPTIONS="-c client_min_messages=warning" psql -h "$DB_HOST" -p "$DB_PORT" -U "$DB_USER" -d "$DB_NAME" \
        -v ON_ERROR_STOP=1 -q -o /dev/null -f "$DIR/$f"
done
echo "database $DB_NAME ready on $DB_HOST:$DB_PORT (user $DB_USER)"
