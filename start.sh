#!/usr/bin/env bash
# Builds the program if needed, starts the stand-in service (stubs/mfservice.py) on a free local
# port, and runs the program under Mono from its output folder, with http_proxy pointing the
# service's host name at the stand-in. Options go to the stand-in, e.g. ./start.sh --hdzt 4.
set -e
cd "$(dirname "$0")"
out=src/bin/Debug/net48
[ -f "$out/NumMagicCube.exe" ] || dotnet build src/NumMagicCube.csproj
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/mfservice.py --port "$port" "$@" &
stub=$!
trap 'kill $stub 2>/dev/null' EXIT
sleep 1
cd "$out"
MONO_IOMAP=all http_proxy="http://127.0.0.1:$port" mono NumMagicCube.exe
