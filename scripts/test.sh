#!/usr/bin/env bash
# Builds and runs the tests on a clean checkout against a fresh apotek_test database.
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh apotek_test fresh
export MONO_IOMAP=all
# The screens' own code runs in the tests, so they get a display.
xvfb-run -a dotnet test tests/SoftwareApotek.Tests.csproj
