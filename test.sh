#!/usr/bin/env bash
# Builds the example font through MGCB and the plug-in in a scratch folder.
dll=$PWD/bin/Debug/net8.0/FontProcessors.dll
cd "$(mktemp -d -p "$PWD")" && trap 'rm -rf "$PWD"' EXIT && cp ../example/Font.spritefont .
pass=0 fail=0
check() { if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $*"; fi; }
build() { dotnet mgcb /reference:"$dll" /importer:FontDescriptionImporter /processor:DefaultFontProcessor /build:Font.spritefont >/dev/null; }
has() { LC_ALL=C grep -qF "$1" Font.xnb; }
printf 'Hé€\n' > GameCharacters.txt
check build
check has €
printf 'Hé\n' > GameCharacters.txt
check build
check eval '! has €'
rm GameCharacters.txt Font.xnb
check eval '! build'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
