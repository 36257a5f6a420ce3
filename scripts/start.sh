#!/usr/bin/env bash
# Starts MariaDB and loads the schema when missing, the recap service when none answers, then the
# program under mono on $DISPLAY.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh apotek
dotnet build src/SoftwareApotek.csproj -v q -nologo
dotnet build stubs/RekapService/RekapService.csproj -v q -nologo
if ! curl -s -o /dev/null http://127.0.0.1:5080/rekap/; then
  (mono stubs/RekapService/bin/Debug/net48/RekapService.exe http://127.0.0.1:5080/rekap/ \
    "Server=127.0.0.1;Database=apotek;User ID=apotek;Password=apotek" >/tmp/rekap.log 2>&1 &)
fi
MONO_IOMAP=all exec mono src/bin/Debug/net48/SoftwareApotek.exe
