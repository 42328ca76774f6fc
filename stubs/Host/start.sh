#!/usr/bin/env bash
# Stand-in start: runs the SQL Server stand-in (data folder made from the seed), then the host under Mono;
# stops the stand-in when the host closes. Run after the build, from the repository root.
set -euo pipefail
cd "$(dirname "$0")/../.."
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 data &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/14330) 2>/dev/null && break; sleep 0.2; done
mono stubs/Host/bin/Debug/net48/Host.exe
