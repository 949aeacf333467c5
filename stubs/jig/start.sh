#!/bin/bash
# Starts the TSM12C program against the jig stand-in: builds the program, the stand-in (Jig.exe) and the pty fix
# (libptyfix.so), joins the stand-in to a pseudo-terminal with socat, prints the port path to type into the
# Connect dialog, and runs the program with the fix preloaded; socat ends when the program ends.
# Usage: start.sh [touch-file]   (the touch file: 13 numbers, the touch percent of CH1..CH12 and DM)
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${TSM12C_PORT:-/tmp/ttyTSM12}
dotnet build "$here/../../src/TSM12C.csproj" -v q -nologo
dotnet build "$here/Jig.csproj" -v q -nologo
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/libptyfix.so" "$here/ptyfix.c" -ldl
touch_file=$(realpath -m "${1:-$here/bin/touch.txt}")
socat pty,raw,echo=0,link="$port" EXEC:"mono $here/bin/Debug/net48/Jig.exe $touch_file",pipes &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e "$port" ]; do sleep 0.1; done
echo "Jig port: $port"
LD_PRELOAD="$here/bin/libptyfix.so" mono "$here/../../src/bin/Debug/net48/TSM12C.exe"
