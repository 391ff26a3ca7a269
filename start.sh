#!/usr/bin/env bash
# Builds and starts the program, on the current display or else under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/Accountancey.csproj
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    exec mono src/bin/Debug/net48/Accountancey.exe
else
    exec xvfb-run -a mono src/bin/Debug/net48/Accountancey.exe
fi
