#!/usr/bin/env bash
# Builds everything and runs all tests under Mono. Starts (and stops) the MemberService stand-in
# on 127.0.0.1:8091 and an Xvfb display itself; ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
dotnet build NetCallCenter.slnx -nologo -v q
export MONO_IOMAP=all
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :87 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 & pids+=($!)
    export DISPLAY=:87
fi
mono stubs/MemberService/bin/Debug/MemberService.Stub.exe 8091 & pids+=($!)
for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/8091) 2>/dev/null && break; sleep 0.2; done
cd tests/NetCallCenter.Tests/bin/Debug
set +e
mono xunit.console.exe NetCallCenter.Tests.dll -noshadow -appdomains denied -parallel none -nologo -xml "$root/tests/results.xml"
status=$?
set -e
python3 - "$root/tests/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status
