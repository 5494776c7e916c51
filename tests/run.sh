#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under Xvfb and prints "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
need=""
for p in mono-devel:mono xvfb:xvfb-run xauth:xauth; do command -v "${p#*:}" >/dev/null || need="$need ${p%%:*}"; done
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need="$need libgdiplus"
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build tests/Handy_Calculator.Tests.csproj -nologo -v q || exit 1
cd tests/bin/Debug/net48
rm -f results.xml
MONO_IOMAP=all xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe \
  Handy_Calculator.Tests.dll -xml results.xml -noshadow -parallel none "$@"
[ -f results.xml ] || { echo "0 passed, 1 failed"; exit 1; }
passed=$(grep -o 'passed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
errors=$(grep -o 'errors="[0-9]*"' results.xml | head -1 | tr -dc 0-9)
failed=$((failed + ${errors:-0}))
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
