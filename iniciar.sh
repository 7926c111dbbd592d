#!/bin/bash
# Starts the program as a user would: builds it, starts the stand-ins it talks to, then opens its window
# (on $DISPLAY, or on a new Xvfb display when there is none).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
# ConfiguracoesRede.ObterIPLocal needs an IPv4 address for the host name.
getent ahostsv4 "$(hostname)" > /dev/null || echo "127.0.0.1 $(hostname)" >> /etc/hosts
# The mail server stand-in on 127.0.0.1:2525 (suporte@exemplo.local, Senha@123), saving what arrives in $SMTP_STANDIN_DIR.
(exec 3<> /dev/tcp/127.0.0.1/2525) 2> /dev/null || /usr/bin/python3 stubs/ServidorSMTP/servidor_smtp.py \
    "${SMTP_STANDIN_DIR:-$HOME/.smtp-standin}" 2525 suporte@exemplo.local 'Senha@123' > /dev/null 2>&1 &
export MONO_IOMAP=all
cd src/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono atualizadorNFeBasico.exe /naominimizar "$@"
fi
exec mono atualizadorNFeBasico.exe /naominimizar "$@"
