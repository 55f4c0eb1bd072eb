#!/usr/bin/env bash
# Builds and starts the program with the device stand-in on /dev/ttyUSB0, under Xvfb when no
# display is set. Mono's file dialogs open on the desktop folder and warn where it is missing: the
# home folder stands in unless XDG_DESKTOP_DIR is set.
set -eu
cd "$(dirname "$0")"
dotnet build src -v q -nologo
gcc -shared -fPIC -O2 -o stubs/device/libptyioctl.so stubs/device/ptyioctl.c -ldl
bash stubs/device/serve.sh /dev/ttyUSB0 &
trap 'kill %1 2>/dev/null' EXIT
run() { LANG=de_DE.UTF-8 XDG_DESKTOP_DIR=${XDG_DESKTOP_DIR:-$HOME} LD_PRELOAD=$PWD/stubs/device/libptyioctl.so mono src/bin/Debug/net48/EasyControl.exe; }
if [ -n "${DISPLAY:-}" ]; then run; else export -f run; xvfb-run -a -s "-screen 0 1024x768x24" bash -c run; fi
