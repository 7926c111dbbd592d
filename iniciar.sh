#!/bin/bash
# Starts the program as a user would: builds it, starts the stand-ins it talks to, then opens its window
# (on $DISPLAY, or on a new Xvfb display when there is none).
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
# ConfiguracoesRede.ObterIPLocal needs an IPv4 address for the host name.
getent ahostsv4 "$(hostname)" > /dev/null || echo "127.0.0.1 $(hostname)" >> /etc/hosts
# Windows sign-in: the local Kerberos realm. The SQL Server stand-in as the default local instance (localhost:1433, sa
# without a password), holding the LanriLin database from its first start.
stubs/Kerberos/realm.sh
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -v q -nologo
SQLDIR=${SQLSERVER_STANDIN_DIR:-$HOME/.sqlserver-standin}
if ! (exec 3<> /dev/tcp/127.0.0.1/1433) 2> /dev/null; then
    mono stubs/SqlServer/bin/Release/net48/SqlServer.exe 1433 "$SQLDIR" > /dev/null &
    echo $! > src/bin/Debug/net48/MSSQLSERVER.pid
    trap "kill $!" EXIT
    until (exec 3<> /dev/tcp/127.0.0.1/1433) 2> /dev/null; do sleep 0.2; done
    [ -f "$SQLDIR/LanriLin.mdf" ] || mono stubs/SqlServer/bin/Release/net48/SqlServer.exe script 1433 "" stubs/SqlServer/LanriLin.sql
fi
# Windows services (stubs/System.ServiceProcess): the table beside the exe, whose MSSQLSERVER is the stand-in as
# started above (its pid in MSSQLSERVER.pid), so that the program can stop and start it.
printf 'MSSQLSERVER\tSQL Server (MSSQLSERVER)\tmono "%s" 1433 "%s"\nSQLBrowser\tSQL Server Browser\tsleep infinity\n' \
    "$PWD/stubs/SqlServer/bin/Release/net48/SqlServer.exe" "$SQLDIR" > src/bin/Debug/net48/servicos.txt
# The mail server stand-in on 127.0.0.1:2525 (suporte@exemplo.local, Senha@123), saving what arrives in $SMTP_STANDIN_DIR.
(exec 3<> /dev/tcp/127.0.0.1/2525) 2> /dev/null || /usr/bin/python3 stubs/ServidorSMTP/servidor_smtp.py \
    "${SMTP_STANDIN_DIR:-$HOME/.smtp-standin}" 2525 suporte@exemplo.local 'Senha@123' > /dev/null 2>&1 &
# The update server (stubs/ServidorAtualizacao) on ports 80 and 5000; the hosts file maps its host names here.
sh stubs/ServidorAtualizacao/hosts.sh
kill -0 "$(cat src/bin/Debug/net48/ServidorAtualizacao.pid 2> /dev/null)" 2> /dev/null || { python3 stubs/ServidorAtualizacao/servidor.py \
    stubs/ServidorAtualizacao/dados > /dev/null 2>&1 & echo $! > src/bin/Debug/net48/ServidorAtualizacao.pid; }
# TryERP.exe and ObsaRix.exe (stubs/ObsaRix) in Atualizacao\ as an earlier full update left them: updates extracted over
# them keep their executable bit, which the copies to the installation take on (see README).
a=src/bin/Debug/net48/Atualizacao; mkdir -p $a/Cliente $a/Servidor $a/Scripts
[ -e $a/Servidor/ObsaRix.exe ] || gcc -o $a/Servidor/ObsaRix.exe stubs/ObsaRix/ObsaRix.c
[ -e $a/Cliente/TryERP.exe ] || cp $a/Servidor/ObsaRix.exe $a/Cliente/TryERP.exe
# The desktop folder the update's shortcuts go to (Environment.SpecialFolder.DesktopDirectory).
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all
# The FTP server for backup copies on localhost:2121 (user and password backup), its folder in $FTP_STANDIN_DIR, offering
# explicit TLS with a certificate for localhost made on its first start and trusted in Mono's store (a subject of its own).
mkdir -p "${FTP_STANDIN_DIR:=$HOME/.ftp-standin}"
if [ ! -f "$FTP_STANDIN_DIR.pem" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost/O=ftp-standin-$(date +%s)" -addext subjectAltName=DNS:localhost \
        -keyout "$FTP_STANDIN_DIR.key" -out "$FTP_STANDIN_DIR.crt" 2> /dev/null
    cert-sync --quiet --user "$FTP_STANDIN_DIR.crt"
    cat "$FTP_STANDIN_DIR.crt" "$FTP_STANDIN_DIR.key" > "$FTP_STANDIN_DIR.pem"
fi
(exec 3<> /dev/tcp/127.0.0.1/2121) 2> /dev/null || /usr/bin/python3 stubs/ServidorFTP/servidor_ftp.py "$FTP_STANDIN_DIR" 2121 backup backup \
    "$FTP_STANDIN_DIR.pem" > /dev/null 2>&1 &
# Windows' Control Panel (stubs/PainelControle/control.exe), which the network setup opens, records in $CONTROL_STANDIN_LOG.
export PATH="$PWD/stubs/PainelControle:$PATH"
cd src/bin/Debug/net48
# Servidor's UDP packets (setting enderecoEnvioUDP) go to this machine.
sed -i 's/"255.255.255.255"/"127.0.0.1"/' atualizadorNFeBasico.exe.config
if [ -z "$DISPLAY" ]; then
    xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" mono atualizadorNFeBasico.exe /naominimizar "$@"
else
    mono atualizadorNFeBasico.exe /naominimizar "$@"
fi
