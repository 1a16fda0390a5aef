#!/usr/bin/env bash
# Démarre CylaNia sur les données d'exemple (stand-in TALNOREX) : construit le programme, fait les données
# d'exemple dans work/ et installe les certificats de test (stand-in ETNIC) quand ils manquent,
# et lance mono depuis work/ (sous xvfb-run -a quand il n'y a pas d'écran).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q
[ -f work/CylaNia.ini ] || stubs/talnorex/make-sample.sh work
if ! certmgr -list -c My 2>/dev/null | grep -c "CN=ART000000000030" >/dev/null \
   || ! grep -qs "services-web.tq.etnic.be" "$HOME"/.config/.mono/certs/TrustedPeople/*.cer; then
  stubs/certificats/make-certs.sh
fi
cd work
if [ -n "${DISPLAY:-}" ]; then
  exec mono ../src/bin/Debug/net48/CylaNia.exe
else
  exec xvfb-run -a -s "-screen 0 1920x1080x24" mono ../src/bin/Debug/net48/CylaNia.exe
fi
