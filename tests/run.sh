#!/usr/bin/env bash
# Builds the chat, feeds it each tests/*.in and compares what it prints with the matching .out.
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || exit 1
passed=0 failed=0
for input in tests/*.in; do
  if bin/Debug/net10.0/Program < "$input" | cmp -s - "${input%.in}.out"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL $input"; fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
