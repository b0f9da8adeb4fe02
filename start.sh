#!/usr/bin/env bash
# Starts RenvaTra: builds it when needed and, when the user has no archive yet, puts the sample
# archive where the program reads it.
set -e
cd "$(dirname "$0")"
exe=RenvaTra/bin/Debug/net48/RenvaTra.exe
[ -f "$exe" ] || dotnet build RenvaTra.sln
dati="${XDG_DATA_HOME:-$HOME/.local/share}/RenvaTra 1.0"
if [ ! -f "$dati/archivio_lotto.txt" ]; then
  mkdir -p "$dati"
  cp RenvaTra/archivio_lotto.txt "$dati/archivio_lotto.txt"
fi
MONO_IOMAP=all exec mono "$exe"
