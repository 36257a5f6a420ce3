#!/usr/bin/env bash
# Builds and runs the tests on a clean checkout against a fresh apotek_test database.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh apotek_test fresh
export MONO_IOMAP=all
# The recap service stand-in for the export test, on the address that tests/App.config names.
dotnet build stubs/RekapService/RekapService.csproj -v q -nologo
mono stubs/RekapService/bin/Debug/net48/RekapService.exe http://127.0.0.1:5081/rekap/ \
  "Server=127.0.0.1;Database=apotek_test;User ID=apotek;Password=apotek" &
rekap=$!
trap 'kill $rekap' EXIT
# The screens' own code runs in the tests, so they get a display.
xvfb-run -a dotnet test tests/SoftwareApotek.Tests.csproj --blame-hang-timeout 5m
