# Stand-in for the update server (arquivos.example, arquivos.sistema.example) and the update API (localhost:5000).
# Usage: servidor.py FOLDER [PORT...]  (ports 80 and 5000 unless given)
# Serves FOLDER's files. A request for X.rar or X.zip that is not a file but whose X is a folder gets that folder
# zipped (fixed times, so the same bytes each time). GET /v1/atualizacao/{cnpj} answers the version number that
# FOLDER/atualizacoes.json ({"cnpj": version}) gives that CNPJ, or 404.
import functools, io, json, os, sys, threading, zipfile
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer

pasta = os.path.abspath(sys.argv[1])
portas = [int(p) for p in sys.argv[2:]] or [80, 5000]


class Handler(SimpleHTTPRequestHandler):
    def do_GET(self):
        caminho = self.path.split("?")[0]
        if caminho.startswith("/v1/atualizacao/"):
            with open(os.path.join(pasta, "atualizacoes.json"), encoding="utf-8") as f:
                versao = json.load(f).get(caminho.rsplit("/", 1)[1])
            return self.responder(str(versao).encode(), "application/json") if versao is not None else self.send_error(404)
        local = self.translate_path(caminho)
        base, ext = os.path.splitext(local)
        if ext in (".rar", ".zip") and not os.path.exists(local) and os.path.isdir(base):
            return self.responder(zipar(base), "application/octet-stream")
        super().do_GET()

    def responder(self, corpo, tipo):
        self.send_response(200)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(corpo)))
        self.end_headers()
        self.wfile.write(corpo)


def zipar(origem):
    dados = io.BytesIO()
    with zipfile.ZipFile(dados, "w", zipfile.ZIP_DEFLATED) as z:
        for raiz, dirs, arquivos in os.walk(origem):
            dirs.sort()
            for nome in sorted(arquivos):
                arquivo = os.path.join(raiz, nome)
                info = zipfile.ZipInfo(os.path.relpath(arquivo, origem).replace(os.sep, "/"), (1980, 1, 1, 0, 0, 0))
                info.compress_type = zipfile.ZIP_DEFLATED
                with open(arquivo, "rb") as f:
                    z.writestr(info, f.read())
    return dados.getvalue()


servidores = [ThreadingHTTPServer(("127.0.0.1", p), functools.partial(Handler, directory=pasta)) for p in portas]
for s in servidores[1:]:
    threading.Thread(target=s.serve_forever, daemon=True).start()
servidores[0].serve_forever()
