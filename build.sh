#!/bin/bash
# Installs what is missing, builds Personnel.sln and runs the xunit tests under a virtual display.
set -e
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
	SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
	$SUDO apt-get update
	$SUDO apt-get install -y mono-complete xvfb xauth
fi

dotnet build Personnel.sln

MONO_IOMAP=all xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe tests/bin/Debug/Tests.dll -parallel none
