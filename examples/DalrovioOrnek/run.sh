#!/usr/bin/env bash
# Runs the Dalrovio example host: builds it if needed, starts the SQL Server stand-in (repo's data/) when port 14330
# does not answer, creates the DALROVIO and Mikro databases when missing, and runs the program under Mono.
set -e
cd "$(dirname "$0")/../.."
EXE=examples/DalrovioOrnek/bin/Debug/net48/DalrovioOrnek.exe
SQL=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
[ -f "$EXE" ] || dotnet build examples/DalrovioOrnek/DalrovioOrnek.csproj
[ -f "$SQL" ] || dotnet build stubs/SqlServer/SqlServer.csproj
if ! (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    [ -f data/MikroDB_V16_01.sqlite ] || sh stubs/Databases/setup.sh
    [ -f data/DALROVIO.sqlite ] || dotnet "$SQL" --load DALROVIO /dev/null
    dotnet "$SQL" &
    SQL_PID=$!
    trap 'kill $SQL_PID' EXIT
    until (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 0.5; done
fi
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono "$EXE"; else xvfb-run -a mono "$EXE"; fi
