#!/bin/bash
# Starts the program as a user would: builds it, starts the stand-ins it talks to, then opens its window
# (on $DISPLAY, or on a new Xvfb display when there is none).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
# ConfiguracoesRede.ObterIPLocal needs an IPv4 address for the host name.
getent ahostsv4 "$(hostname)" > /dev/null || echo "127.0.0.1 $(hostname)" >> /etc/hosts
export MONO_IOMAP=all
# Where backup e-mails and FTP copies go in a try: SMTP on 127.0.0.1:2525 (mail kept in a maildir) and FTP on
# 127.0.0.1:2121 (user and password backup).
locais=$(mktemp -d)
mkdir "$locais/ftp"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$locais/emails" &
/usr/bin/python3 stubs/ServidorFTP/servidor_ftp.py "$locais/ftp" 2121 backup backup > /dev/null 2>&1 &
echo "E-mails received: $locais/emails/new; FTP folder: $locais/ftp"
cd src/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono atualizadorNFeBasico.exe /naominimizar "$@"
fi
exec mono atualizadorNFeBasico.exe /naominimizar "$@"
