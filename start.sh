#!/usr/bin/env bash
# Starts the program for an operator (the first argument, zhangsan when none is given). The server
# stand-in is started first, on the port of src/App.config, when it is not running yet.
set -eu
cd "$(dirname "$0")"
dotnet build RENRILIA.OA.WinWorker.slnx -v q -nologo
if ! curl -s -o /dev/null http://localhost:8087/Service.asmx; then
    nohup mono stubs/Server/bin/Debug/net48/EAFOAServer.exe 8087 stubs/Server/bin/EAFOA.db > stubs/Server/bin/server.log 2>&1 &
    until curl -s -o /dev/null http://localhost:8087/Service.asmx; do sleep 1; done
fi
exec mono src/bin/Debug/net48/RENRILIA.OA.WinWorker.exe "${1:-zhangsan}"
