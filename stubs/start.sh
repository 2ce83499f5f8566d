#!/bin/bash
# Starts one program of build/ as a user would here: the web-service stand-in
# (stubs/server/server.py) as the HTTP proxy, MONO_IOMAP=all, and an X display.
#   stubs/start.sh TorreRel.exe
#   stubs/start.sh VIPUpdate.exe <download address> <archive> <program to restart>
# TORREREL_PORT picks the server's port (18080), TORREREL_FILES the folder whose sub-folders
# it hands out as <name>.rar (stubs/server/files).
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$here")
port=${TORREREL_PORT:-18080}
program=$1
shift
. "$here/display.sh"
if ! (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null; then
	python3 "$here/server/server.py" --port "$port" --files "${TORREREL_FILES:-$here/server/files}" \
		--rar "$root/build/rar.exe" > "$root/build/server.log" 2>&1 &
	for i in 1 2 3 4 5 6 7 8 9 10; do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.3; done
fi
export http_proxy=http://127.0.0.1:$port/ MONO_IOMAP=all LANG=${LANG:-C.UTF-8} PATH="$here/bin:$PATH"
exec mono "$root/build/$program" "$@"
