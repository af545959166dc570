#!/usr/bin/env bash
dotnet build -v q >/dev/null || exit 1
h='400 240\n'
out=$(printf "400 330\n\n$h$h$h${h}200 240 400 140\n\n\n\n\nEscape\n$h" | dotnet run --no-build)
mapfile -t frames < <(grep ^background <<<"$out")
passed=0 failed=0
check() { if [[ $2 == $3 ]]; then ((++passed)); else ((++failed)); echo "FAIL: $1"; fi; }
check start "$out" $'Start\nI/UnityApp: Start: \n*'
check tap "$(grep -A1 'hit: background' <<<"$out")" '*alpha 1'
check zoom "${frames[5]}" '*scale 2, heart scale 1.75, alpha 0.7'
check pan "${frames[6]}" 'background (0.5, 1.01, 1)*'
check release "${frames[10]}" 'background (0, 1, 1) scale 1, heart scale 1, alpha 1'
check quit ${#frames[@]} 11
echo "$passed passed, $failed failed"
((!failed))
