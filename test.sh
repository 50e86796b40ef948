#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono.
# From a clean checkout: installs what is missing (Mono, Xvfb), starts PostgreSQL and the
# SQL Server stand-in for the tests, and stops what it started.
set -euo pipefail
cd "$(dirname "$0")"
source tools/kur.sh

dotnet build tests/Otomasyon.Tests/Otomasyon.Tests.csproj -nologo -v q

standinler_baslat
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/Otomasyon.Tests/bin/Debug/net48/Otomasyon.Tests.dll -parallel none | tee /tmp/otomasyon-tests.log
rc=${PIPESTATUS[0]}
set -e
sum=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/otomasyon-tests.log | tail -1)
if [ -n "$sum" ]; then
  read -r total errors failed skipped <<<"$(echo "$sum" | grep -o '[0-9]*' | tr '\n' ' ')"
  echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
fi
exit "$rc"
