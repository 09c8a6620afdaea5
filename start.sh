#!/usr/bin/env bash
# Starts the MemberService stand-in on 127.0.0.1:8090 and the program under Mono (Xvfb when there
# is no display). Builds first if needed. Log in as company c100, operator 8001, password 123456.
set -euo pipefail
cd "$(dirname "$0")"
[ -f 002_NetCallCenter/bin/Debug/NetCallCenter.exe ] || dotnet build NetCallCenter.slnx -nologo -v q
export MONO_IOMAP=all
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :88 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 & pids+=($!)
    export DISPLAY=:88
fi
mono stubs/MemberService/bin/Debug/MemberService.Stub.exe 8090 & pids+=($!)
for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/8090) 2>/dev/null && break; sleep 0.2; done
cd 002_NetCallCenter/bin/Debug
mono NetCallCenter.exe
