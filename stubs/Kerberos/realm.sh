#!/bin/bash
# Stand-in for Windows sign-in (the domain): sets up a local Kerberos realm from Debian's krb5-kdc; the principal of the
# user who runs it, its key in the user's client keytab (tickets renew by themselves, as a Windows logon's do) and a
# ticket now; the SQL Server names MSSQLSvc/<host> and MSSQLSvc/<host>:<port> for localhost and this machine's names at
# port 1433 and each port given, their keys in the default keytab (/etc/krb5.keytab) that the SQL Server stand-in checks
# tickets with. Runs again without harm.  Usage (as root): realm.sh [port...]
set -e
REALM=LOCAL.LAN
KDC=/etc/krb5kdc
if ! grep -q "default_realm = $REALM" /etc/krb5.conf 2>/dev/null; then
    cat > /etc/krb5.conf <<END
[libdefaults]
    default_realm = $REALM
    dns_lookup_kdc = false
    dns_lookup_realm = false
    dns_canonicalize_hostname = false
    rdns = false
[realms]
    $REALM = {
        kdc = 127.0.0.1:88
    }
END
    mkdir -p $KDC
    cat > $KDC/kdc.conf <<END
[kdcdefaults]
    kdc_listen = 127.0.0.1:88
    kdc_tcp_listen = 127.0.0.1:88
[realms]
    $REALM = {
        database_name = /var/lib/krb5kdc/principal
        key_stash_file = $KDC/stash
        max_life = 10h 0m 0s
    }
END
fi
[ -f $KDC/stash ] || kdb5_util create -s -r $REALM -P "$(head -c 24 /dev/urandom | base64)" > /dev/null
grep -qs krb5kdc "/proc/$(cat /run/krb5kdc.pid 2> /dev/null)/cmdline" || krb5kdc -P /run/krb5kdc.pid
# principal: adds it with a random key and puts the key in keytab, unless it is there already.
principal() {
    kadmin.local -q "getprinc $1" 2>&1 | grep -q "^Principal: " && klist -k "$2" 2> /dev/null | grep -q " $1@$REALM\$" && return
    kadmin.local -q "addprinc -randkey $1" > /dev/null 2>&1 || true
    kadmin.local -q "ktadd -k $2 $1" > /dev/null
}
user=$(id -un)
client=/etc/krb5/user/$(id -u)/client.keytab
mkdir -p "$(dirname $client)"
principal "$user" "$client"
# SqlClient asks for MSSQLSvc/<host name the address resolves to>, with ":<port>" when the data source names a port.
for host in $(printf '%s\n' localhost "$(hostname)" "$(hostname -f 2> /dev/null)" | sort -u); do
    for spn in "MSSQLSvc/$host" "MSSQLSvc/$host:1433" "${@/#/MSSQLSvc/$host:}"; do principal "$spn" /etc/krb5.keytab; done
done
kinit -k -t "$client" "$user"
