#!/usr/bin/env bash
# Builds and starts MariaDB, the stand-ins (stubs/server.js) and the agent (fastcgi-mono-server4 behind nginx).
set -euo pipefail
source "$(dirname "$0")/settings.sh"
cd "$ROOT"
mkdir -p "$RUN_DIR"
[ -d node_modules ] || npm install --no-audit --no-fund >/dev/null
dotnet build src/KendoUI_Project1.csproj -nologo -v q >"$RUN_DIR/build.log" || { cat "$RUN_DIR/build.log"; exit 1; }

if [ ! -d "$RUN_DIR/db" ]; then
  mariadb-install-db --no-defaults --datadir="$RUN_DIR/db" --user=root --auth-root-authentication-method=normal >"$RUN_DIR/db-install.log"
  fresh=1
fi
mariadbd --no-defaults --datadir="$RUN_DIR/db" --user=root --bind-address=127.0.0.1 --port="$DB_PORT" \
  --socket="$RUN_DIR/db.sock" --pid-file="$RUN_DIR/db.pid" --log-error="$RUN_DIR/db.err" --sql-mode=MSSQL &
db=$!
until mariadb-admin --socket="$RUN_DIR/db.sock" -uroot ping >/dev/null 2>&1; do
  kill -0 $db 2>/dev/null || { tail -5 "$RUN_DIR/db.err"; exit 1; }
  sleep 0.5
done
if [ "${fresh:-}" ]; then
  mariadb --socket="$RUN_DIR/db.sock" -uroot \
    -e "SET @stubs='http://127.0.0.1:$STUBS_PORT', @agent='http://127.0.0.1:$AGENT_PORT'; SOURCE src/App_Data/schema.sql;"
fi

STUBS_PORT=$STUBS_PORT nohup node stubs/server.js >"$RUN_DIR/stubs.log" 2>&1 &
echo $! >"$RUN_DIR/stubs.pid"
nohup fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" >"$RUN_DIR/mono.log" 2>&1 &
echo $! >"$RUN_DIR/mono.pid"
sed -e "s#@ROOT@#$ROOT#g" -e "s#@RUN@#$RUN_DIR#g" -e "s#@AGENT_PORT@#$AGENT_PORT#g" -e "s#@FASTCGI_PORT@#$FASTCGI_PORT#g" \
  scripts/nginx.conf >"$RUN_DIR/nginx.conf"
nginx -c "$RUN_DIR/nginx.conf"

for i in $(seq 120); do
  curl -sf -o /dev/null "http://127.0.0.1:$AGENT_PORT/" && { echo "http://127.0.0.1:$AGENT_PORT/"; exit 0; }
  sleep 1
done
echo "the agent did not answer; see $RUN_DIR/mono.log"; exit 1
