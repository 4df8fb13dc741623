#!/bin/sh
# Starts the program from its folder, building it first if needed, with the SMTP stand-in serving
# its mail and the stand-ins in stubs/ on PATH; where there is no display, in a virtual one.
set -e
cd "$(dirname "$0")"
[ -f bin/App.exe ] || xbuild /nologo /v:minimal App.csproj
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
run="mono App.exe"
[ -n "$DISPLAY" ] || run="xvfb-run -a $run"
cd bin
../stubs/with-smtp.sh ../mail $run
