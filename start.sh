#!/usr/bin/env bash
# Starts the MemberService stand-in on 127.0.0.1:8090 and the program under Mono (Xvfb when there
# is no display). Builds first if needed. Log in as company c100, operator 8001, password 123456.
set -euo pipefail
cd "$(dirname "$0")"
[ -f NetCallCenter/bin/Debug/NetCallCenter.exe ] || dotnet build NetCallCenter.slnx -nologo -v q
cd NetCallCenter/bin/Debug
../../../stubs/run-with-stubs.sh 8090 mono NetCallCenter.exe
