#!/usr/bin/env bash
# Builds the program and runs its tests under Mono, on a virtual display of its own when DISPLAY is unset.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
./stubs/build.sh >/dev/null
if [ -z "${DISPLAY:-}" ]; then
  n=90
  while [ -e /tmp/.X11-unix/X$n ] || [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
  Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:$n
  sleep 1
fi
# Mono keeps the tests' user settings in this folder: each run starts from the defaults.
export XDG_DATA_HOME=$(mktemp -d)
export LD_PRELOAD=$PWD/stubs/bin/libptyioctl.so
dotnet test tests
