#!/bin/bash
# Starts the site (./start.sh), then runs the tests against it.
set -e
cd "$(dirname "$0")"
./start.sh
dotnet test tests/Dashboard.Tests.csproj -nologo
