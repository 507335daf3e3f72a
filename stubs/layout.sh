#!/usr/bin/env bash
# Stand-in for the C: drive: lays out a run folder (run/ unless named) whose entries carry the Windows
# paths that AddFlow names, as Mono reads them from its current directory: the Reports folder with two
# modules and an empty workspace file. It builds the stand-in for the Tosca CI client (ToscaCIClient/)
# and puts it both where the Run Command button looks for it and where Mono starts it from.
set -euo pipefail
cd "$(dirname "$0")/.."
run=${1:-run}
client='Program Files (x86)\TRICENTIS\Tosca Testsuite\ToscaCI\Client\ToscaCIClient.exe'
started="/${client//\\//}"
dotnet build stubs/ToscaCIClient -c Release -o stubs/ToscaCIClient/bin/out -v q --nologo
mkdir -p "$run/C:\Tosca_Projects\ToscaCI\Reports/Billing" "$run/C:\Tosca_Projects\ToscaCI\Reports/Claims" \
    "$(dirname "$started")"
touch "$run/C:\Tosca_Projects\Tosca_Workspaces\Eltera\Eltera.tws"
cp stubs/ToscaCIClient/bin/out/ToscaCIClient.exe "$run/C:\\$client"
cp stubs/ToscaCIClient/bin/out/ToscaCIClient.exe "$started"
