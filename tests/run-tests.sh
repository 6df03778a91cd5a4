#!/usr/bin/env bash
# Runs the test project under Mono and Xvfb. The device tests open pty pairs made by socat;
# Mono's SerialPort needs the LD_PRELOAD library from stubs/device/ptyioctl.c to open a pty.
set -euo pipefail
cd "$(dirname "$0")/.."
if [ "${1:-}" != "--in-xvfb" ]; then
    mkdir -p stubs/device/bin
    gcc -shared -fPIC -O2 -o stubs/device/bin/ptyioctl.so stubs/device/ptyioctl.c -ldl
    # xvfb-run -a tries ten display numbers from the first one whose lock file is free, then runs
    # the command even when no Xvfb started; an X server that another /tmp hides can hold them.
    # So each try starts at a random number, and a display that does not answer (status 97) is
    # tried again. -ac: the tests' X clients need no cookie; -noreset: the server does not
    # restart when the display check below disconnects. Xvfb's messages are shown on failure.
    xlog=$(mktemp)
    for _ in 1 2 3; do
        status=0
        xvfb-run -n $((RANDOM % 9000 + 100)) -a -e "$xlog" -s "-ac -noreset -screen 0 1280x1024x24" \
            bash "$0" --in-xvfb "$@" || status=$?
        [ "$status" -eq 97 ] || break
    done
    [ "$status" -eq 0 ] || { echo "--- Xvfb log:"; cat "$xlog"; }
    rm -f "$xlog"
    exit "$status"
fi
shift
# Mono's WinForms opens the display once, at a test process's first form: wait until it answers.
for _ in $(seq 50); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.2; done
xdpyinfo >/dev/null || { echo "display $DISPLAY does not answer" >&2; exit 97; }
LD_PRELOAD="$PWD/stubs/device/bin/ptyioctl.so" exec dotnet test tests/Sensor_to_Cloud.Tests/Sensor_to_Cloud.Tests.csproj "$@"
