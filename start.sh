#!/usr/bin/env bash
# Starts the game server stand-in and the game (the host example with Main) together, on a fresh
# copy of 001_PririVia/GameData in ./run; the device's storage (run/Persistent: PlayerPrefs, downloads)
# is kept from one start to the next. Typed commands go to the game on stdin (see
# player/Host.cs Execute); options are passed to the host (--fast). The server logs to run/server.log.
set -e
cd "$(dirname "$0")"
mkdir -p run && find run -mindepth 1 -maxdepth 1 ! -name Persistent -exec rm -rf {} + && cp -r 001_PririVia/GameData/. run
# A phone reads the same data as its streaming assets (UNITY_PLATFORM=Android).
mkdir -p run/Project/Assets/StreamingAssets && ln -s ../../../Bin/Windows run/Project/Assets/StreamingAssets/Android
for p in stubs/GameServer/GameServer.csproj player/player.csproj; do
  dotnet build $p -nologo -v q > run/build.log || { cat run/build.log; exit 1; }
done
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll --config run/Bin/Windows/config.bytes --templates run/templates --client run/Bin/Windows > run/server.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
UNITY_DATA_ROOT="$PWD/run" dotnet player/bin/Debug/net10.0/player.dll "$@"
