#!/bin/bash
# Installs what is missing, builds, and runs the tests under Xvfb with the stand-ins of stubs/.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth
fi
# The vault's rescan looks for the diskpart stand-in on PATH.
mkdir -p .stand-ins
sh stubs/lay-out .stand-ins
PATH="$PWD/.stand-ins:$PATH" xvfb-run -a dotnet test tests/SQFUtility.Tests.csproj
