#!/usr/bin/env bash
# Builds everything, starts the SQL Server stand-in on a fresh database made from src/Efund.sql,
# runs the NUnit tests under Xvfb, stops the stand-in and prints "N passed, N failed" last.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
export MONO_IOMAP=all
xbuild /nologo /verbosity:quiet eFundSolution.sln
work=$(mktemp -d)
mono stubs/SqlServer/bin/Debug/SqlServer.exe 14330 "$work/efund.db" src/Efund.sql > "$work/sqlserver.log" 2>&1 &
server=$!
trap 'kill $server; rm -rf "$work"' EXIT
until grep -q "listening on" "$work/sqlserver.log"; do kill -0 $server; sleep 0.2; done
# The console runner runs from the tests' folder, so that Application.StartupPath, where the
# report window looks for its .rpt files, is the folder they are copied to.
cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config tests/bin/Debug/
set +e
# A window manager runs beside the tests, as on a desktop: the report window's Back button closes
# Form.ActiveForm, which only a window manager's activation sets.
xvfb-run -a bash -c 'openbox & sleep 1; exec mono tests/bin/Debug/nunit-console.exe -nologo tests/bin/Debug/eFundSolution.Tests.dll -xml="$0/TestResult.xml"' "$work"
status=$?
summary=$(grep -o '<test-results [^>]*>' "$work/TestResult.xml")
count() { n=$(echo "$summary" | sed -n "s/.* $1=\"\([0-9]*\)\".*/\1/p"); echo "${n:-0}"; }
failed=$(( $(count failures) + $(count errors) ))
echo "$(( $(count total) - failed - $(count inconclusive) )) passed, $failed failed"
exit $status
