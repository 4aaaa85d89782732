#!/usr/bin/env bash
# Starts the stand-in HiveOS API (stubs/Program.cs) on 127.0.0.1, then ASconfig from its output
# folder stubs/run/ with both address settings pointing at the stand-in; ends the stand-in when
# the program closes. Commands that reach a worker are logged in stubs/run/commands.log.
# Usage: bash stubs/start.sh [port]   (on a display, or under xvfb-run -a)
set -e
cd "$(dirname "$0")"
port=${1:-18080}
dotnet build HiveApiStub.csproj -c Release -v q -nologo
dotnet build ../src/ASconfig.csproj -c Release -v q -nologo -o run
sed -i -e "s|key=\"API_URL\" value=\"[^\"]*\"|key=\"API_URL\" value=\"http://127.0.0.1:$port/api/v2\"|" \
       -e "s|key=\"UPDATE_URL\" value=\"[^\"]*\"|key=\"UPDATE_URL\" value=\"http://127.0.0.1:$port\"|" run/ASconfig.exe.config
mono bin/Release/net48/HiveApiStub.exe "$port" run/commands.log . &
stub=$!
trap 'kill $stub' EXIT
until (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
cd run
mono ASconfig.exe
