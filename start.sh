#!/usr/bin/env bash
# Starts the editor: builds it if needed, starts the label service stand-in (and the PDF printer)
# in the background, then runs the program under mono on the current DISPLAY.
# Usage: bash start.sh [product reference]   (default: the first product of the local database)
set -u
cd "$(dirname "$0")"
exe=003_RalrotoEtiquetasWin/bin/Debug/RalrotoEtiquetasWin.exe
servico=stubs/ServicoEtiquetas/bin/Debug/ServicoEtiquetas.exe

# dotnet build is incremental: it only rebuilds what changed.
dotnet build 003_RalrotoEtiquetasWin/RalrotoEtiquetasWin.csproj -v q -nologo || exit 1
dotnet build stubs/ServicoEtiquetas/ServicoEtiquetas.csproj -v q -nologo || exit 1

export MONO_IOMAP=all
pid=""
if ! (exec 3<>/dev/tcp/localhost/8731) 2>/dev/null; then
    ( cd "$(dirname "$servico")" && exec mono "$(basename "$servico")" ) > /tmp/servico-etiquetas.log 2>&1 &
    pid=$!
    for i in $(seq 1 60); do grep -q "listening" /tmp/servico-etiquetas.log 2>/dev/null && break; sleep 0.5; done
fi
trap '[ -n "$pid" ] && kill $pid 2>/dev/null' EXIT

if command -v cupsd >/dev/null; then
    pgrep -x cupsd >/dev/null || cupsd
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi

cd "$(dirname "$exe")" && mono "$(basename "$exe")" "$@"
