#!/usr/bin/env bash
# Installs what is missing, builds, starts PostgreSQL (database and schema), the mail stand-in and
# the site (fastcgi-mono-server4 behind nginx, both on 127.0.0.1), and prints the address.
# Settings (environment): LANNERIX_ROOT (web root), LANNERIX_PORT (site), LANNERIX_FCGI_PORT,
# LANNERIX_SMTP_PORT and LANNERIX_DB must agree with the web root's Web.config;
# LANNERIX_NO_BUILD=1 skips the install and the build.
set -euo pipefail
cd "$(dirname "$0")/.."
if [ -z "${LANNERIX_NO_BUILD:-}" ]; then
  bash scripts/setup.sh
  dotnet build LanneRix.sln
fi
root=${LANNERIX_ROOT:-$PWD/004_LanneRix/src}
port=${LANNERIX_PORT:-8080}
fcgi=${LANNERIX_FCGI_PORT:-9000}
smtp=${LANNERIX_SMTP_PORT:-2525}
run=$root/App_Data/run
bash scripts/stop.sh "$root"
mkdir -p "$run"
bash scripts/db.sh "${LANNERIX_DB:-lannerix}"

# The mail stand-in: receives the site's mails and writes them to the site's mail log.
nohup /usr/bin/python3 -u -m smtpd -n -c DebuggingServer "127.0.0.1:$smtp" >>"$root/App_Data/mail.log" 2>&1 &
echo $! >"$run/smtpd.pid"

MONO_IOMAP=all nohup fastcgi-mono-server4 "/applications=/:$root" "/socket=tcp:127.0.0.1:$fcgi" \
  >"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"

sed -e "s|@RUN@|$run|g" -e "s|@ROOT@|$root|g" -e "s|@PORT@|$port|g" -e "s|@FCGI@|$fcgi|g" \
  scripts/nginx.conf.in >"$run/nginx.conf"
nginx -c "$run/nginx.conf"

for _ in $(seq 1 120); do
  curl -sf -o /dev/null -m 60 "http://127.0.0.1:$port/" && break
  sleep 1
done
echo "LanneRix: http://127.0.0.1:$port/"
