#!/usr/bin/env bash
# Builds what the tests need (the pty ioctl library, the WMI stand-in) and runs the tests under Xvfb.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
out="$root/tests/bin/stubs"
mkdir -p "$out"
gcc -shared -fPIC -O2 -o "$out/libptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
dotnet build -nologo -v q "$root/stubs/System.Management" -o "$out/wmi" >/dev/null
status=0
MONO_PATH="$out/wmi" LD_PRELOAD="$out/libptyioctl.so" xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$root/tests" "$@" | tee "$out/test.log" || status=$?
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\), Skipped: *\([0-9]*\).*/tests: \2 passed, \1 failed, \3 skipped/p' "$out/test.log"
exit $status
