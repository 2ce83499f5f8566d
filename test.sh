#!/bin/bash
# Builds everything and runs all the tests (see README.md for what must be installed first).
set -e
cd "$(dirname "$0")"
. stubs/display.sh
dotnet build TorreRel.slnx
dotnet test tests/TorreRel.Tests --no-build "$@"
