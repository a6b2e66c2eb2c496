#!/bin/bash
# Builds the program and starts it from its output folder with the stand-ins of stubs/ laid out
# there, and the sample drive table, which the program then keeps, as its drives.txt.
set -e
cd "$(dirname "$0")"
dotnet build src/SQFUtility.csproj
cd src/bin/Debug/net48
sh ../../../../stubs/lay-out .
[ -f drives.txt ] || cp ../../../../stubs/drives.txt .
exec mono SQFUtility.exe
