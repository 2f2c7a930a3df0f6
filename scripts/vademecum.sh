#!/usr/bin/env bash
# The vademecum client's example: starts the stand-in for the vademecum online service
# (stubs/vademecumonline) on 127.0.0.1:8090, the address of examples/Vademecum/App.config, runs the
# example with the barcodes given as arguments and stops the stand-in again.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build examples/Vademecum/Vademecum.csproj -nologo -v q >/dev/null
python3 stubs/vademecumonline/server.py 8090 &
standin=$!
trap "kill $standin" EXIT
for _ in $(seq 1 50); do
  (exec 3<>/dev/tcp/127.0.0.1/8090) 2>/dev/null && break
  sleep 0.1
done
mono examples/Vademecum/bin/Vademecum.exe "$@"
