#!/bin/sh
# Builds the tool, then runs it under Mono and checks each job.
cd "$(dirname "$0")/.." && dotnet build src >/dev/null || exit 1
pass=0 fail=0
run() { out=$(mono src/bin/Debug/net48/WindowActiveTool.exe "$@" 2>/dev/null); }
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
listed() { echo "$out" | grep -q "^$1	.*	[0-9]*$"; }

sleep 30 & pid=$!
check "activates a running process and lists it and this shell" 'run $pid && listed $pid && listed $$'
kill $pid

true & pid=$!; wait $pid
check "lists the processes for an id that has ended" 'run $pid && listed $$ && ! listed $pid'

check "throws with no argument" '! run'
check "throws with a non-numeric argument" '! run abc'

echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
