#!/bin/sh
# Maps the update server's host names to this machine (127.0.0.1), where servidor.py answers; adds only what is missing.
for nome in arquivos.example arquivos.sistema.example; do
    awk -v n="$nome" '$1 == "127.0.0.1" { for (i = 2; i <= NF; i++) if ($i == n) f = 1 } END { exit !f }' /etc/hosts ||
        echo "127.0.0.1 $nome" >> /etc/hosts
done
