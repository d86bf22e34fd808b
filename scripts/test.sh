#!/usr/bin/env bash
# Builds, starts MariaDB (fresh data folder), the stand-ins and the agent, runs the tests, stops what it started.
set -uo pipefail
source "$(dirname "$0")/settings.sh"
export RUN_DIR="$ROOT/.run/test" AGENT_PORT STUBS_PORT
cd "$ROOT"
bash scripts/stop.sh
RUN_DIR="$ROOT/.run" bash scripts/stop.sh
rm -rf "$RUN_DIR"
trap 'bash scripts/stop.sh' EXIT
bash scripts/start.sh || exit 1
node --test --test-concurrency=1 tests/
