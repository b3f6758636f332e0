#!/usr/bin/env bash
# Builds if needed and starts one program: ./start.sh SmartCitizenUI | ./start.sh EmployeeID
# (with no desktop: xvfb-run -a ./start.sh SmartCitizenUI).
# The stand-ins read their input from CARD_DIR (chip cards, default ./card) and WEBCAM_DIR
# (one sub-folder of images per webcam, default ./webcam).
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
case "${1:-}" in
  SmartCitizenUI) project=SmartCitizenUI ;;
  EmployeeID) project=EmployeeID ;;
  *) echo "usage: $0 SmartCitizenUI|EmployeeID" >&2; exit 2 ;;
esac
bin="$root/$project/bin/Debug/net48"
[ -f "$bin/$1.exe" ] || dotnet build "$root/$project/$1.csproj" -nologo -v q
export CARD_DIR="${CARD_DIR:-$root/card}" WEBCAM_DIR="${WEBCAM_DIR:-$root/webcam}"
mkdir -p "$CARD_DIR" "$WEBCAM_DIR"
cd "$bin"
exec mono "$1.exe"
