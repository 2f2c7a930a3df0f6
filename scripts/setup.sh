#!/usr/bin/env bash
# Installs what the build, the tests and the site need (Debian packages), where missing.
set -euo pipefail
pkgs="mono-complete mono-fastcgi-server4 nginx postgresql python3"
missing=""
for p in $pkgs; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
