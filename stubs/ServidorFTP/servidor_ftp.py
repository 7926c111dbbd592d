# Stand-in for the FTP server a backup is sent to: Debian's pyftpdlib on loopback, offering explicit TLS when a certificate
# is given, and requiring it when "exigir" follows.
# Usage: servidor_ftp.py FOLDER PORT USER PASSWORD [CERT.pem (certificate and key) [exigir]]
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler, TLS_FTPHandler
from pyftpdlib.servers import FTPServer

pasta, porta, usuario, senha = sys.argv[1], int(sys.argv[2]), sys.argv[3], sys.argv[4]
autorizador = DummyAuthorizer()
autorizador.add_user(usuario, senha, pasta, perm="elradfmw")
handler = FTPHandler
if len(sys.argv) > 5:
    handler = TLS_FTPHandler
    handler.certfile = sys.argv[5]
    handler.tls_control_required = handler.tls_data_required = sys.argv[6:] == ["exigir"]
handler.authorizer = autorizador
FTPServer(("127.0.0.1", porta), handler).serve_forever()
