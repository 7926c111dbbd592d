/*
 * Checks the network setup: the UDP packet that announces a company's database, and the button
 * that configures the machine, reports each step on its labels, and starts and stops the
 * announcing worker. The constructor makes a unique folder and points two environment variables at
 * files inside it, the services table and a PowerShell log, and Dispose clears both. The second
 * test registers MSSQLSERVER and SQLBrowser in that table, starts the SQL Server service, and
 * stops it in a finally block even when an assertion fails.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>Network setup and the UDP announcer, with the SQL Server stand-in as the service MSSQLSERVER of a services table of its own.</summary>
    public sealed class ConfiguracaoRede : IDisposable
    {
        /// <summary>
        /// Ends with a slash so that paths below are built by concatenation; xUnit creates an
        /// instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "rede-" + Guid.NewGuid().ToString("N")) + "/";

        public ConfiguracaoRede()
        {
            Directory.CreateDirectory(pasta + "Cliente/sub");
            Environment.SetEnvironmentVariable("SERVICOS_STANDIN_FILE", pasta + "servicos.txt");
            Environment.SetEnvironmentVariable("POWERSHELL_STANDIN_LOG", pasta + "powershell.log");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SERVICOS_STANDIN_FILE", null);
            Environment.SetEnvironmentVariable("POWERSHELL_STANDIN_LOG", null);
        }

        [Fact]
        public void PacoteDoServidorChegaNasPortas25000e28000()
        {
            var empresa = new ClienteAtualizador { nomeBancoDados = "LanriLin", instaciaSQL = "SERVIDOR\\SQLEXPRESS", nomePastaClienteRede = "Cliente", senhaBD = "cifrada", usuarioBD = "sa" };
            // The packet's lines in order: local IP, machine name, database name, instance name,
            // client network folder, the password as stored, and the user; {0} is filled with the
            // instance name.
            string pacote = string.Join("\n", ConfiguracoesRede.ObterIPLocal(), Environment.MachineName, "LanriLin", "{0}", "Cliente", "cifrada", "sa");
            using (var porta25000 = new UdpClient(new IPEndPoint(IPAddress.Loopback, 25000)))
            using (var porta28000 = new UdpClient(new IPEndPoint(IPAddress.Loopback, 28000)))
            {
                // Five seconds, so a packet that never comes fails the test instead of blocking
                // it.
                porta25000.Client.ReceiveTimeout = porta28000.Client.ReceiveTimeout = 5000;
                // Both ports are bound before sending, so the datagrams wait until Receive reads
                // them.
                new Servidor().ServidorUDP(empresa);
                IPEndPoint origem = null;
                // The instance name is the part after the backslash, so SERVIDOR\SQLEXPRESS gives
                // SQLEXPRESS.
                Assert.Equal(string.Format(pacote, "SQLEXPRESS"), Encoding.ASCII.GetString(porta25000.Receive(ref origem)));
                Assert.Equal(string.Format(pacote, "SQLEXPRESS"), Encoding.ASCII.GetString(porta28000.Receive(ref origem)));
            }
            // An address and port with no instance name gives the default instance, MSSQLSERVER.
            empresa.instaciaSQL = "127.0.0.1,1433";
            Assert.Equal(string.Format(pacote, "MSSQLSERVER"), Encoding.ASCII.GetString(Servidor.MontaPacote(empresa)));
        }

        [Fact]
        public void ConfigurarMostraOResultadoDeCadaPassoEOStatusDesligaOServidorUdp()
        {
            int porta = Ambiente.PortaLivre();
            // Each line holds the tab-separated service name, display name and command; SQL Server
            // listens on the free port and uses the sa password.
            File.WriteAllText(pasta + "servicos.txt", $"MSSQLSERVER\tSQL Server (MSSQLSERVER)\tmono \"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe")}\" {porta} dados {ServidorSql.SenhaSa}\n" +
                                                      "SQLBrowser\tSQL Server Browser\tsleep 60\n");
            new ServiceController("MSSQLSERVER").Start();
            var realm = Process.Start(new ProcessStartInfo("bash", "realm.sh " + porta) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            realm.WaitForExit();
            // realm.sh must succeed with that port before the form is opened.
            Assert.Equal(0, realm.ExitCode);
            File.WriteAllText(pasta + "Cliente/TryERP.exe.config", "config");
            File.WriteAllText(pasta + "Cliente/sub/dados.txt", "dados");
            // A single byte that is not valid UTF-8, under a non-ASCII name, so its listed hash is
            // that of the raw byte.
            File.WriteAllBytes(pasta + "Cliente/sub/Configuração.dll", new byte[] { 0x80 });
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador
            {
                nomeEmpresaCpfCnpj = "A", caminhoCliente = pasta + "Cliente/", instaciaSQL = "127.0.0.1," + porta, nomeBancoDados = "master",
                usuarioBD = "sa", senhaBD = OperacoesArquivos.EncryptString(ServidorSql.SenhaSa, OperacoesArquivos.codChave)
            });
            // The process id before configuring; a different one afterwards shows that the service
            // was restarted.
            string pid = File.ReadAllText(pasta + "MSSQLSERVER.pid");
            try
            {
                using (var janela = new Janela(configuracoes))
                {
                    var servidorUdp = janela.Campo<BackgroundWorker>("bkworker_ServidorUDP");
                    janela.Chamar("Button_ConfigRede_Click", null, EventArgs.Empty);
                    // Waits for the announcing worker to start before the step labels are read.
                    janela.Esperar(() => servidorUdp.IsBusy);
                    // Erro: Mono sets no ACL; OK: PowerShell ran; OK: sa set through Windows sign-in, SQL Server restarted; OK: SQLBrowser started.
                    Assert.Equal(new[] { "Erro", "OK", "OK", "OK", "OK", "OK" }, Enumerable.Range(1, 6).Select(i => janela.Campo<Label>("label_ConfigRede_P" + i).Text));
                    Assert.NotEqual(pid, File.ReadAllText(pasta + "MSSQLSERVER.pid"));
                    // The table lists each client file as its path after the client folder, then
                    // its MD5 in upper case, each on its own line.
                    Assert.Contains("\\TryERP.exe.config\n" + OperacoesArquivos.CalculateMD5Hash("config") + "\n", File.ReadAllText(pasta + "Cliente/tabela_servidor.txt"));
                    // The MD5 of the file's one byte, 0x80.
                    Assert.Contains("\\sub/Configuração.dll\n8D39DD7EEF115EA6975446EF4082951F\n", File.ReadAllText(pasta + "Cliente/tabela_servidor.txt"));
                    // The same config file is also recorded as ignored.
                    Assert.Contains("TryERP.exe.config", File.ReadAllLines(pasta + "Cliente/arquivosignorados.txt"));
                    Assert.Equal("Ativo", janela.Campo<Label>("label_ConfigRede_StatusServ").Text);

                    // Toggling the status stops the worker, and the label follows.
                    janela.Chamar("Button_ConfigRede_AlteraStatusServidor_Click", null, EventArgs.Empty);
                    janela.Esperar(() => !servidorUdp.IsBusy);
                    Assert.Equal("Desativado", janela.Campo<Label>("label_ConfigRede_StatusServ").Text);
                }
            }
            finally
            {
                // Stopped even after a failure, so the service's process does not outlive the
                // test.
                new ServiceController("MSSQLSERVER").Stop();
            }
        }
    }
}
