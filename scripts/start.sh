#!/usr/bin/env bash
# The start command: makes sure PostgreSQL runs with stubs/db loaded, makes the device's LAN
# stand-in, starts the print-service stand-in, builds, and runs the program under Mono on
# $DISPLAY (on a new Xvfb display when none is set). Run as root.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
resx=src/SistemaMC9090/Properties/Resources.resx
db=$(sed -n '/<data name="DatabaseName"/{n;s/.*<value>\(.*\)<\/value>.*/\1/p}' $resx)
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v pg_lsclusters >/dev/null; then
  bash scripts/setup.sh
else
  pg_lsclusters -h | awk 'NR==1{print $4}' | grep -q online || pg_ctlcluster $(pg_lsclusters -h | awk 'NR==1{print $1" "$2}') start
  runuser -u postgres -- psql -Atc "select 1 from pg_database where datname = '$db'" | grep -q 1 || bash stubs/db/load.sh
fi
bash stubs/red/lan.sh
puerto=$(runuser -u postgres -- psql -d "$db" -Atc "select puertoimpresion from pocketpc.servidor where sucursal = (select sucursal_predeterminada from pocketpc.clientes_moviles limit 1)")
if ! (exec 3<>/dev/tcp/127.0.0.1/$puerto) 2>/dev/null; then
  python3 stubs/printserver/printserver.py "$puerto" >/dev/null 2>&1 &
fi
dotnet build src/SistemaMC9090/SistemaMC9090.csproj -v q -nologo
export ALSA_CONFIG_PATH="$root/stubs/sonido/asound.conf"
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 800x600x24 >/dev/null 2>&1 &
  export DISPLAY=:77
  sleep 1
fi
exec mono src/SistemaMC9090/bin/Debug/net48/SistemaMC9090.exe
