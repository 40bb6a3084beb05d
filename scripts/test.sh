#!/usr/bin/env bash
# The test command: installs what is missing, loads the database afresh, builds, and runs the
# tests under Xvfb (WinForms needs a display).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/setup.sh"
cd "$root"
dotnet build src/SistemaMC9090/SistemaMC9090.csproj
xvfb-run -a dotnet test tests/SistemaMC9090.Tests
