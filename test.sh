#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, PostgreSQL, ping), starts PostgreSQL on 127.0.0.1:5432, creates
# the program's database and the tests' database from src/Database/schema.sql, builds, and runs
# the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v xvfb-run >/dev/null || missing="$missing xvfb xauth"
command -v pg_ctlcluster >/dev/null || missing="$missing postgresql"
command -v ping >/dev/null || missing="$missing iputils-ping"
if [ -n "$missing" ]; then
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $missing
fi
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
$sudo pg_ctlcluster $cluster start 2>/dev/null || true
psql_admin() { $sudo -u postgres psql -v ON_ERROR_STOP=1 -q "$@"; }
[ -z "$sudo" ] && psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
psql_admin -c "Do \$\$ Begin If Not Exists (Select From pg_roles Where rolname = 'accountancey') Then Create Role accountancey Login Password 'accountancey'; End If; End \$\$;"
for db in accountancey accountancey_test; do
    if [ -z "$(psql_admin -tAc "Select 1 From pg_database Where datname = '$db'")" ]; then
        psql_admin -c "Create Database $db Owner accountancey Encoding 'UTF8' Template template0"
        PGPASSWORD=accountancey psql -h 127.0.0.1 -U accountancey -d $db -v ON_ERROR_STOP=1 -q -f src/Database/schema.sql
    fi
done
export MONO_IOMAP=all
dotnet build tests/Accountancey.Tests.csproj
xvfb-run -a dotnet test tests/Accountancey.Tests.csproj --no-build
