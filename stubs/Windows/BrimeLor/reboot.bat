#!/bin/sh
# Stand-in for the product's script that restarts Windows 7 and 8 in safe mode (C:\Windows\BrimeLor\reboot.bat): it
# only records that it ran.
exec "$(dirname "$0")/record" "reboot.bat" "$@"
