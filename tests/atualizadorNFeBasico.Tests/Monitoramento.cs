/*
 * Tests the monitoring timer tick and the monitoring tab's buttons over a services table written
 * per test. The constructor points SERVICOS_STANDIN_FILE at a file in a fresh temp folder, and
 * Dispose clears the variable. Each test writes tab-separated lines of service name, display name
 * and command before the window's tick reads them. Results are read from FuncoesGerais.eventos,
 * ServiceController status, a SQL connection or the process list. Started services are stopped in
 * finally blocks, and the compiled server process is killed.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>Monitoring of the SQL Server service and of the server program, over a services table of its own.</summary>
    public sealed class Monitoramento : IDisposable
    {
        /// <summary>
        /// The trailing slash lets file names be joined by plain concatenation, as in pasta +
        /// "servicos.txt".
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "monitoramento-" + Guid.NewGuid().ToString("N")) + "/";

        public Monitoramento()
        {
            Directory.CreateDirectory(pasta);
            Environment.SetEnvironmentVariable("SERVICOS_STANDIN_FILE", pasta + "servicos.txt");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SERVICOS_STANDIN_FILE", null);
        }

        [Fact]
        public void TickIniciaOServicoParadoSoDaEmpresaTestada()
        {
            // MSSQLSERVER's command starts SqlServer.exe on a free port, while MSSQL$OUTRA's
            // command only sleeps.
            int porta = Ambiente.PortaLivre();
            string servidorSql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            File.WriteAllText(pasta + "servicos.txt", $"MSSQLSERVER\tSQL Server (MSSQLSERVER)\tmono \"{servidorSql}\" {porta} dados {ServidorSql.SenhaSa}\n" +
                                                      "MSSQL$OUTRA\tSQL Server (OUTRA)\tsleep 60\n");
            var configuracoes = new ClientesDisponiveisAtualizacao();
            // Both companies are monitored, but only A has servicoSQLTestado. The tick is expected
            // to start MSSQLSERVER and leave MSSQL$OUTRA stopped.
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "A", idnMonitorarSQLService = true, nomeServicoSqlAlocado = "MSSQLSERVER", servicoSQLTestado = true });
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "B", idnMonitorarSQLService = true, nomeServicoSqlAlocado = "MSSQL$OUTRA" });
            using (var janela = new Janela(configuracoes))
                janela.Chamar("TmMonitoramento_Tick", null, EventArgs.Empty);
            try
            {
                Assert.Contains("O serviço do SQL Server estava PARADO e foi iniciado com sucesso", FuncoesGerais.eventos);
                Assert.Equal(ServiceControllerStatus.Stopped, new ServiceController("MSSQL$OUTRA").Status);
                // Opens the connection up to 51 times, 200 ms apart, about 10 seconds in all. The
                // when filter lets the last failure propagate and fail the test.
                using (var con = new SqlConnection($"Server=127.0.0.1,{porta};User ID=sa;Password={ServidorSql.SenhaSa}"))
                    for (int i = 0; ; i++)
                        try { con.Open(); break; } catch (SqlException) when (i < 50) { Thread.Sleep(200); }
            }
            finally
            {
                // Stops the service whether or not the assertions passed, so later tests find it
                // stopped.
                new ServiceController("MSSQLSERVER").Stop();
            }
        }

        [Fact]
        public void TickDesisteDoServicoQueNaoChegaARodar()
        {
            // Each time it runs, the service's command stops itself again: it never reads as running.
            File.WriteAllText(pasta + "servicos.txt", "MSSQLSERVER\tSQL Server (MSSQLSERVER)\tsh -c 'while :; do kill -STOP $$; done'\n");
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "A", idnMonitorarSQLService = true, nomeServicoSqlAlocado = "MSSQLSERVER", servicoSQLTestado = true });
            var janela = new Janela(configuracoes);
            try
            {
                // Only this tick runs; a window whose tick never returns is left to end with the process.
                janela.Executar(f => janela.Campo<System.Windows.Forms.Timer>("tmMonitoramento").Enabled = false);
                // The tick runs on a pool thread with 90 seconds to return. Returning in time
                // shows it gave up on a service that never reads as running.
                Assert.True(Task.Run(() => janela.Chamar("TmMonitoramento_Tick", null, EventArgs.Empty)).Wait(TimeSpan.FromSeconds(90)));
                janela.Dispose();
                // The last event reports the timeout, and no start-success message was logged.
                Assert.StartsWith("Houve um erro ao monitorar o serviço do SQL Server. Detalhes: Time out", FuncoesGerais.eventos.Last());
                Assert.DoesNotContain("O serviço do SQL Server estava PARADO e foi iniciado com sucesso", FuncoesGerais.eventos);
            }
            finally
            {
                new ServiceController("MSSQLSERVER").Stop();
            }
        }

        [Fact]
        public void TickIniciaOServidorUmaVezEOStatusOMostra()
        {
            Directory.CreateDirectory(pasta + "Servidor");
            // gcc compiles ObsaRix.c into pasta/Servidor/ObsaRix.exe, and exit code 0 confirms the
            // build.
            var gcc = Process.Start("gcc", $"-o \"{pasta}Servidor/ObsaRix.exe\" \"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObsaRix.c")}\"");
            gcc.WaitForExit();
            Assert.Equal(0, gcc.ExitCode);
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "A", caminhoServidor = pasta + "Servidor", idnMonitorarServicoServidor = true });
            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("TmMonitoramento_Tick", null, EventArgs.Empty);
                // Two ticks run, and exactly one process from this folder shows the second tick
                // did not start another. Filtering by path ignores ObsaRix processes from
                // elsewhere.
                janela.Chamar("TmMonitoramento_Tick", null, EventArgs.Empty);
                var servidores = Process.GetProcessesByName("ObsaRix").Where(c => c.MainModule.FileName == pasta + "Servidor/ObsaRix.exe").ToList();
                try
                {
                    Assert.Single(servidores);
                    // The status link writes its text as the last event, which is read with line
                    // breaks removed.
                    janela.Chamar("LinkLabel2_LinkClicked", null, null);
                    string status = FuncoesGerais.eventos.Last().Replace("\n", "");
                    Assert.Contains("O monitoramento do Serviço do SQL Server não está ativado", status);
                    Assert.Contains("O Servidor de emissão de notas está sendo executado.", status);
                }
                finally
                {
                    // Kills every matching process, even if more than one was started.
                    servidores.ForEach(c => c.Kill());
                }
            }
        }

        [Fact]
        public void DefinirPermissaoDizQualCampoFaltaESemSubinaclNadaFaz()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "A" });
            using (var janela = new Janela(configuracoes))
            {
                // Three cases: empty service name, empty user name, and both filled. Only the
                // first two show a message, and the third shows none.
                foreach (var (servico, usuario) in new[] { ("", "root"), ("MSSQLSERVER", ""), ("MSSQLSERVER", "root") })
                {
                    janela.Executar(f =>
                    {
                        janela.Campo<TextBox>("tbNomeServicoMonitorar").Text = servico;
                        janela.Campo<TextBox>("tbNomeUsuarioWindows").Text = usuario;
                    });
                    janela.Chamar("Button_Monit_DefinePermissao_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "O nome do serviço não foi definido.", "O nome do usuário não foi definido." }, janela.Mensagens);
            }
        }
    }
}
