#!/usr/bin/env bash
# ValsaVo: build, test and start.
#   ./valsavo.sh test    builds everything and runs the tests (PostgreSQL and Xvfb are started when needed)
#   ./valsavo.sh start   builds and starts the program under Mono (Xvfb where there is no display)
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all PGPASSWORD=postgres

# PostgreSQL on 127.0.0.1, user postgres / postgres, database mono created from the schema when missing.
database() {
  if ! pg_isready -q -h 127.0.0.1; then
    pg_lsclusters -h | grep -q . || pg_createcluster 15 main
    pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start
    for i in $(seq 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
    su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'postgres'\""
  fi
  if ! psql -h 127.0.0.1 -U postgres -lqt | cut -d'|' -f1 | grep -qw mono; then
    psql -q -h 127.0.0.1 -U postgres -c "CREATE DATABASE mono"
    psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres -d mono -f ValsaVo/monoModel.sql
  fi
}

display() {
  if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:97
    pgrep -f "Xvfb :97" >/dev/null || { Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & sleep 2; }
  fi
}

case "${1:-}" in
  test)
    database; display
    dotnet test tests/ValsaVo.Tests ;;
  start)
    database; display
    dotnet build ValsaVo/ValsaVo.csproj -v q -nologo
    cd ValsaVo/bin/Debug/net48 && exec mono ValsaVo.exe ;;
  *) echo "usage: $0 test|start"; exit 2 ;;
esac
