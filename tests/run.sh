#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono and Xvfb (installs mono-complete and xvfb when missing).
set -e
cd "$(dirname "$0")/.."
command -v mono >/dev/null && command -v xvfb-run >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth; }
dotnet build -nologo -v q
out=tests/bin/Debug/net48
xvfb-run -a mono $out/xunit.console.exe $out/HL_FristAidPlatform_ChestPain_Interface_CCPC.Tests.dll "$@"
