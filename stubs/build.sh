#!/usr/bin/env bash
# Builds the C parts of the stand-ins into stubs/bin when their sources are newer.
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
build() { [ "$here/bin/$1" -nt "$here/$2" ] || gcc -O2 -Wall "${@:3}" -o "$here/bin/$1" "$here/$2"; }
build ptyshim.so ptyshim.c -shared -fPIC -ldl && build terminal terminal.c && build register register.c
