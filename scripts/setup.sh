#!/usr/bin/env bash
# Installs what the build, the tests and the program need on this Debian machine when it is
# missing, then starts PostgreSQL and loads stubs/db afresh.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
need=()
for p in mono-devel libgdiplus xvfb xauth postgresql; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
bash "$root/stubs/db/load.sh"
