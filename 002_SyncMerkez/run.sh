#!/usr/bin/env bash
# Starts SyncMerkez: builds it if needed, starts the SQL Server stand-in (repo's data/) with its databases when port
# 14330 does not answer, and runs the program under Mono (Xvfb when there is no display). SyncMerkez.ini beside the
# exe is left as it is.
set -e
cd "$(dirname "$0")/.."
EXE=002_SyncMerkez/bin/Debug/net48/SyncMerkez.exe
SQL=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
[ -f "$EXE" ] || dotnet build 002_SyncMerkez/SyncMerkez.csproj
[ -f "$SQL" ] || dotnet build stubs/SqlServer/SqlServer.csproj
if ! (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    [ -f data/MikroDB_V16_01.sqlite ] || sh stubs/Databases/setup.sh
    dotnet "$SQL" &
    SQL_PID=$!
    trap 'kill $SQL_PID' EXIT
    until (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; do sleep 0.5; done
fi
export MONO_IOMAP=all
cd "$(dirname "$EXE")"
if [ -n "${DISPLAY:-}" ]; then mono SyncMerkez.exe; else xvfb-run -a mono SyncMerkez.exe; fi
