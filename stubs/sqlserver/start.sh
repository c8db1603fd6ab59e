#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server, which can't be had on this machine.
# PostgreSQL 15 from Debian's packages takes its place: this script installs it
# if its server binaries are missing, runs a dedicated server on 127.0.0.1:5432
# (data in /var/lib/tellanex-pg), creates the role and database `tellanex`
# (schema `dbo`, search_path `dbo, public`) and applies compat.sql beside this
# file, which gives PostgreSQL the T-SQL functions and operators that the
# project's SQL uses (CONVERT(nvarchar(n), x), string + string, GETDATE(), ...).
#
# Run as root. Safe to run again at any time (it only does what is missing).
#   bash stubs/sqlserver/start.sh        start (or check) the server, apply compat.sql
#   bash stubs/sqlserver/start.sh stop   stop the server
# The app connects with
#   Host=127.0.0.1;Port=5432;Database=tellanex;Username=tellanex;Password=tellanex
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
BASE="${TELLANEX_PG_BASE:-/var/lib/tellanex-pg}"
DATA="$BASE/data"
LOG="$BASE/server.log"
SOCKDIR=/var/run/postgresql
PORT=5432
DB=tellanex
ROLE=tellanex
PASSWORD=tellanex

say() { echo "sqlserver stand-in: $*"; }
die() { echo "sqlserver stand-in: ERROR: $*" >&2; exit 1; }

[ "$(id -u)" = 0 ] || die "run this as root"

find_bin() {
    local d
    for d in /usr/lib/postgresql/15/bin $(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -rV); do
        if [ -x "$d/postgres" ] && [ -x "$d/pg_ctl" ] && [ -x "$d/initdb" ] && [ -x "$d/psql" ]; then
            echo "$d"; return 0
        fi
    done
    return 1
}

as_pg() { (cd / && runuser -u postgres -- "$@"); }

BIN="$(find_bin || true)"

if [ "${1:-}" = stop ]; then
    if [ -n "$BIN" ] && [ -f "$DATA/PG_VERSION" ] && as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
        as_pg "$BIN/pg_ctl" -D "$DATA" stop -m fast -w >/dev/null
        say "stopped"
    else
        say "not running"
    fi
    exit 0
fi

# 1. Install PostgreSQL only when its server binaries are missing.
if [ -z "$BIN" ]; then
    say "installing PostgreSQL from Debian's packages"
    export DEBIAN_FRONTEND=noninteractive
    apt-get update
    apt-get install -y postgresql
    BIN="$(find_bin)" || die "PostgreSQL server binaries not found after install"
fi
id postgres >/dev/null 2>&1 || die "user 'postgres' missing (should come with the postgresql package)"

install -d -o postgres -g postgres -m 2775 "$SOCKDIR"
install -d -o postgres -g postgres -m 0700 "$BASE"

# 2. A dedicated data directory, made once.
if [ ! -f "$DATA/PG_VERSION" ]; then
    say "initdb $DATA"
    install -d -o postgres -g postgres -m 0700 "$DATA"
    locale=C
    if locale -a 2>/dev/null | grep -qiE '^c\.utf-?8$'; then locale=C.UTF-8; fi
    as_pg env LC_ALL="$locale" "$BIN/initdb" -D "$DATA" -U postgres -E UTF8 --locale="$locale" \
        --auth-local=peer --auth-host=scram-sha-256 >/dev/null
fi

# Our settings live in one file that is rewritten on every run. The time zone stays the
# machine's (initdb takes it), so GETDATE() agrees with DateTime.Now in the app.
cat > "$DATA/tellanex.conf" <<EOF
# Written by stubs/sqlserver/start.sh on every run.
listen_addresses = '127.0.0.1'
port = $PORT
unix_socket_directories = '$SOCKDIR'
password_encryption = 'scram-sha-256'
synchronous_commit = off
datestyle = 'iso, mdy'
EOF
chown postgres:postgres "$DATA/tellanex.conf"
grep -qxF "include = 'tellanex.conf'" "$DATA/postgresql.conf" ||
    echo "include = 'tellanex.conf'" >> "$DATA/postgresql.conf"

port_busy() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

# 3. Start it, unless it is running already.
if as_pg "$BIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    as_pg "$BIN/pg_ctl" -D "$DATA" reload >/dev/null
    say "server already running"
else
    # A Debian cluster (e.g. the default 15/main that the package makes) on our port
    # is stopped; this stand-in owns 127.0.0.1:5432.
    if command -v pg_lsclusters >/dev/null 2>&1; then
        while read -r ver name port status _; do
            if [ "$port" = "$PORT" ] && [[ "$status" == online* ]]; then
                say "stopping Debian cluster $ver/$name, which holds port $PORT"
                pg_ctlcluster "$ver" "$name" stop -m fast || true
            fi
        done < <(pg_lsclusters -h 2>/dev/null || true)
    fi
    for _ in $(seq 1 20); do port_busy || break; sleep 0.5; done
    port_busy && die "port $PORT on 127.0.0.1 is taken by another program; stop it and run again"
    say "starting server ($DATA, log $LOG)"
    touch "$LOG"; chown postgres:postgres "$LOG"
    as_pg "$BIN/pg_ctl" -D "$DATA" -l "$LOG" -w -t 60 start >/dev/null ||
        { tail -n 30 "$LOG" >&2 || true; die "server did not start"; }
fi

# 4. Wait until it accepts connections over TCP.
for i in $(seq 1 60); do
    "$BIN/pg_isready" -q -h 127.0.0.1 -p "$PORT" && break
    [ "$i" = 60 ] && die "server not ready after 30 s (see $LOG)"
    sleep 0.5
done

psql_pg() { as_pg env PGOPTIONS="-c client_min_messages=warning" "$BIN/psql" -X -q -v ON_ERROR_STOP=1 -h "$SOCKDIR" -p "$PORT" -U postgres "$@"; }

# 5. Role, database, schema, search_path.
psql_pg -d postgres >/dev/null <<EOF
DO \$\$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$ROLE') THEN
        CREATE ROLE $ROLE LOGIN PASSWORD '$PASSWORD';
    END IF;
END
\$\$;
ALTER ROLE $ROLE WITH LOGIN PASSWORD '$PASSWORD';
SELECT 'CREATE DATABASE $DB OWNER $ROLE ENCODING ''UTF8'' TEMPLATE template0'
 WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = '$DB') \gexec
ALTER DATABASE $DB OWNER TO $ROLE;
ALTER ROLE $ROLE SET search_path = dbo, public;
ALTER DATABASE $DB SET search_path = dbo, public;
EOF

psql_pg -d "$DB" >/dev/null <<EOF
CREATE SCHEMA IF NOT EXISTS dbo AUTHORIZATION $ROLE;
ALTER SCHEMA dbo OWNER TO $ROLE;
EOF

# 6. The T-SQL compatibility layer (fed on stdin: the repo may not be readable by postgres).
psql_pg -d "$DB" -1 < "$HERE/compat.sql" >/dev/null

say "ready: PostgreSQL $("$BIN/postgres" -V | awk '{print $3}') on 127.0.0.1:$PORT," \
    "Host=127.0.0.1;Port=$PORT;Database=$DB;Username=$ROLE;Password=$PASSWORD"
