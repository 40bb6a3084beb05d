#!/usr/bin/env bash
# The test command: installs what is missing, loads the database afresh, builds, and runs the
# tests under Xvfb (WinForms needs a display).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/scripts/setup.sh"
cd "$root"
# The device's LAN stand-in, which the login and the start look for.
bash "$root/stubs/red/lan.sh"
dotnet build src/SistemaMC9090/SistemaMC9090.csproj
export ALSA_CONFIG_PATH="$root/stubs/sonido/asound.conf"
xvfb-run -a dotnet test tests/SistemaMC9090.Tests
