#!/usr/bin/env bash
# STAND-IN : fait deux certificats de test auto-signés à la place de ceux d'ETNIC, avec les noms DEV que CylaNia connaît,
# et les installe dans les magasins CurrentUser de Mono :
#  - CN=ART000000000030 (l'école, avec sa clé privée) dans "My" ;
#  - CN=services-web.tq.etnic.be (ETNIC) dans "TrustedPeople".
# Usage : stubs/certificats/make-certs.sh   (a besoin d'openssl et de certmgr, de mono-complete)
set -euo pipefail
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
mdp=cylania

# L'école, avec sa clé : un PKCS#12 que Mono sait lire (pas le chiffrement par défaut d'OpenSSL 3)
openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=ART000000000030" \
  -keyout "$tmp/ecole.key" -out "$tmp/ecole.crt" 2>/dev/null
openssl pkcs12 -export -in "$tmp/ecole.crt" -inkey "$tmp/ecole.key" -out "$tmp/ecole.pfx" -passout "pass:$mdp" \
  -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
certmgr -add -c -p "$mdp" My "$tmp/ecole.pfx" >/dev/null

# ETNIC : certmgr refuse TrustedPeople, on copie le certificat (DER) dans le magasin
openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=services-web.tq.etnic.be" \
  -keyout "$tmp/etnic.key" -out "$tmp/etnic.crt" 2>/dev/null
magasin="$HOME/.config/.mono/certs/TrustedPeople"
mkdir -p "$magasin"
empreinte="$(openssl x509 -in "$tmp/etnic.crt" -noout -fingerprint -sha1 | sed 's/.*=//; s/://g')"
openssl x509 -in "$tmp/etnic.crt" -outform DER -out "$magasin/tbp-$empreinte.cer"
echo "Certificats de test installés (My : ART000000000030, TrustedPeople : services-web.tq.etnic.be)"
