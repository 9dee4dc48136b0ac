#!/usr/bin/env bash
# Builds the program and the controller stand-in, then runs the program under Mono against the
# stand-in, which socat links as the serial port COM9 in the program's folder. Uses the caller's DISPLAY.
set -eu
cd "$(dirname "$0")"
root=$(pwd)
./stubs/build.sh
dotnet build -v q src
cd src/bin/Debug/net48
rm -f COM9
socat PTY,link=COM9,raw,echo=0 EXEC:"mono $root/stubs/Controller/bin/Debug/net48/Controller.exe" &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
while [ ! -e COM9 ]; do sleep 0.1; done
MONO_IOMAP=all LD_PRELOAD=$root/stubs/bin/libptyioctl.so mono PureFocus850.exe
