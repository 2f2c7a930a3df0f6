#!/usr/bin/env bash
# The one command: installs what is missing, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
dotnet build LanneRix.sln
log=$(mktemp)
dotnet test tests/LanneRix.Tests/LanneRix.Tests.csproj --no-build | tee "$log"
# The summary as a plain closing line.
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/tests: \2 passed, \1 failed/p' "$log" | tail -1
