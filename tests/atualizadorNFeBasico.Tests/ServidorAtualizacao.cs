using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// Starts the update server stand-in (stubs/ServidorAtualizacao, ports 80 and 5000) on its sample data, with its host
    /// names mapped to this machine; one already answering there (started by iniciar.sh) serves the same data.
    /// </summary>
    public sealed class ServidorAtualizacao : IDisposable
    {
        public static readonly string Pasta = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "ServidorAtualizacao"));
        private readonly Process processo;

        public ServidorAtualizacao()
        {
            Process.Start("sh", "\"" + Path.Combine(Pasta, "hosts.sh") + "\"").WaitForExit();
            processo = Process.Start(new ProcessStartInfo("python3", "servidor.py dados") { UseShellExecute = false, WorkingDirectory = Pasta, RedirectStandardError = true });
            processo.BeginErrorReadLine();
            for (int i = 0; ; i++)
            {
                try
                {
                    new WebClient().DownloadString("http://arquivos.sistema.example/AtualizacaoSistema/versao.json");
                    break;
                }
                catch (WebException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (!processo.HasExited)
                processo.Kill();
        }
    }
}
