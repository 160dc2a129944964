#!/bin/sh
# Builds the plug-in, the stand-ins and the tests, then runs the tests under Mono
# (the window's tests need a display: xvfb-run gives them one where none is set).
set -e
cd "$(dirname "$0")"
dotnet build -c Release -nologo -v q -clp:ErrorsOnly
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
if [ -z "$DISPLAY" ] && command -v xvfb-run >/dev/null; then
    exec xvfb-run -a mono "$runner" bin/Release/net48/PMDESurfaceEditor.Tests.dll
fi
exec mono "$runner" bin/Release/net48/PMDESurfaceEditor.Tests.dll
