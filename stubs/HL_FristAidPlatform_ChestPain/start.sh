#!/usr/bin/env bash
# Start of the host stand-in: builds, runs the platform server stand-in on 127.0.0.1:5080 in the background,
# opens the list window (on the desktop's display, or under Xvfb where there is none), and stops the server
# when the window closes.
set -e
cd "$(dirname "$0")/../.."
command -v mono >/dev/null && command -v xvfb-run >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth; }
dotnet build -v q -nologo
server=stubs/PlatformServer/bin/Debug/net48
mono $server/PlatformServer.exe 5080 $server/Data "${TMPDIR:-/tmp}/ccpc-registry" &
pid=$!
trap 'kill $pid' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 0.1; done
host=stubs/HL_FristAidPlatform_ChestPain/bin/Debug/net48/HL_FristAidPlatform_ChestPain.exe
if [ -n "$DISPLAY" ]; then mono $host; else xvfb-run -a mono $host; fi
