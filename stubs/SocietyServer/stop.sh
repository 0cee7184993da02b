#!/bin/sh
# Stand-in for the central procurement server: stops the server start.sh started (PID in server.pid).
DIR=$(cd "$(dirname "$0")" && pwd)
[ -f "$DIR/server.pid" ] || exit 0
PID=$(cat "$DIR/server.pid")
if kill "$PID" 2>/dev/null; then
    for i in $(seq 1 20); do
        kill -0 "$PID" 2>/dev/null || break
        sleep 0.25
    done
fi
rm -f "$DIR/server.pid"
