#!/bin/bash
# Builds the program and its tests, then runs every test (or those whose name contains $1)
# under Xvfb, with the stand-ins of stubs/ first on PATH and settings in a fresh home folder.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/VideoRotatorAndFlipper.Tests.csproj -nologo -v q -clp:ErrorsOnly
export PATH="$PWD/stubs:$PATH"
export HOME="$(mktemp -d)"
export STUB_CALLS_LOG="$HOME/stub-calls.log"
xvfb-run -a -s "-screen 0 1280x800x24" mono tests/bin/Debug/net48/VideoRotatorAndFlipper.Tests.exe "$@"
