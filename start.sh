#!/usr/bin/env bash
# Builds eFundSolution, starts the SQL Server stand-in on efund.db (made from src/Efund.sql and
# the given data scripts when the file is new), runs the program and stops the stand-in after it.
# Usage: ./start.sh [data.sql ...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
xbuild /nologo /verbosity:quiet "$here/eFundSolution.sln"
mono "$here/stubs/SqlServer/bin/Debug/SqlServer.exe" 14330 "$here/efund.db" "$here/src/Efund.sql" "$@" > "$here/sqlserver.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q "listening on" "$here/sqlserver.log"; do kill -0 $server; sleep 0.2; done
mono "$here/src/bin/Debug/eFundSolution.exe"
