#!/usr/bin/env bash
# Runs RunExe's Install and Commit through bin/Setup.exe, for each outcome of the launch.
passed=0 failed=0
result() { if [ "$2" = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
tmp=$(mktemp -d)

# launch: the program named by "path" is started
printf '#!/bin/sh\ntouch "%s/marker"\n' "$tmp" > "$tmp/program"
chmod +x "$tmp/program"
timeout 30 mono bin/Setup.exe "$tmp/program"
for i in $(seq 50); do [ -e "$tmp/marker" ] && break; sleep 0.1; done
[ -e "$tmp/marker" ]; result launch $?

# warning: a path that can't be launched brings up the warning box, and Return closes it
mono bin/Setup.exe "$tmp/missing" & setup=$!
timeout 30 xdotool search --sync --name 'An error occurred' windowfocus --sync key --window %1 Return
shown=$?
[ $shown = 0 ] || kill $setup
wait $setup; result warning $(( $? | shown ))

rm -rf "$tmp"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
