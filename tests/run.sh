#!/usr/bin/env bash
# Builds everything and runs all tests: bash tests/run.sh
set -e -o pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
stubs/build.sh
xbuild /nologo /v:minimal /p:Configuration=Release C10.sln
LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" xvfb-run -a nunit-console -nologo -noresult tests/bin/Tests.dll | tee /tmp/c10-tests.log
awk -F'[:,] *' '/^Tests run:/ {print "tests: " ($2-$4-$6) " passed, " ($4+$6) " failed"}' /tmp/c10-tests.log
