#!/bin/sh
# Stand-in build for user32.dll: compiles user32.c into OUTDIR/libtvams_user32.so (OUTDIR = $1, default: this folder).
set -e
here=$(cd "$(dirname "$0")" && pwd)
out=${1:-$here}
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -o "$out/libtvams_user32.so" "$here/user32.c"
