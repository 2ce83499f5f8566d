#!/bin/bash
# Builds everything and runs all the tests (see README.md for what must be installed first).
set -e
cd "$(dirname "$0")"
. stubs/display.sh
dotnet build TorreRel.slnx
# The programs run with MONO_IOMAP=all and a UTF-8 locale, as their start command sets. A test
# that hangs ends the run after 10 minutes, with its name.
MONO_IOMAP=all LANG=${LANG:-C.UTF-8} PATH="$PWD/stubs/bin:$PATH" dotnet test tests/TorreRel.Tests --no-build \
	--blame-hang-timeout 10m --blame-hang-dump-type none "$@"
