#!/bin/sh
# Builds the program and its tests, then runs the tests in a virtual X display from the program's
# folder, with the SMTP stand-in serving the program's mail and the stand-ins in stubs/ on PATH.
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:minimal tests/Tests.csproj
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
cd bin
xvfb-run -a ../stubs/with-smtp.sh ../mail nunit-console -nologo Tests.dll
