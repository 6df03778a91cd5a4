#!/usr/bin/env bash
# Starts the program against the stand-in for the real serial device (no hardware needed):
#   1. builds the LD_PRELOAD library (ptyioctl.c) and, if not built yet, the program and the stand-in;
#   2. starts socat with a pty pair: the program's end is a link the program lists as a port
#      (default /dev/ttyUSB0), the other end (default /tmp/stc-device) is the stand-in's;
#   3. starts the stand-in device (DeviceStandIn.exe) on its end, logging to /tmp/stc-device.log;
#   4. runs the program (Mono); when it exits, stops the stand-in and socat.
# Without a DISPLAY the script runs itself under xvfb-run and prints the display it got.
#
#   bash stubs/device/run.sh
#   MODEL=IOT10RST bash stubs/device/run.sh          # model string of the stand-in (default IOT10DST)
#   DEVICE_ARGS="--din 0 --count 12 --signal 18" bash stubs/device/run.sh   # more stand-in options
#   STC_PORT=/dev/ttyUSB1 STC_DEVICE_END=/tmp/dev2 bash stubs/device/run.sh
#   REBUILD=1 bash stubs/device/run.sh               # dotnet build even if the exes exist
# The program lists /dev/ttyS*, /dev/ttyUSB* and /dev/ttyACM* only, so keep STC_PORT among those.
# The program writes SensorToCloud.log into the current folder.
set -euo pipefail

if [ -z "${DISPLAY:-}" ]; then
    # From a random display number: xvfb-run -a gives up after ten numbers held by servers it cannot see.
    exec xvfb-run -n $((RANDOM % 9000 + 100)) -a -s "-screen 0 1280x1024x24" bash "$0" "$@"
fi

ROOT="$(cd "$(dirname "$0")/../.." && pwd)"
HERE="$ROOT/stubs/device"
PORT="${STC_PORT:-/dev/ttyUSB0}"
DEV_END="${STC_DEVICE_END:-/tmp/stc-device}"
MODEL="${MODEL:-IOT10DST}"
DEVICE_LOG="${STC_DEVICE_LOG:-/tmp/stc-device.log}"
EXE="$ROOT/src/bin/Debug/net48/Sensor_to_Cloud.exe"
DEV_EXE="$HERE/bin/Debug/net48/DeviceStandIn.exe"
SO="$HERE/bin/ptyioctl.so"

mkdir -p "$HERE/bin"
if [ ! -f "$SO" ] || [ "$HERE/ptyioctl.c" -nt "$SO" ]; then
    gcc -shared -fPIC -O2 -o "$SO" "$HERE/ptyioctl.c" -ldl
fi
if [ -n "${REBUILD:-}" ] || [ ! -f "$EXE" ] || [ ! -f "$DEV_EXE" ]; then
    # Builds the stand-in and, through its project reference, the program.
    dotnet build "$HERE/DeviceStandIn.csproj"
fi

for link in "$PORT" "$DEV_END"; do
    if [ -L "$link" ]; then
        rm -f "$link"                       # left over from an earlier run
    elif [ -e "$link" ]; then
        echo "run.sh: $link exists and is not a link (a real port?); set STC_PORT / STC_DEVICE_END" >&2
        exit 1
    fi
done

SOCAT_PID=""
DEVICE_PID=""
cleanup() {
    if [ -n "$DEVICE_PID" ]; then kill "$DEVICE_PID" 2>/dev/null || true; wait "$DEVICE_PID" 2>/dev/null || true; fi
    if [ -n "$SOCAT_PID" ]; then kill "$SOCAT_PID" 2>/dev/null || true; wait "$SOCAT_PID" 2>/dev/null || true; fi
}
trap cleanup EXIT
trap 'exit 130' INT TERM

socat -d -d "pty,raw,echo=0,link=$PORT" "pty,raw,echo=0,link=$DEV_END" 2>"$DEVICE_LOG.socat" &
SOCAT_PID=$!
for _ in $(seq 50); do
    [ -e "$PORT" ] && [ -e "$DEV_END" ] && break
    sleep 0.1
done
if [ ! -e "$PORT" ] || [ ! -e "$DEV_END" ]; then
    echo "run.sh: socat did not create $PORT and $DEV_END:" >&2
    cat "$DEVICE_LOG.socat" >&2
    exit 1
fi

# shellcheck disable=SC2086  # DEVICE_ARGS is a list of options
LD_PRELOAD="$SO" mono "$DEV_EXE" --port "$DEV_END" --model "$MODEL" ${DEVICE_ARGS:-} >"$DEVICE_LOG" 2>&1 &
DEVICE_PID=$!
for _ in $(seq 100); do
    grep -q "listening" "$DEVICE_LOG" 2>/dev/null && break
    kill -0 "$DEVICE_PID" 2>/dev/null || break
    sleep 0.1
done
if ! grep -q "listening" "$DEVICE_LOG" 2>/dev/null; then
    echo "run.sh: the stand-in device did not start:" >&2
    cat "$DEVICE_LOG" >&2
    exit 1
fi

echo "stand-in device $MODEL on $DEV_END (log $DEVICE_LOG); program port $PORT; password 1234; DISPLAY=$DISPLAY"
MONO_IOMAP=all LD_PRELOAD="$SO" mono "$EXE"
