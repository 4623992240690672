#!/usr/bin/env bash
# Starts TVAMS: builds it, starts the SQL Server stand-in if it is not running, runs TVAMS.exe under Mono.
set -euo pipefail
cd "$(dirname "$0")"
root="$PWD"
dotnet build src/TVAMS.csproj -nologo -v q
port=14330
data="${TVAMS_DATA:-$HOME/.tvams}"
mkdir -p "$data"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    stubs/SqlServer/start.sh "$port" "$data/tvams.db" --schema "$root/db/schema.sql" --log "$data/sql.log" >/dev/null
fi
# Mono's open/save dialogs start in the desktop folder, and refuse even a typed path while it is missing.
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all PATH="$root/stubs/Windows/bin:$PATH"
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
    exec mono TVAMS.exe
else
    exec xvfb-run -a mono TVAMS.exe
fi
