/*
 * Runs the window's update timers against the SQL and update-server fixtures and checks which
 * version each company database ends on. Each test creates a company database holding one versao
 * row and opens a Janela for a configuration that lists it after any companies passed in first. It
 * invokes a timer's Tick handler by name, waits for a finishing message in FuncoesGerais.eventos,
 * then reads versaoAtualizacao from the newest versao row. The constructor runs before every test,
 * since xUnit builds a new instance for each, so SoltarEventos and PrepararPastaAtualizacao are
 * repeated per test.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>The update timers' ticks against the update server stand-in (stable version 5) and the SQL stand-in.</summary>
    public class AtualizacaoAutomatica : IClassFixture<ServidorSql>, IClassFixture<ServidorAtualizacao>
    {
        private readonly ServidorSql servidor;

        /// <summary>
        /// Only ServidorSql is injected here; xUnit still creates the ServidorAtualizacao fixture
        /// for the class because it is declared through IClassFixture.
        /// </summary>
        public AtualizacaoAutomatica(ServidorSql servidor)
        {
            this.servidor = servidor;
            Janela.SoltarEventos();
            DownloadAtualizacao.PrepararPastaAtualizacao();
        }

        /// <summary>A company with automatic update whose database was last updated to versaoAtualizacao (after the companies
        /// given before it); the update installs its database only.</summary>
        private Janela AbrirComEmpresa(string nome, int versaoAtualizacao, out ClienteAtualizador empresa, params ClienteAtualizador[] antes)
        {
            empresa = servidor.CriarEmpresa(nome);
            empresa.AtualizarSistemaAutomatico = true;
            // This row, with versao 1 and the given versaoAtualizacao, is the baseline that
            // VersaoAtualizacao reads while it is still the newest row.
            Executar(empresa, "INSERT INTO versao (versao, versaoAtualizacao) VALUES (1, @v)", versaoAtualizacao);
            // versaoSistema 4 lies below the stable version 5 that the update server offers.
            var configuracoes = new ClientesDisponiveisAtualizacao { versaoSistema = 4 };
            // Companies passed in antes come first, so the company under test is always last in
            // the list.
            configuracoes.Empresas.AddRange(antes);
            configuracoes.Empresas.Add(empresa);
            var janela = new Janela(configuracoes);
            // Unchecking cbCliente, cbServidor and ceEfetuarBackup leaves only the database part
            // of the update, with no backup before it.
            janela.Executar(f =>
            {
                janela.Campo<CheckBox>("cbCliente").Checked = false;
                janela.Campo<CheckBox>("cbServidor").Checked = false;
                janela.Campo<CheckBox>("ceEfetuarBackup").Checked = false;
            });
            return janela;
        }

        private static void Executar(ClienteAtualizador empresa, string sql, object valor)
        {
            // Connects as sa with the fixture's password; only @v is bound, so every statement
            // passed here must use exactly that one parameter.
            using (var con = new SqlConnection($"Server={empresa.instaciaSQL};Database={empresa.nomeBancoDados};User ID=sa;Password={ServidorSql.SenhaSa}"))
            {
                con.Open();
                var cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@v", valor);
                cmd.ExecuteNonQuery();
            }
        }

        private static int VersaoAtualizacao(ClienteAtualizador empresa)
        {
            // Takes the versao row with the highest id, so a row added later outranks the
            // baseline: a baseline of 4 followed by a new row with 5 gives 5. A null
            // versaoAtualizacao in that row throws.
            using (var db = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                return db.versao.OrderByDescending(c => c.id).First().versaoAtualizacao.Value;
        }

        /// <summary>
        /// Each row gives the company, its starting version, whether TryERP.exe is running, the
        /// message to wait for and the expected final version. At 4, the stable 5 is installed. At
        /// 5, nothing is downloaded. At 4 with TryERP.exe running, the download still finishes but
        /// the version stays 4.
        /// </summary>
        [Theory]
        [InlineData("TickAtrasada", 4, false, "Atualização Finalizada da empresa: TickAtrasada!", 5)]
        [InlineData("TickEstavel", 5, false, null, 5)]
        [InlineData("TickTryERP", 4, true, "Finalizado Download da atualização com sucesso!", 4)]
        public void TickDeAtualizacaoInstalaAEstavelSoNaEmpresaAtrasadaESemOTryERP(string nome, int versaoEmpresa, bool tryErpAberto, string esperar, int versaoFinal)
        {
            Process tryErp = null;
            if (tryErpAberto)
            {
                // A fresh temporary folder is used for each run, and the program is named
                // TryERP.exe so that a process by that name is running during the tick.
                string programa = Path.Combine(Path.GetTempPath(), "tryerp-" + Guid.NewGuid().ToString("N"), "TryERP.exe");
                Directory.CreateDirectory(Path.GetDirectoryName(programa));
                // gcc builds the program from ObsaRix.c, found beside the update server's folder;
                // WaitForExit makes sure the executable exists before it is started.
                Process.Start("gcc", $"-o \"{programa}\" \"{Path.Combine(ServidorAtualizacao.Pasta, "..", "ObsaRix", "ObsaRix.c")}\"").WaitForExit();
                tryErp = Process.Start(programa);
            }
            try
            {
                using (var janela = AbrirComEmpresa(nome, versaoEmpresa, out var empresa))
                {
                    // The Tick handler is invoked by name with a null sender, without waiting for
                    // the timer to fire.
                    janela.Chamar("TmAtualizacao_Tick", null, EventArgs.Empty);
                    if (esperar != null)
                        DownloadAtualizacao.Esperar(janela, f => FuncoesGerais.eventos.Contains(esperar) && janela.Campo<Control>("button_IniciarAtualizacao").Enabled);
                    else
                        Assert.DoesNotContain("Finalizado Download da atualização com sucesso!", FuncoesGerais.eventos);
                    Assert.Equal(versaoFinal, VersaoAtualizacao(empresa));
                }
            }
            finally
            {
                // Kill runs in finally, so the compiled program is stopped even when an assertion
                // fails.
                tryErp?.Kill();
            }
        }

        [Fact]
        public void AtualizacaoDoSistemaInstalaAVersaoDaApiAcimaDaEstavelAposEmpresaEmDia()
        {
            // The update API (stubs/ServidorAtualizacao/dados/atualizacoes.json) gives this CNPJ version 6.
            const string emitente = "INSERT INTO emitente (razaosocial, fantasia, cnpj, inscricaoestadual, logradouro, numero, bairro, cep, idCidade, telefone, userid) " +
                                    "VALUES ('E', 'E', '11222333000181', 'ISENTO', 'Rua', 1, 'Centro', '01000000', 1, '0', @v)";
            // A company already at version 6 goes into the list ahead of the company under test.
            var emDia = servidor.CriarEmpresa("SistemaEmDia");
            Executar(emDia, "INSERT INTO versao (versao, versaoAtualizacao) VALUES (1, @v)", 6);
            // Executar binds its single value to @v, which in this statement is the emitente's
            // userid, here a new Guid.
            Executar(emDia, emitente, Guid.NewGuid());
            // The company under test starts at version 1, below both the stable 5 and the API's 6.
            using (var janela = AbrirComEmpresa("SistemaApi", 1, out var empresa, emDia))
            {
                // With two companies none is preselected: the user has checked this one.
                janela.Executar(f => janela.Campo<DevExpress.XtraEditors.CheckedComboBoxEdit>("ccbeListaEmpresasAtualizar").SetEditValue("SistemaApi"));
                Executar(empresa, emitente, Guid.NewGuid());
                // The system update timer must install 6, above the stable 5, because the API
                // gives that version for this CNPJ.
                janela.Chamar("Timer_AtualizacaoAutomaticaSistema_Tick", null, EventArgs.Empty);
                DownloadAtualizacao.Esperar(janela, f => FuncoesGerais.eventos.Contains("Atualização Finalizada da empresa: SistemaApi!"));
                Assert.Equal(6, VersaoAtualizacao(empresa));
            }
        }
    }
}
