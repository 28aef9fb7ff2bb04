#!/usr/bin/env bash
# Builds the code base and its tests, then runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/DisasterRecovery.Tests.csproj -c Release -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -1)
mono "$runner" tests/bin/Release/net48/DisasterRecovery.Tests.dll -noappdomain
