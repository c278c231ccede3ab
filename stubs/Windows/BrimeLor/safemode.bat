#!/bin/sh
# Stand-in for the product's script that restarts Windows XP in safe mode (C:\Windows\BrimeLor\safemode.bat): it
# only records that it ran.
exec "$(dirname "$0")/record" "safemode.bat" "$@"
