# Stand-in for the mail server the reports go through: Debian's aiosmtpd on loopback, offering AUTH (PLAIN, LOGIN)
# without TLS to the one user given (and required), and saving each message that arrives as FOLDER/N.eml.
# Usage: servidor_smtp.py FOLDER PORT USER PASSWORD
import os, sys, threading
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

pasta, porta, usuario, senha = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4]
os.makedirs(pasta, exist_ok=True)


def autenticar(servidor, sessao, envelope, mecanismo, dados):
    ok = dados.login.decode() == usuario and dados.password.decode() == senha
    return AuthResult(success=ok, handled=False)


class Gravar:
    async def handle_DATA(self, servidor, sessao, envelope):
        nome = os.path.join(pasta, "%d.eml" % (len(os.listdir(pasta)) + 1))
        with open(nome + ".tmp", "wb") as f:
            f.write(envelope.content)
        os.rename(nome + ".tmp", nome)
        return "250 OK"


Controller(Gravar(), hostname="127.0.0.1", port=porta, authenticator=autenticar, auth_required=True, auth_require_tls=False).start()
print("pronto", flush=True)
threading.Event().wait()
