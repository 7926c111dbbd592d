#!/bin/bash
# Starts the program as a user would: builds it, starts the stand-ins it talks to, then opens its window
# (on $DISPLAY, or on a new Xvfb display when there is none).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
# The SQL Server stand-in on 1433 (sa password Senha@123), its databases in sqldados/; the first start creates LanriLin.
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -v q -nologo
SQL=stubs/SqlServer/bin/Release/net48/SqlServer.exe
mono $SQL 1433 sqldados 'Senha@123' &
trap "kill $!" EXIT
until (exec 3<> /dev/tcp/127.0.0.1/1433) 2> /dev/null; do sleep 0.2; done
[ -f sqldados/LanriLin.mdf ] || mono $SQL script 1433 'Senha@123' stubs/SqlServer/LanriLin.sql
# ConfiguracoesRede.ObterIPLocal needs an IPv4 address for the host name.
getent ahostsv4 "$(hostname)" > /dev/null || echo "127.0.0.1 $(hostname)" >> /etc/hosts
export MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    xvfb-run -a -s "-screen 0 1280x1024x24" mono atualizadorNFeBasico.exe /naominimizar "$@"
else
    mono atualizadorNFeBasico.exe /naominimizar "$@"
fi
