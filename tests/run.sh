#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Mono in a virtual
# X display. The program's data goes to a temporary HOME; the serial-port shim of the RevoBolt
# lock stand-in is preloaded, since the tests talk to that stand-in.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
gcc -shared -fPIC -o "$root/stubs/revobolt/ptyshim.so" "$root/stubs/revobolt/ptyshim.c" -ldl
dotnet build "$root/tests/LorlaRo.Tests" -nologo -v quiet
bin="$root/tests/LorlaRo.Tests/bin/Debug/net48"
home="$(mktemp -d)"
out="$home.log"
trap 'rm -rf "$home" "$out"' EXIT
status=0
HOME="$home" MONO_IOMAP=all LD_PRELOAD="$root/stubs/revobolt/ptyshim.so" \
  xvfb-run -a -s "-screen 0 1400x900x24" mono "$bin/xunit.console.exe" "$bin/LorlaRo.Tests.dll" -noappdomain "$@" \
  | tee "$out" || status=$?
# xunit's summary as the plain closing line: "Total: T, Errors: E, Failed: F, Skipped: S".
awk '/Total:/ { gsub(",", ""); print "tests: " $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed, " $9 " skipped" }' "$out"
exit $status
