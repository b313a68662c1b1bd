#!/usr/bin/env bash
# Starts the program: the stand-in server unless it already answers, then the client (under a
# virtual display where there is none). The client parses dates day first, so it runs in German.
set -eu
cd "$(dirname "$0")"
if ! command -v mono > /dev/null || ! command -v xvfb-run > /dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb > /dev/null
fi
if ! locale -a | grep -qx de_DE.utf8; then
  [ -f /usr/share/i18n/locales/de_DE ] || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq locales > /dev/null; }
  localedef -i de_DE -f UTF-8 de_DE.UTF-8
fi
dotnet build src/TimerTaskClient.csproj --nologo -v q -clp:ErrorsOnly
bash stubs/server/run.sh
if [ -n "${DISPLAY:-}" ]; then
  LANG=de_DE.UTF-8 mono src/bin/Debug/net48/TimerTaskClient.exe
else
  LANG=de_DE.UTF-8 xvfb-run -a mono src/bin/Debug/net48/TimerTaskClient.exe
fi
