#!/usr/bin/env bash
# Builds every part and runs all tests under Mono (inside Xvfb), with the SQL Server stand-in
# started on a fresh database and stopped afterwards.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

dotnet build KVKK.slnx -nologo -v quiet

PORT=14331
DATA=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll $PORT "$DATA/kvkk.db" sa Kvkk.Sql.1 \
    stubs/SqlServer/payroll.sql KVKK.DataAccess/Database/KVKK.sql > "$DATA/server.log" 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; rm -rf "$DATA"' EXIT
for i in $(seq 1 100); do grep -q listening "$DATA/server.log" && break; sleep 0.2; done

mkdir -p TestResults
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mkdir -p "$DATA/home"
HOME="$DATA/home" xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$RUNNER" tests/KVKK.Tests/bin/Debug/net48/KVKK.Tests.dll -parallel none -noshadow -xml TestResults/results.xml
