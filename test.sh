#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, the German locale), builds everything, starts a fresh
# stand-in server, runs all tests under a virtual display and stops the server again.
set -u
cd "$(dirname "$0")"
if ! command -v mono > /dev/null || ! command -v xvfb-run > /dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb > /dev/null || exit 1
fi
if ! locale -a | grep -qx de_DE.utf8; then
  [ -f /usr/share/i18n/locales/de_DE ] || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq locales > /dev/null; } || exit 1
  localedef -i de_DE -f UTF-8 de_DE.UTF-8 || exit 1
fi
dotnet build TimerTaskClient.sln --nologo -v q -clp:ErrorsOnly || exit 1
bash stubs/server/run.sh stop
bash stubs/server/run.sh || exit 1
log=$(mktemp)
LANG=de_DE.UTF-8 DOTNET_CLI_UI_LANGUAGE=en timeout 1200 xvfb-run -a dotnet test tests/TimerTaskClient.Tests --no-build --nologo | tee "$log"
status=${PIPESTATUS[0]}
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+).*/\2 passed, \1 failed/p' "$log"
rm -f "$log"
bash stubs/server/run.sh stop
exit $status
