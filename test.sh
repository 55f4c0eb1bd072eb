#!/usr/bin/env bash
# Builds the program and runs every test, against the device stand-in, under Xvfb. Mono's file
# dialogs open on the desktop folder and stop on a message box where it is missing: /tmp stands in.
set -eu
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -o stubs/device/libptyioctl.so stubs/device/ptyioctl.c -ldl
LANG=de_DE.UTF-8 XDG_DESKTOP_DIR=/tmp DOTNET_CLI_UI_LANGUAGE=en LD_PRELOAD=$PWD/stubs/device/libptyioctl.so \
	xvfb-run -a dotnet test tests/EasyControl.Tests "$@"
