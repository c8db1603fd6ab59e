#!/usr/bin/env bash
# Stand-in for the outside HTTP services TellaNex calls (the SMS gateway, the WhatsApp sender, the
# ABDM gateway) and the recorder of the WTelegram stand-in: starts stubs/gateways/server.py in the
# background on 127.0.0.1:5010, unless something already answers there. Safe to run again.
#   bash stubs/gateways/start.sh        start (or check) the server
#   bash stubs/gateways/start.sh stop   stop the server this script started
# State (the ABDM stand-in's RSA key, the pid and the log) lives in $TELLANEX_GATEWAYS_STATE,
# default /var/lib/tellanex-gateways.
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
export TELLANEX_GATEWAYS_STATE="${TELLANEX_GATEWAYS_STATE:-/var/lib/tellanex-gateways}"
export TELLANEX_GATEWAYS_PORT="${TELLANEX_GATEWAYS_PORT:-5010}"
PIDFILE="$TELLANEX_GATEWAYS_STATE/server.pid"
LOG="$TELLANEX_GATEWAYS_STATE/server.log"

say() { echo "gateways stand-in: $*"; }
answering() {
    python3 - "$TELLANEX_GATEWAYS_PORT" <<'EOF' 2>/dev/null
import sys, urllib.request
urllib.request.urlopen("http://127.0.0.1:%s/recorded?since=999999999" % sys.argv[1], timeout=2).read()
EOF
}

mkdir -p "$TELLANEX_GATEWAYS_STATE"

if [ "${1:-}" = stop ]; then
    if [ -f "$PIDFILE" ] && kill "$(cat "$PIDFILE")" 2>/dev/null; then say "stopped"; else say "not running"; fi
    rm -f "$PIDFILE"
    exit 0
fi

if answering; then
    say "already answering on 127.0.0.1:$TELLANEX_GATEWAYS_PORT"
    exit 0
fi

say "starting on 127.0.0.1:$TELLANEX_GATEWAYS_PORT (log $LOG)"
nohup python3 "$HERE/server.py" >>"$LOG" 2>&1 </dev/null &
echo $! > "$PIDFILE"
# The first start makes the ABDM stand-in's RSA key, which takes a few seconds.
for _ in $(seq 1 120); do
    if answering; then say "ready"; exit 0; fi
    kill -0 "$(cat "$PIDFILE")" 2>/dev/null || { tail -n 20 "$LOG" >&2; say "ERROR: the server stopped"; exit 1; }
    sleep 0.5
done
say "ERROR: not answering after 60 s (see $LOG)"
exit 1
