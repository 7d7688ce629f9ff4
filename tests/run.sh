#!/usr/bin/env bash
# Builds the whole solution, then runs every test assembly (tests/*/bin/Debug/*.Tests.dll) under Xvfb with
# the xunit console runner on Mono; the last line is "N passed, N failed".
set -o pipefail
cd "$(dirname "$0")/.." || exit 2
export MONO_IOMAP=all PATH="$PWD/stubs/cmd:$PATH"
dotnet build WELROFEN.slnx -nologo -v q 2>&1 | grep -E "error|Build succeeded|Warn.*\(s\)|Error\(s\)" | grep -v warning
[ "${PIPESTATUS[0]}" = 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
dlls=$(ls tests/*/bin/Debug/*.Tests.dll 2>/dev/null)
[ -n "$dlls" ] || { echo "no test assemblies"; echo "0 passed, 1 failed"; exit 1; }
log=$(mktemp)
xvfb-run -a mono "$runner" $dlls -parallel none -noshadow 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
read total bad <<<"$(grep -oE 'Total: +[0-9]+, Errors: +[0-9]+, Failed: +[0-9]+, Skipped: +[0-9]+' "$log" |
  awk -F'[:,] *' '{t+=$2; e+=$4; f+=$6; s+=$8} END {print t-e-f-s, e+f}')"
rm -f "$log"
echo "${total:-0} passed, ${bad:-1} failed"
[ "$rc" = 0 ] && [ "${bad:-1}" = 0 ]
