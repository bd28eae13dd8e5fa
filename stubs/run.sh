#!/bin/bash
# Builds the program and starts it, or its tests, here on Linux/Mono with the stand-ins of stubs/:
# the device folder bind-mounted at /media/X360, the web-service stand-in on 127.0.0.1:5080, the
# credential store library beside the program, and SelsaRa.local.config pointing the settings at them.
#
#   bash stubs/run.sh start   build, then open the program (under xvfb-run unless DISPLAY is set)
#   bash stubs/run.sh test [xunit options]   build, then run the tests; ends with "N passed, N failed, N skipped"
#
# Needs root (mount) and the Debian packages named in the README.
set -euo pipefail
cd "$(dirname "$0")/.."
PORT=5080
APP=src/bin/Debug/net48
TESTS=tests/SelsaRa.Tests/bin/Debug/net48

if [ "${1:-}" = test ]; then
	dotnet build tests/SelsaRa.Tests/SelsaRa.Tests.csproj -nologo -v q
	BINS="$APP $TESTS"
else
	dotnet build src/SelsaRa.csproj -nologo -v q
	BINS="$APP"
fi

for bin in $BINS; do
	gcc -shared -fPIC -O2 -o "$bin/libadvapi32stub.so" stubs/credstore.c
	cat > "$bin/SelsaRa.local.config" <<EOF
<appSettings>
  <add key="DeviceVolumeLabel" value="/media/X360" />
  <add key="ServiceUrl" value="http://127.0.0.1:$PORT/" />
  <add key="InternetTestAddress" value="127.0.0.1" />
</appSettings>
EOF
done

bash stubs/device.sh mount
python3 stubs/server.py --port "$PORT" --version 3.25 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
sleep 1

export MONO_IOMAP=all
XRUN="xvfb-run -a"
[ -n "${DISPLAY:-}" ] && XRUN=

if [ "${1:-}" = test ]; then
	RUNNER=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
	LOG=$(mktemp)
	set +e
	HOME=$(mktemp -d) $XRUN mono "$RUNNER" "$TESTS/SelsaRa.Tests.dll" -noshadow "${@:2}" | tee "$LOG"
	status=${PIPESTATUS[0]}
	awk '/Total:/ {gsub(",","");printf "%d passed, %d failed, %d skipped\n",$3-$5-$7-$9,$5+$7,$9}' "$LOG"
	exit $status
fi
$XRUN mono "$APP/SelsaRa.exe"
