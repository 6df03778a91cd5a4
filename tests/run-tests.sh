#!/usr/bin/env bash
# Runs the test project under Mono and Xvfb. The device tests open pty pairs made by socat;
# Mono's SerialPort needs the LD_PRELOAD library from stubs/device/ptyioctl.c to open a pty.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p stubs/device/bin
gcc -shared -fPIC -O2 -o stubs/device/bin/ptyioctl.so stubs/device/ptyioctl.c -ldl
export LD_PRELOAD="$PWD/stubs/device/bin/ptyioctl.so"
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/Sensor_to_Cloud.Tests/Sensor_to_Cloud.Tests.csproj "$@"
