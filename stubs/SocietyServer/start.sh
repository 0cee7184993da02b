#!/bin/sh
# Stand-in for the central procurement server: builds it if needed and starts it in the background
# on 127.0.0.1 (port 8091 or $SOCIETY_SERVER_PORT) unless something answers there already; waits
# until it answers. Its PID goes to server-PORT.pid, its output to server-PORT.log (beside this file).
# start.sh --check only tells (exit 0 or 1) whether something answers on the port.
DIR=$(cd "$(dirname "$0")" && pwd)
PORT=${SOCIETY_SERVER_PORT:-8091}
URL="http://127.0.0.1:$PORT/SocietyService.asmx"
PIDFILE="$DIR/server-$PORT.pid"
LOG="$DIR/server-$PORT.log"

answers() {
    [ "$(curl -s -o /dev/null -m 5 -w '%{http_code}' "$URL")" != "000" ]
}

if [ "${1:-}" = "--check" ]; then
    answers
    exit
fi
if answers; then
    echo "SocietyServer: something answers on $URL already"
    exit 0
fi
if [ ! -f "$DIR/bin/SocietyServer.exe" ] || [ -n "$(find "$DIR" -path "$DIR/bin" -prune -o -path "$DIR/obj" -prune -o \( -name '*.cs' -o -name '*.csproj' \) -newer "$DIR/bin/SocietyServer.exe" -print)" ]; then
    dotnet build -nologo -v q "$DIR/SocietyServer.csproj" || exit 1
fi
nohup mono "$DIR/bin/SocietyServer.exe" > "$LOG" 2>&1 &
echo $! > "$PIDFILE"
for i in $(seq 1 120); do
    if answers; then
        echo "SocietyServer: listening on http://127.0.0.1:$PORT/ (PID $(cat "$PIDFILE"))"
        exit 0
    fi
    if ! kill -0 "$(cat "$PIDFILE")" 2>/dev/null; then
        break
    fi
    sleep 0.5
done
echo "SocietyServer: did not start, see $LOG" >&2
cat "$LOG" >&2
exit 1
