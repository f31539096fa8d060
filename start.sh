#!/usr/bin/env bash
# Builds and starts the monitor on the display that is set, or under Xvfb when none is.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build CoreMonitor.csproj -c Release
if [ -n "${DISPLAY:-}" ]; then
  exec mono bin/Release/net48/CoreMonitor.exe
fi
exec xvfb-run -a mono bin/Release/net48/CoreMonitor.exe
