#!/usr/bin/env bash
# Démarre CylaNia sur les données d'exemple (stand-in TALNOREX) : construit le programme, fait les données
# d'exemple dans work/ quand elles manquent, et lance mono depuis work/ (sous xvfb-run -a quand il n'y a pas d'écran).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q
[ -f work/CylaNia.ini ] || stubs/talnorex/make-sample.sh work
cd work
if [ -n "${DISPLAY:-}" ]; then
  exec mono ../src/bin/Debug/net48/CylaNia.exe
else
  exec xvfb-run -a -s "-screen 0 1920x1080x24" mono ../src/bin/Debug/net48/CylaNia.exe
fi
