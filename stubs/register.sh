#!/usr/bin/env bash
# Starts the cash-register stand-in on virtual cables (both stand-ins, see README).
# Usage: stubs/register.sh [PORT_NAME=COM1] [SEARCH_LINK=/dev/ttyUSB0]
# Run it in the folder C10 runs from: it makes the cable end PORT_NAME there (what C10 opens
# for that port) and links SEARCH_LINK to a second cable, so SerialPort.GetPortNames lists it
# for the toolbar's port search ("" for none). Prints what arrives until stopped (Ctrl-C).
here=$(cd "$(dirname "$0")" && pwd)
"$here/build.sh" || exit 1
port=${1:-COM1}
search=${2-/dev/ttyUSB0}
dev=$(mktemp -u /tmp/ecr.XXXXXX)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -f "$dev" "$dev.search"' EXIT
trap 'exit 0' INT TERM
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dev" &
pids+=($!)
ends=("$dev")
if [ -n "$search" ]; then
  socat pty,raw,echo=0,link="$search" pty,raw,echo=0,link="$dev.search" &
  pids+=($!)
  ends+=("$dev.search")
fi
for i in $(seq 50); do ok=1; for e in "${ends[@]}" "$port"; do [ -e "$e" ] || ok=0; done; [ $ok = 1 ] && break; sleep 0.1; done
echo "cable: $PWD/$port${search:+ and $search}; run C10 with LD_PRELOAD=$here/bin/ptyshim.so"
"$here/bin/register" "${ends[@]}" &
pids+=($!)
wait $!
