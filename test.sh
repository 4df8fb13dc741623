#!/bin/sh
# Builds the program and its tests, then runs the tests in a virtual X display, with the SMTP
# stand-in serving the program's mail.
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:minimal tests/Tests.csproj
export MONO_IOMAP=all
xvfb-run -a stubs/with-smtp.sh mail nunit-console -nologo tests/bin/Tests.dll
