#!/usr/bin/env bash
# Installs and starts MariaDB with the project's user (setup-db.sh), then builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
bash setup-db.sh
export WMT_CONNECTION="${WMT_CONNECTION:-Server=localhost;Database=wmt;User=wmt;Password=wmt;GuidFormat=None;TreatTinyAsBoolean=false}"
dotnet test tests
