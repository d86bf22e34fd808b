#!/usr/bin/env bash
# Stops what scripts/start.sh started.
source "$(dirname "$0")/settings.sh"
[ -f "$RUN_DIR/nginx.pid" ] && nginx -c "$RUN_DIR/nginx.conf" -s stop 2>/dev/null
for p in stubs mono db; do
  [ -f "$RUN_DIR/$p.pid" ] || continue
  pid=$(cat "$RUN_DIR/$p.pid")
  kill "$pid" 2>/dev/null
  while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
  rm -f "$RUN_DIR/$p.pid"
done
true
