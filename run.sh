#!/bin/bash
# ./run.sh test   builds everything, starts the stand-in SQL server on a fresh data folder, runs
#                 the tests under Xvfb and stops the server again.
# ./run.sh start  builds, starts the stand-in on data/ (kept between runs) and the program.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
port=14330
dotnet build tests/LegalDesk.Tests.csproj -v q -nologo
standin=stubs/SqlServer/bin/Debug/net48/SqlServer.exe
wait_port() { for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && return 0; sleep 0.2; done; return 1; }
case "$1" in
test)
    data=$(mktemp -d)
    mono $standin $port "$data" > "$data/standin.log" 2>&1 &
    server=$!
    trap 'kill $server 2>/dev/null; rm -rf "$data"' EXIT
    wait_port
    runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    xvfb-run -a mono $runner tests/bin/Debug/net48/LegalDesk.Tests.dll -parallel none "${@:2}"
    ;;
start)
    mono $standin $port data > standin.log 2>&1 &
    server=$!
    trap 'kill $server 2>/dev/null' EXIT
    wait_port
    mono bin/Debug/net48/LegalDesk.exe
    ;;
*)
    echo "usage: ./run.sh test | start"; exit 2
    ;;
esac
