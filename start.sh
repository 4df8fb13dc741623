#!/bin/sh
# Starts the program, building it first if needed; where there is no display, in a virtual one.
set -e
cd "$(dirname "$0")"
[ -f bin/App.exe ] || xbuild /nologo /v:minimal App.csproj
export MONO_IOMAP=all
cd bin
if [ -n "$DISPLAY" ]; then mono App.exe; else xvfb-run -a mono App.exe; fi
