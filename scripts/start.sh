#!/usr/bin/env bash
# Starts MariaDB and loads the schema when missing, then the program under mono on $DISPLAY.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh apotek
dotnet build src/SoftwareApotek.csproj -v q -nologo
MONO_IOMAP=all exec mono src/bin/Debug/net48/SoftwareApotek.exe
