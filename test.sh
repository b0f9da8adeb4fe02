#!/usr/bin/env bash
# Installs what is missing (Debian's Mono packages, Xvfb), builds RenvaTra and runs all its tests
# under Mono; without a display they run under xvfb-run.
set -e -o pipefail
cd "$(dirname "$0")"
pacchetti="mono-runtime mono-devel libmono-system-windows-forms4.0-cil libmono-system-drawing4.0-cil xvfb xauth"
if ! dpkg -s $pacchetti >/dev/null 2>&1; then
  sudo=""
  [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y $pacchetti
fi
dotnet build RenvaTra.sln
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
schermo=""
[ -n "$DISPLAY" ] || schermo="xvfb-run -a"
esito=$(mktemp)
stato=0
$schermo mono "$runner" tests/bin/Debug/net48/RenvaTra.Tests.dll -parallel none | tee "$esito" || stato=$?
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$esito" |
  { read totale errori falliti saltati; echo "$((totale - falliti - saltati)) passed, $((falliti + errori)) failed"; }
rm -f "$esito"
exit $stato
