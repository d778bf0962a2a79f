#!/usr/bin/env bash
# Builds everything, starts the server stand-in on an empty data folder and runs the tests
# under Mono and Xvfb. Ends with a line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build sam3.slnx -v q -nologo
mkdir -p tests/TestResults
work=$(mktemp -d)
# A home of its own: the program's saved settings start empty, and sound goes to ALSA's null device.
mkdir -p "$work/data" "$work/home"
printf 'pcm.!default { type null }\nctl.!default { type null }\n' > "$work/home/.asoundrc"
port=${SAM3_PORT:-1558}
dotnet stubs/sam3_server/bin/Debug/net10.0/sam3_server.dll --data "$work/data" --port "$port" > "$work/server.log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true; rm -rf "$work"' EXIT
for i in $(seq 1 50); do curl -s -o /dev/null "http://127.0.0.1:$port/" && break; sleep 0.2; done
# The runner starts from the tests' output folder, so the program's start folder (where
# Report_PrintExt2 finds melvario_printclient.exe) is that folder; print-outs go to $SAM3_PRINTOUT.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* tests/bin/Debug/
runner=tests/bin/Debug/xunit.console.exe
export SAM3_PRINTOUT="$work/printout"
# A native crash ends Mono at once with its report: the native backtrace it would take through a forked debugger
# hangs when the crash holds the allocator's lock (seen on Arm). The time limit ends any other hang; a whole run
# takes 16 to 25 minutes on two cores.
export MONO_DEBUG=no-gdb-backtrace
# A nursery this size collects about once in four or five tests instead of 7 to 13 times in each, so what the windows leave is
# finalized at a test's end (tests/Ui.cs) and seldom while the user-interface thread works (see the README).
export MONO_GC_PARAMS=nursery-size=128m
rm -f tests/TestResults/results.xml
set +e
HOME="$work/home" timeout -k 30 2700 xvfb-run -a mono "$runner" tests/bin/Debug/sam3_tests.dll -noshadow -xml tests/TestResults/results.xml "$@"
rc=$?
set -e
[ -f tests/TestResults/results.xml ] || { echo "the test runner ended without its results (code $rc)"; exit 1; }
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse('tests/TestResults/results.xml').getroot()
p = sum(int(a.get('passed', 0)) for a in r.iter('assembly'))
f = sum(int(a.get('failed', 0)) for a in r.iter('assembly'))
print(f"{p} passed, {f} failed")
PY
exit $rc
