#!/usr/bin/env bash
# Starts the whole program: both stand-ins on loopback with fresh copies of the sample state in .run/
# (git ignores it), then the host example with the sample settings. Ctrl+C stops all three.
set -euo pipefail
cd "$(dirname "$0")/.."
mkdir -p .run
cp stubs/Host/sample/securityexpert.xml stubs/Host/sample/iloq.json .run/
dotnet build SE-iLOQ-Integration.slnx -v q -nologo -clp:ErrorsOnly
out=bin/Debug/net10.0
dotnet stubs/SecurityExpertServer/$out/SecurityExpertServer.dll --urls http://127.0.0.1:5101 .run/securityexpert.xml &
dotnet stubs/IloqServer/$out/IloqServer.dll --urls http://127.0.0.1:5102 .run/iloq.json &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
for port in 5101 5102; do
  until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
done
echo "Security Expert state: $PWD/.run/securityexpert.xml  (stand-in on http://127.0.0.1:5101)"
echo "iLOQ state:            $PWD/.run/iloq.json  (stand-in on http://127.0.0.1:5102)"
dotnet stubs/Host/$out/Host.dll stubs/Host/sample/settings.json
