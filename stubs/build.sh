#!/usr/bin/env bash
# Builds the controller stand-in and the ioctl library that lets Mono open a pseudo-terminal as a serial port.
set -eu
cd "$(dirname "$0")"
dotnet build -v q Controller
mkdir -p bin
gcc -shared -fPIC -O2 -o bin/libptyioctl.so ptyioctl.c -ldl
