#!/usr/bin/env bash
# Starts the program: builds when it has not been built, starts the SQL Server stand-in on the
# kept database data/kvkk.db when it is not running yet, then KVKK.exe with mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
ROOT=$(pwd)
EXE=KVKK/bin/Debug/net48/KVKK.exe
SERVER=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
if [ ! -f "$EXE" ] || [ ! -f "$SERVER" ]; then
    dotnet build KVKK.slnx -nologo -v quiet
fi

# ConfigurationHelper writes the setup settings under PROGRAMFILES(X86)/Contoso/KVKK.
mkdir -p data/programfiles/Contoso/KVKK
if ! (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    nohup dotnet "$SERVER" 14330 data/kvkk.db sa Kvkk.Sql.1 \
        stubs/SqlServer/payroll.sql KVKK.DataAccess/Database/KVKK.sql > data/server.log 2>&1 &
    for i in $(seq 1 100); do grep -q listening data/server.log && break; sleep 0.2; done
fi

cd "$(dirname "$EXE")"
exec env "PROGRAMFILES(X86)=$ROOT/data/programfiles" mono KVKK.exe
