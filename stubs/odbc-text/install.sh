#!/usr/bin/env bash
# Builds the stand-in for the Windows-only ODBC driver "Microsoft Text Driver (*.txt; *.csv)"
# (textdriver.c beside this script) and registers it with unixODBC under exactly that name.
# Safe to run again. Needs root: it writes /usr/local/lib and /etc/odbcinst.ini.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
name='Microsoft Text Driver (*.txt; *.csv)'
lib=/usr/local/lib/quanevan-odbc-text.so

gcc -shared -fPIC -O2 -o "$lib.tmp" "$here/textdriver.c"
mv "$lib.tmp" "$lib"

if ! odbcinst -q -d -n "$name" 2>/dev/null | grep -qx "Driver=$lib"; then
    ini="$(mktemp)"
    printf '[%s]\nDescription=QuaneVan stand-in for the Windows text driver\nDriver=%s\n' "$name" "$lib" > "$ini"
    odbcinst -i -d -f "$ini"
    rm -f "$ini"
fi
