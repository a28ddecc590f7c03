#!/usr/bin/env bash
# Installs what is needed, sets up the database, starts the application, runs every test, and
# stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
rm -f run/pids
trap 'if [ -f run/pids ]; then kill $(cat run/pids); fi' EXIT
bash scripts/start.sh
dotnet test tests/DataListDemo.Tests.csproj
