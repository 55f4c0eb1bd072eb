#!/usr/bin/env bash
# Starts the device stand-in: a pseudo-terminal pair whose program end is linked at $1
# (default /dev/ttyUSB0, so it shows in the program's port list), answered by device.py
# with the values of $2 (default a copy of device.txt beside this script).
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}
data=${2:-$(mktemp /tmp/device.XXXXXX.txt)}
[ -s "$data" ] || cp "$here/device.txt" "$data"
dev=$(mktemp -u /tmp/device.XXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dev" &
socat_pid=$!
while [ ! -e "$dev" ]; do sleep 0.1; done
python3 "$here/device.py" "$dev" "$data" &
device_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null' EXIT
trap 'exit' INT TERM
wait
