#!/bin/bash
# Stand-in for the actuator's control board, for the tests and for trying the program here: builds the
# stand-in (DeskaStandIn.exe) and the pty preload library into stubs/board/build, then links a serial
# device name to the stand-in through socat until it is killed.
# Usage: bash stubs/board/start.sh [link, default /dev/ttyUSB9] [board address, default 1]
# Prints LD_PRELOAD=<path> (the library to give the program's process) once the link exists.
set -e
port="${1:-/dev/ttyUSB9}"
adresa="${2:-1}"
slozka="$(cd "$(dirname "$0")" && pwd)"
build="$slozka/build"

mkdir -p "$build"
dotnet build "$slozka/DeskaStandIn.csproj" -c Release -o "$build" -nologo -v q >&2
gcc -shared -fPIC -O2 -Wall -o "$build/libptyserial.so" "$slozka/ptyserial.c" -ldl

# A link left by a stand-in that was killed hard would look ready before socat replaces it.
if [ -L "$port" ]; then rm -f "$port"; fi
# Raw both ways, no echo: every byte (0x0D, 0x11/0x13, 0xFF ...) passes unchanged.
socat PTY,link="$port",raw,echo=0 EXEC:"mono $build/DeskaStandIn.exe --adresa $adresa",pty,raw,echo=0 &
socat_pid=$!
# Killing this script (TERM, or Ctrl+C in the foreground) stops socat, which ends the stand-in.
trap 'kill $socat_pid 2>/dev/null' TERM INT HUP
while [ ! -e "$port" ] && kill -0 $socat_pid 2>/dev/null; do sleep 0.1; done
echo "LD_PRELOAD=$build/libptyserial.so"
wait $socat_pid || true
wait $socat_pid 2>/dev/null || true
# socat removes the link itself, unless it was stopped in the middle of its own shutdown.
if [ -L "$port" ]; then rm -f "$port"; fi
