#!/usr/bin/env bash
# Installs what is missing (Debian), builds everything and runs all tests under mono.
# Starts, for the tests, Xvfb, the label service stand-in and cupsd with a PDF printer, and stops them.
set -u
cd "$(dirname "$0")"

need=""
for p in mono-complete xvfb libsqlite3-0 sqlite3 cups printer-driver-cups-pdf poppler-utils; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi

dotnet build Etiquetas.slnx -v q -nologo || exit 1

export MONO_IOMAP=all
# The tests get their own per-user folder, so they never touch the user's local database.
export XDG_DATA_HOME="$(mktemp -d)"
pids=""
cleanup() { [ -n "$pids" ] && kill $pids 2>/dev/null; rm -rf "$XDG_DATA_HOME"; }
trap cleanup EXIT
trap "exit 1" INT TERM

Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
pids="$pids $!"
export DISPLAY=:97

if [ -f stubs/ServicoEtiquetas/bin/Debug/ServicoEtiquetas.exe ]; then
    ( cd stubs/ServicoEtiquetas/bin/Debug && exec mono ServicoEtiquetas.exe ) > /tmp/servico-etiquetas.log 2>&1 &
    pids="$pids $!"
    for i in $(seq 1 60); do grep -q "listening" /tmp/servico-etiquetas.log 2>/dev/null && break; sleep 0.5; done
fi

if command -v cupsd >/dev/null; then
    pgrep -x cupsd >/dev/null || cupsd
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
status=0
for proj in $(grep -o 'tests/[^"]*\.csproj' Etiquetas.slnx); do
    dll="$(dirname "$proj")/bin/Debug/$(basename "$proj" .csproj).dll"
    echo "== $dll"
    ( cd "$(dirname "$dll")" && mono "$runner" "$(basename "$dll")" -noshadow ) || status=1
done
exit $status
