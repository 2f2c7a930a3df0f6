#!/usr/bin/env bash
# Stops what start.sh started for the web root $1 (default 004_LanneRix/src).
cd "$(dirname "$0")/.."
run=${1:-$PWD/004_LanneRix/src}/App_Data/run
[ -f "$run/nginx.pid" ] && nginx -c "$run/nginx.conf" -s stop 2>/dev/null
for p in smtpd fastcgi; do
  [ -f "$run/$p.pid" ] && kill "$(cat "$run/$p.pid")" 2>/dev/null
  rm -f "$run/$p.pid"
done
exit 0
