#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, libgdiplus, Xvfb, a CJK font), builds, and runs the
# tests under Xvfb with xunit's console runner.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for package in mono-complete libgdiplus xvfb xauth fonts-droid-fallback; do
  dpkg -s "$package" >/dev/null 2>&1 || need="$need $package"
done
if [ -n "$need" ]; then
  sudo=""
  [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y --no-install-recommends $need
fi
dotnet build tests/CoreMonitor.Tests.csproj -c Release
nuget=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
out=$(mktemp)
status=0
xvfb-run -a mono "$nuget/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Release/net48/CoreMonitor.Tests.dll 2>&1 | tee "$out" || status=$?
awk '/Total: /{gsub(",", ""); for (i = 1; i < NF; i++) n[$i] = $(i + 1)}
  END {if ("Total:" in n) print n["Total:"] - n["Failed:"] - n["Errors:"] - n["Skipped:"] " passed, " n["Failed:"] + n["Errors:"] " failed, " n["Skipped:"] " skipped"}' "$out"
rm -f "$out"
exit $status
