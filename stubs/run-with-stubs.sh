#!/usr/bin/env bash
# Runs a command with the stand-ins it needs here: the MemberService stand-in on 127.0.0.1:PORT and,
# when there is no display, an Xvfb display. Both are stopped when the command ends.
# Usage: stubs/run-with-stubs.sh PORT COMMAND [ARGS...]
set -euo pipefail
port=$1
shift
here=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
    display=":$((80 + port % 10))"
    Xvfb "$display" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 & pids+=($!)
    export DISPLAY=$display
fi
mono "$here/MemberService/bin/Debug/MemberService.Stub.exe" "$port" & pids+=($!)
for i in $(seq 1 100); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
"$@"
