#!/bin/bash
# Runs the tests: PostgreSQL cluster and role cae (the tests make their database cae_alta_test themselves).
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/db.sh
dotnet test tests/cae_alta.Tests.csproj "$@"
