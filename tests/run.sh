#!/bin/sh
# Builds the tool, then runs it under Mono and checks each job.
cd "$(dirname "$0")/.." && dotnet build src >/dev/null || exit 1
pass=0 fail=0
run() { out=$(mono src/bin/Debug/net48/WindowActiveTool.exe "$@" 2>/dev/null); }
check() { if "$@"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $name"; fi; }
listed() { echo "$out" | grep -q "^$1[^0-9]"; }

name="activates a running process and lists it and this shell"
sleep 30 & pid=$!
check eval 'run $pid && listed $pid && listed $$'
kill $pid

name="lists the processes for an id that has ended"
true & pid=$!; wait $pid
check eval 'run $pid && listed $$ && ! listed $pid'

name="throws with no argument"
check eval '! run'
name="throws with a non-numeric argument"
check eval '! run abc'

echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
