#!/usr/bin/env bash
# Stands in for SQL Server: builds the TDS stand-in if needed, starts it in the background, waits until its port accepts connections and prints its pid.
# usage: stubs/SqlServer/start.sh [PORT (14330)] [DB FILE (./tvams.db)] [more options: --schema FILE --log FILE]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${1:-14330}"
db="${2:-$PWD/tvams.db}"
shift $(( $# < 2 ? $# : 2 ))
dll="$here/bin/Release/net10.0/SqlServer.dll"
if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
    dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >&2
fi
if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    echo "port $port is already in use" >&2
    exit 1
fi
out="${db%.*}.out"
nohup dotnet "$dll" --port "$port" --db "$db" "$@" > "$out" 2>&1 < /dev/null &
pid=$!
for _ in $(seq 1 600); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "$pid"
        exit 0
    fi
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "the SQL Server stand-in exited:" >&2
        cat "$out" >&2
        exit 1
    fi
    sleep 0.1
done
echo "the SQL Server stand-in did not open port $port in 60 s" >&2
kill "$pid"
exit 1
