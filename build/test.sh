#!/bin/bash
# Builds the solution and runs every test project; ends with the line "N passed, N failed".
# net48 tests run under Mono (inside Xvfb, some open forms); net8 tests with dotnet test. MariaDB is started first.
set -u
cd "$(dirname "$0")/.."
ROOT=$PWD
export MONO_IOMAP=all
# The vendor's Zallarel server (read by the programs' start): this machine, never the vendor's address.
export BELVABEX_ZALLAREL_URL="${BELVABEX_ZALLAREL_URL:-http://127.0.0.1:5099/api/v2/}"
mariadb -h 127.0.0.1 -P 3306 -uerp -perp -e "select 1" >/dev/null 2>&1 || build/start-mariadb.sh "$ROOT/.mariadb" >/dev/null
dotnet build Belvabex.sln -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
OUT="$ROOT/TestResults"; rm -rf "$OUT"; mkdir -p "$OUT"
RUNNER="$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)/xunit.console.exe"
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  [ -f "$dll" ] || continue
  n=$(basename "$dll" .dll)
  # A test stuck on a window is stopped after 40 minutes.
  # Mono itself sometimes crashes (SIGSEGV in native code): an assembly that wrote no results runs once more, and
  # counts as one failure if it still has none.
  for i in 1 2; do
    (cd "$(dirname "$dll")" && xvfb-run -a timeout -k 10 2400 mono "$RUNNER" "$(basename "$dll")" -xml "$OUT/$n.xml" -noshadow)
    [ -f "$OUT/$n.xml" ] && break
  done
  [ -f "$OUT/$n.xml" ] || echo "$n" >> "$OUT/timeout.txt"
done
for p in tests/*/*.csproj; do
  grep -q '<TargetFramework>net48' "$p" && continue
  dotnet test "$p" --no-build -nologo --logger "trx;LogFileName=$OUT/$(basename "$p" .csproj).trx" || true
done
python3 - "$OUT" <<'PY'
import sys, glob, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob(sys.argv[1] + "/*.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed", 0)); f += int(a.get("failed", 0)) + int(a.get("errors", 0))
for x in glob.glob(sys.argv[1] + "/*.trx"):
    for c in ET.parse(x).getroot().iter():
        if c.tag.endswith("Counters"):
            p += int(c.get("passed", 0)); f += int(c.get("failed", 0)) + int(c.get("error", 0))
import os
t = sys.argv[1] + "/timeout.txt"
if os.path.exists(t): f += len(open(t).read().split())
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
