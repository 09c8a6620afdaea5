#!/usr/bin/env bash
# Builds everything and runs all tests under Mono. Starts (and stops) the MemberService stand-in
# on 127.0.0.1:8091 and an Xvfb display itself; ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
dotnet build NetCallCenter.slnx -nologo -v q
set +e
(cd tests/NetCallCenter.Tests/bin/Debug && "$root/stubs/run-with-stubs.sh" 8091 \
    mono xunit.console.exe NetCallCenter.Tests.dll -noshadow -appdomains denied -parallel none -nologo -xml "$root/tests/results.xml")
status=$?
set -e
python3 - "$root/tests/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status
