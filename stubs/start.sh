#!/usr/bin/env bash
# Starts the WiFi module stand-in and vfdTCP pointed at it (ipAddrDefault 127.0.0.1), with its own
# cfg.ini in stubs/bin/run. Build first with the README's command.
set -e
cd "$(dirname "$0")"
mkdir -p bin/run
cp ../src/bin/vfdTCP.exe bin/run/
cp vfdTCP.exe.config bin/run/
mono bin/WiFiModule.exe &
trap 'kill $!' EXIT
cd bin/run
MONO_IOMAP=all mono vfdTCP.exe
