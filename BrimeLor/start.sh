#!/bin/sh
# Starts BrimeLor under Mono (in Xvfb when no display is set), after `dotnet build Suite.slnx`.
# C:\Windows\... is looked up as /Windows/... under MONO_IOMAP: the stand-ins of stubs/Windows (and
# of stubs/WINDOWS, for the path spelled so) are linked in there, and SYSTEMROOT is \Windows (Mono reads no drive letter in a file path).
root=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p /Windows/Temp /Windows/Prefetch /Windows/Logs /Windows/System32/drivers/etc /WINDOWS && cp -rsf "$root/stubs/Windows/." /Windows/ && cp -rsf "$root/stubs/WINDOWS/." /WINDOWS/
# The hosts file that Website Block writes, empty as on a new Windows.
[ -f /Windows/System32/drivers/etc/hosts ] || : > /Windows/System32/drivers/etc/hosts
# Host value: the Windows product name (Module.GetOSName), which Mono's registry lacks.
reg="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/windows nt/currentversion"
if [ ! -f "$reg/values.xml" ]; then
    mkdir -p "$reg"
    printf '<values>\n<value name="ProductName"\ntype="string">%s</value>\n</values>\n' "${WINDOWS_PRODUCT_NAME:-Windows 7 Professional}" > "$reg/values.xml"
fi
# The user's temporary folder (%TEMP%), which the clean-up empties, as Windows keeps it under the
# local application data folder.
TEMP="${TEMP:-$HOME/.local/share/Temp}" && mkdir -p "$TEMP"
# The thumbnail cache folder of every Windows profile (%LOCALAPPDATA%\Microsoft\Windows\Explorer), which the clean-up empties.
mkdir -p "$HOME/.local/share/Microsoft/Windows/Explorer"
# The user's profile and roaming application data (%USERPROFILE%, %APPDATA%), where the browsers keep theirs.
USERPROFILE="${USERPROFILE:-$HOME}" APPDATA="${APPDATA:-$HOME/AppData/Roaming}" && mkdir -p "$APPDATA"
export PATH="$root/stubs:$PATH" MONO_IOMAP=all SYSTEMROOT='\Windows' TEMP USERPROFILE APPDATA
exe="$root/BrimeLor/bin/Debug/net48/BrimeLor.exe"
if [ -n "$DISPLAY" ]; then exec mono "$exe"; else exec xvfb-run -a mono "$exe"; fi
