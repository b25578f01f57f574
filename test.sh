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
dotnet test tests/SiteTests 2>&1 | tee "$log.test"
status=${PIPESTATUS[0]}
kill "$site"; wait "$site"
# The summary as one plain line: "N passed, N failed".
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\),.*/\2 passed, \1 failed/p' "$log.test"
rm -f "$log" "$log.test"
exit "$status"
