#!/usr/bin/env bash
# Starts the support software against the unit's stand-in: builds the serial shim, starts
# ionizer_device.py (options are passed on to it), runs the program with the shim preloaded,
# and stops the stand-in when the program ends.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/serial_shim.so" "$here/serial_shim.c" -ldl
python3 "$here/ionizer_device.py" "$@" &
device=$!
trap 'kill $device 2>/dev/null || true' EXIT
sleep 1
LD_PRELOAD="$here/serial_shim.so" mono "$here/../src/bin/Debug/net48/IonizerSupportSoftware.exe"
