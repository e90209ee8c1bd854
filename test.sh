#!/bin/bash
set -e
cd "$(dirname "$0")"
dotnet build src
mono AlneDex.ZalvaRo.Services.Host/bin/Debug/net48/AlneDex.ZalvaRo.Services.Host.exe &
trap "kill $!" EXIT
sleep 5
dotnet test src --no-build
