using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// Starts two FTP servers (stubs/ServidorFTP, Debian's pyftpdlib) on free loopback ports, each serving its own
    /// folder: a plain one and one that requires explicit TLS with a certificate for localhost made here and
    /// trusted in the user's Mono store for as long as the fixture lives. Its subject is unique, so a certificate
    /// left in the store by an earlier run is never taken for it.
    /// </summary>
    public sealed class ServidorFtp : IDisposable
    {
        public const string Usuario = "backup", Senha = "Senha@FTP";
        public readonly int Porta = Ambiente.PortaLivre(), PortaTls = Ambiente.PortaLivre();
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        public string PastaTls => Path.Combine(Pasta, "tls");
        private readonly List<Process> processos = new List<Process>();
        private readonly string lojaMono = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono");
        private readonly List<string> confiados;

        public ServidorFtp()
        {
            Directory.CreateDirectory(Path.Combine(Pasta, "raiz"));
            Directory.CreateDirectory(PastaTls);
            string chave = Path.Combine(Pasta, "chave.pem"), certificado = Path.Combine(Pasta, "certificado.pem");
            Executar("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=localhost/O={Path.GetFileName(Pasta)} -addext subjectAltName=DNS:localhost -keyout \"{chave}\" -out \"{certificado}\"");
            var antes = ArquivosConfiados();
            Executar("cert-sync", $"--quiet --user \"{certificado}\"");
            confiados = ArquivosConfiados().Except(antes).ToList();
            File.WriteAllText(Path.Combine(Pasta, "tls.pem"), File.ReadAllText(certificado) + File.ReadAllText(chave));

            Iniciar(Path.Combine(Pasta, "raiz"), Porta, "");
            Iniciar(PastaTls, PortaTls, $" \"{Path.Combine(Pasta, "tls.pem")}\" exigir");
        }

        /// <summary>The served folder of the plain server.</summary>
        public string Raiz => Path.Combine(Pasta, "raiz");

        private void Iniciar(string pasta, int porta, string certificado)
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servidor_ftp.py");
            processos.Add(Process.Start(new ProcessStartInfo("/usr/bin/python3", $"\"{script}\" \"{pasta}\" {porta} {Usuario} {Senha}{certificado}") { UseShellExecute = false, RedirectStandardError = true }));
            processos.Last().BeginErrorReadLine();
            Ambiente.EsperarPorta(porta);
        }

        private List<string> ArquivosConfiados()
        {
            return new[] { "certs", "new-certs" }.Select(c => Path.Combine(lojaMono, c, "Trust")).Where(Directory.Exists).SelectMany(Directory.GetFiles).ToList();
        }

        private static void Executar(string programa, string argumentos)
        {
            using (var p = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(programa + " failed");
            }
        }

        public void Dispose()
        {
            foreach (var p in processos)
            {
                p.Kill();
                p.WaitForExit();
            }
            foreach (string arquivo in confiados) File.Delete(arquivo);
        }
    }
}
