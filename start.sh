#!/usr/bin/env bash
# Starts one program of the suite here (Mono, Xvfb when there is no display), with its stand-ins:
#   ./start.sh StoryEditor|StoryEditorUpdate|StoryTemplate|StoryDeadline|StoryLauncher|CStatusExample [args]
set -e
here=$(cd "$(dirname "$0")" && pwd)
name=${1:?usage: start.sh NAME [args]}; shift
[ -f "$here/bin/$name.exe" ] || dotnet build "$here/StoryEditor.sln" -nologo -v q
[ -d "$here/stubs/kernel32" ] && make -s -C "$here/stubs/kernel32"
port=${STORYEDITOR_SERVICES_PORT:-8765}
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  python3 "$here/stubs/services/server.py" "$port" &
  trap 'kill $! 2>/dev/null' EXIT
  sleep 0.5
fi
export MONO_IOMAP=all
export http_proxy="http://127.0.0.1:$port" HTTP_PROXY="http://127.0.0.1:$port" no_proxy=""
export PATH="$here/stubs/bin:$PATH"
if [ -n "${DISPLAY:-}" ]; then
  mono "$here/bin/$name.exe" "$@"
else
  xvfb-run -a mono "$here/bin/$name.exe" "$@"
fi
