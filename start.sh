#!/usr/bin/env bash
# Starts the stand-ins of stubs/ on 127.0.0.1 (SQL Server on port 1433, the web hosts on port 18080),
# then the program under Mono. The SQL Server stand-in keeps its databases in data/sql.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release -v q -nologo
dotnet build stubs/WebServices -c Release -v q -nologo
dotnet build src/BravaZo.csproj -c Release -v q -nologo
mkdir -p data/sql /usr/share/BravaZo
PAROLA_SA="${PAROLA_SA:-Parola.Sa.2026}"
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll 1433 data/sql "$PAROLA_SA" &
sql=$!
dotnet stubs/WebServices/bin/Release/net10.0/WebServices.dll 18080 stubs/WebServices/data.json &
web=$!
trap 'kill $sql $web 2>/dev/null' EXIT
sleep 2
echo "Login: server 127.0.0.1, user sa, password $PAROLA_SA (first start; afterwards superuser)"
MONO_IOMAP=all mono src/bin/Release/BravaZo.exe "$@"
