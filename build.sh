#!/bin/bash
# Builds the stand-ins, the program and the tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/CheckMate.Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/bin/Debug/net48/CheckMate.Tests.dll -noshadow -parallel none "$@"
