#!/usr/bin/env bash
# The one command: installs what is missing, builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
export MONO_IOMAP=all
dotnet build LanneRix.sln
dotnet test tests/LanneRix.Tests/LanneRix.Tests.csproj --no-build
