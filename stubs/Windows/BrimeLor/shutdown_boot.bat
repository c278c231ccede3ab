#!/bin/sh
# Stand-in for the product's shutdown optimization script (C:\Windows\BrimeLor\shutdown_boot.bat): it
# only records that it ran.
exec "$(dirname "$0")/record" "shutdown_boot.bat" "$@"
