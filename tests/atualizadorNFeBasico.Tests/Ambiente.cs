using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace atualizadorNFeBasico.Tests
{
    /// <summary>
    /// The program keeps versaoAtual.xml beside the running executable, which under dotnet test is the test host.
    /// </summary>
    static class Ambiente
    {
        public static string ArquivoVersaoAtual => Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "versaoAtual.xml");

        /// <summary>A loopback port nothing listens on now, for a stand-in server.</summary>
        public static int PortaLivre()
        {
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            return porta;
        }

        public static void EsperarPorta(int porta)
        {
            for (int i = 0; ; i++)
                try
                {
                    using (new TcpClient("127.0.0.1", porta)) return;
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
        }
    }
}
