#!/usr/bin/env bash
# STAND-IN : fait, dans le dossier DOSSIER, les deux bases TALNOREX d'exemple (ec232024.mdb, ec242025.mdb :
# des fichiers SQLite faits du schéma src/Database/talnorex.sql, lus par stubs/OleDb) et un CylaNia.ini qui les propose.
# Usage : stubs/talnorex/make-sample.sh DOSSIER   (a besoin de sqlite3)
set -euo pipefail
ici="$(cd "$(dirname "$0")" && pwd)"
schema="$ici/../../src/Database/talnorex.sql"
mkdir -p "$1"
dossier="$(cd "$1" && pwd)"

for annee in ec232024 ec242025; do
  rm -f "$dossier/$annee.mdb"
  cat "$schema" "$ici/commun.sql" "$ici/$annee.sql" | sqlite3 "$dossier/$annee.mdb"
done

cat > "$dossier/CylaNia.ini" <<INI
[Ecole]
Institut Exemple=$dossier
[Annee]
2023-2024=/ec232024.mdb
2024-2025=/ec242025.mdb
[RN]
InsertionPermise=Yes
[NoCF]
InsertionPermise=Yes
[LOG]
SIEL=$dossier/LogSIEL
RNBis=$dossier/LogSIEL
INI
echo "Données d'exemple dans $dossier"
