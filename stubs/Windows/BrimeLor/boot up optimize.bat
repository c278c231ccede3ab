#!/bin/sh
# Stand-in for the product's boot-up optimization script (C:\Windows\BrimeLor\boot up optimize.bat): it
# only records that it ran.
exec "$(dirname "$0")/record" "boot up optimize.bat" "$@"
