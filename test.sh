#!/usr/bin/env bash
# Builds and starts the site (start.sh), runs the tests against it over HTTP, then stops it by PID.
set -uo pipefail
cd "$(dirname "$0")"
log=$(mktemp)
./start.sh > "$log" 2>&1 &
site=$!
until grep -q '^http://' "$log"; do
    if ! kill -0 "$site" 2>/dev/null; then cat "$log"; rm -f "$log"; exit 1; fi
    sleep 1
done
dotnet test tests/SiteTests --filter 'Category!=DatabaseDown' 2>&1 | tee "$log.test"
status=${PIPESTATUS[0]}
# Last, the test that stops the database under the site, given the SQL Server stand-in's PID.
SQLSERVER_PID=$(pgrep -f 'SqlServer/bin/.*/SqlServer.dll') \
    dotnet test tests/SiteTests --no-build --filter Category=DatabaseDown 2>&1 | tee -a "$log.test"
status=$((status | PIPESTATUS[0]))
kill "$site"; wait "$site"
# The summary as one plain line: "N passed, N failed".
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 \1/p' "$log.test" |
    awk '{ passed += $1; failed += $2 } END { print passed " passed, " failed " failed" }'
rm -f "$log" "$log.test"
exit "$status"
