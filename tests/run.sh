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
# Each test class runs in a process of its own, with its own stand-ins and database, so that the
# data one class leaves behind can't change what another one finds.
total=0; failed=0; skipped=0; rc=0
mapfile -t clase < <(grep -ohE 'public class [A-Za-z]+Tests' tests/BravaZo.Tests/*.cs | awk '{print "-class BravaZo.Tests." $3}')
run_one() {
  local log; log=$(mktemp)
  set +e
  # shellcheck disable=SC2086
  setsid xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin/xunit.console.exe" "$bin/BravaZo.Tests.dll" -parallel none -noshadow $1 > "$log" 2>&1 &
  local pid=$! status
  # Mono now and then hangs unloading the tests' AppDomain once the summary is written (its timer
  # thread is aborted): 30 s after the summary the run is stopped, and the summary counts.
  while kill -0 "$pid" 2>/dev/null && ! grep -q "TEST EXECUTION SUMMARY" "$log"; do sleep 1; done
  for _ in $(seq 30); do kill -0 "$pid" 2>/dev/null || break; sleep 1; done
  kill -9 -- -"$pid" 2>/dev/null
  wait "$pid"; status=$?
  cat "$log"
  grep -q "TEST EXECUTION SUMMARY" "$log" || [ "$status" -eq 0 ] || rc=1
  set -e
  # The stand-ins the tests started outlive the runner under Mono.
  pkill -f "$(pwd)/stubs/.*/bin/Release" || true
  local t f e k
  t=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
  f=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
  e=$(grep -oE 'Errors: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
  k=$(grep -oE 'Skipped: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
  total=$((total + t)); failed=$((failed + f + e)); skipped=$((skipped + k))
  [ "$t" -gt 0 ] && [ $((f + e)) -eq 0 ] || rc=1
  rm -f "$log"
}
if [ $# -gt 0 ]; then run_one "$*"; else for c in "${clase[@]}"; do run_one "$c"; done; fi
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
if [ "$total" -eq 0 ]; then exit 1; fi
exit $rc
