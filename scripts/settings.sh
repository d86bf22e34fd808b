# Settings of the scripts: ports on 127.0.0.1 and the folder of what runs.
# DB_PORT is also in the connection strings of src/Web.config.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
AGENT_PORT=${AGENT_PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9001}
STUBS_PORT=${STUBS_PORT:-9100}
DB_PORT=${DB_PORT:-3317}
RUN_DIR=${RUN_DIR:-$ROOT/.run}
