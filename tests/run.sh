#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono on a virtual display, with a
# fresh, temporary ApplicationData folder (XDG_CONFIG_HOME). Arguments go to the xunit runner.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/CRM.Tests/CRM.Tests.csproj -nologo -v q -clp:ErrorsOnly
out=tests/CRM.Tests/bin/Debug/net48
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export XDG_CONFIG_HOME=$(mktemp -d) MONO_IOMAP=all
# The IPC channel of MainForm.Server() is a socket in $TMPDIR (Mono): keep it away from a running program.
export TMPDIR=$XDG_CONFIG_HOME
trap 'rm -rf "$XDG_CONFIG_HOME"' EXIT
cd "$out"
# The fonts and the culture the forms are laid out for (README, "Start the program").
export FONTCONFIG_FILE=$PWD/fonts.conf LANG=ja_JP.UTF-8
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" CRM.Tests.dll -noshadow -parallel none -xml "$PWD/results.xml" "$@"
