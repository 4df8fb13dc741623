#!/bin/sh
# Builds the program and its tests, then runs the tests in a virtual X display.
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:minimal tests/Tests.csproj
export MONO_IOMAP=all
xvfb-run -a nunit-console -nologo tests/bin/Tests.dll
