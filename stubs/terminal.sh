#!/usr/bin/env bash
# Starts the card-terminal stand-in on a virtual cable (both stand-ins, see README).
# Usage: stubs/terminal.sh [PORT_NUMBER=1] [RESPONSE_CODE_INDEX=79] [silent]
# Run it in the folder ecr runs from: it makes the cable end COM<n> there (what ecr opens as
# port n) and keeps the terminal on the other end until it is stopped (Ctrl-C).
here=$(cd "$(dirname "$0")" && pwd)
"$here/build.sh" || exit 1
port=${1:-1}
dev=$(mktemp -u /tmp/edc.XXXXXX)
socat pty,raw,echo=0,link="COM$port" pty,raw,echo=0,link="$dev" &
cable=$!
trap 'kill $cable $term 2>/dev/null; rm -f "$dev"' EXIT
trap 'exit 0' INT TERM
for i in $(seq 50); do [ -e "$dev" ] && [ -e "COM$port" ] && break; sleep 0.1; done
echo "cable: $PWD/COM$port <-> $dev; run ecr with LD_PRELOAD=$here/bin/ptyshim.so"
"$here/bin/terminal" "$dev" "${2:-79}" "${3:-}" &
term=$!
wait $term
