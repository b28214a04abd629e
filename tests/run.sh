#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono on an X display.
# The tests start the stand-ins themselves, on free ports of 127.0.0.1.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer -c Release -v q -nologo
dotnet build stubs/WebServices -c Release -v q -nologo
dotnet build tests/BravaZo.Tests -c Release -v q -nologo
# Mono puts CommonApplicationData in /usr/share; the program keeps its settings there.
mkdir -p /usr/share/BravaZo
export MONO_IOMAP=all
# The runner is copied beside the tests, so that the program's Application.StartupPath (where it
# looks for adrese.zip) is the tests' folder.
bin=tests/BravaZo.Tests/bin/Release
cp -n "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"/xunit.runner.console/2.9.3/tools/net472/* "$bin"/
log=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin/xunit.console.exe" "$bin/BravaZo.Tests.dll" -parallel none -noshadow "$@" | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The stand-ins the tests started outlive the runner under Mono.
pkill -f "$(pwd)/stubs/.*/bin/Release" || true
total=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
errors=$(grep -oE 'Errors: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
skipped=$(grep -oE 'Skipped: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
if [ "$total" -eq 0 ]; then exit 1; fi
exit $rc
