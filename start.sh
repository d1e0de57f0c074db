#!/usr/bin/env bash
# Starts the stand-in server (stubs/WmsServer) and the program WMS.Man.exe against it; sign in as
# admin / 123456. Builds first when the program is not built yet. Without a display the program
# runs under xvfb-run; with one (DISPLAY set) it opens on that display. The server stops when the
# program exits.
set -euo pipefail
cd "$(dirname "$0")"
MAN=019_WMSMan/bin/Debug/net48
SRV=stubs/WmsServer/bin/Debug/net48
if [ ! -f "$MAN/WMS.Man.exe" ] || [ ! -f "$SRV/WmsServer.exe" ]; then
  dotnet build WMS.sln
fi
(cd "$SRV" && exec mono WmsServer.exe) &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
sleep 3
cd "$MAN"
if [ -n "${DISPLAY:-}" ]; then
  MONO_IOMAP=all mono WMS.Man.exe "$@"
else
  MONO_IOMAP=all xvfb-run -a mono WMS.Man.exe "$@"
fi
