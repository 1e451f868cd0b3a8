#!/usr/bin/env bash
# Installs what a clean Debian machine lacks, builds the suite and runs its tests under Mono.
set -eo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth libgdiplus espeak-ng gcc make fonts-noto-cjk; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
export MONO_IOMAP=all
[ -d stubs/kernel32 ] && make -s -C stubs/kernel32
dotnet build StoryEditor.sln -nologo -v q
xvfb-run -a dotnet test tests/StoryEditor.Tests/StoryEditor.Tests.csproj --no-build -nologo 2>&1 | tee /tmp/storyeditor-test.log
# The plain closing line: N passed, N failed.
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' /tmp/storyeditor-test.log | tail -1
