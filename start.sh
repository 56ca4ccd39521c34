#!/bin/sh
# Builds the program and the stand-ins, starts the store stand-in, then the program with the browser
# engine stand-in, and stops the store when the program exits. PORT sets the store's port (8642).
cd "$(dirname "$0")" || exit 1
PORT=${PORT:-8642}
for project in src stubs/browser stubs/store; do
  dotnet build "$project" -v q -nologo > /dev/null || exit 1
done
mono stubs/store/bin/Debug/net48/store.exe "$PORT" &
STORE=$!
trap 'kill $STORE' EXIT
sleep 1
MONO_BROWSER_ENGINE=webkit MONO_PATH="$PWD/stubs/browser/bin/Debug/net48" http_proxy="http://127.0.0.1:$PORT" \
  PATH="$PWD/stubs:$PATH" mono src/bin/Debug/net48/DealExtremeManager.exe
