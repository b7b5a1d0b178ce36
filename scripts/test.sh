#!/usr/bin/env bash
# From a clean checkout: installs the site's npm packages, builds, starts the site (scripts/start.sh) with fresh
# demo data, and runs the tests over HTTP.
set -euo pipefail
cd "$(dirname "$0")/.."
npm ci --prefix site --no-audit --no-fund
dotnet build src
bash scripts/start.sh
dotnet test tests/Pharmacy.Tests
