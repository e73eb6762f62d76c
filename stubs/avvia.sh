#!/usr/bin/env bash
# Starts the program against the stand-in barrier: builds the program, the WMI stand-in and the pty
# ioctl library, links a pty pair with socat, starts the stand-in barrier (this script's options are
# passed on to stubs/barriera.py; type interrupted beams such as 5-9,20-31 on its standard input) and
# the program under Mono, on DISPLAY or else under xvfb-run. Ends what it started when the program exits.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=$(mktemp -d /tmp/plXXXX)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$run"' EXIT

gcc -shared -fPIC -O2 -o "$run/libptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
dotnet build -nologo -v q "$root/stubs/System.Management" -o "$run/wmi" >/dev/null
dotnet build -nologo -v q "$root/src" -o "$run/app" >/dev/null

socat pty,raw,echo=0,link="$run/tty0" pty,raw,echo=0,link="$run/tty1" &
pids+=($!)
for _ in $(seq 50); do [ -e "$run/tty1" ] && [ -e "$run/tty0" ] && break; sleep 0.1; done

exec 3<&0
python3 "$root/stubs/barriera.py" --port "$run/tty1" --peer "$run/tty0" "$@" <&3 &
pids+=($!)

export BARRIERA_PORTS="$run/tty0" MONO_PATH="$run/wmi" LD_PRELOAD="$run/libptyioctl.so"
if [ -n "${DISPLAY:-}" ]; then
  mono "$run/app/Polaris_Read_Config_RTU.exe"
else
  xvfb-run -a mono "$run/app/Polaris_Read_Config_RTU.exe"
fi
