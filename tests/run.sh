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
trap 'rm -rf "$home"' EXIT
HOME="$home" MONO_IOMAP=all LD_PRELOAD="$root/stubs/revobolt/ptyshim.so" \
  xvfb-run -a -s "-screen 0 1400x900x24" mono "$bin/xunit.console.exe" "$bin/LorlaRo.Tests.dll" -noappdomain "$@"
