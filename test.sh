#!/usr/bin/env bash
# Installs what is missing (Mono, libgdiplus, Xvfb), restores NuGet packages, builds everything and
# runs the xunit tests under Mono on a virtual display.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
if ! dpkg -s mono-complete libgdiplus xvfb >/dev/null 2>&1; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq mono-complete libgdiplus xvfb >/dev/null
fi
dotnet build IDChipReader.slnx -nologo -v q
runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
cd tests/bin/Debug/net48
set +e
xvfb-run -a mono "$runner" Tests.dll -noshadow | tee /tmp/xunit-$$.log
status=${PIPESTATUS[0]}
set -e
# The plain closing line: "N passed, N failed".
awk '/Tests  Total:/ { gsub(",", ""); print ($3 - $5 - $7 - $9) " passed, " ($5 + $7) " failed" }' /tmp/xunit-$$.log
rm -f /tmp/xunit-$$.log
exit $status
