#!/bin/sh
# Stand-in for the central procurement server: stops the server start.sh started (PID in server-PORT.pid).
DIR=$(cd "$(dirname "$0")" && pwd)
PIDFILE="$DIR/server-${SOCIETY_SERVER_PORT:-8091}.pid"
[ -f "$PIDFILE" ] || exit 0
PID=$(cat "$PIDFILE")
if kill "$PID" 2>/dev/null; then
    for i in $(seq 1 20); do
        kill -0 "$PID" 2>/dev/null || break
        sleep 0.25
    done
fi
rm -f "$PIDFILE"
