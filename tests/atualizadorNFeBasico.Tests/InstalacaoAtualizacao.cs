/*
 * Exercises the update installation, mostly against databases created by the ServidorSql fixture.
 * It covers a full run from the main window, the file copy with its backup and DevExpress rules,
 * the check of configured paths, and the /atualizar command line. Each instance works in its own
 * unique temp folder, pasta. The constructor calls Janela.SoltarEventos so no window left from an
 * earlier test stays attached to FuncoesGerais' events. The helpers lay update files in the
 * program's Atualizacao folder and read the latest version row from a company's database.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class InstalacaoAtualizacao : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;
        /// <summary>
        /// The "N" format gives 32 hex digits without dashes, so every instance gets a fresh folder
        /// name.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "instalacao-" + Guid.NewGuid().ToString("N"));

        public InstalacaoAtualizacao(ServidorSql servidor)
        {
            this.servidor = servidor;
            Janela.SoltarEventos();
        }

        /// <summary>Lays an update in the program's Atualizacao folder.</summary>
        internal static void PrepararAtualizacao(params (string arquivo, string conteudo)[] arquivos)
        {
            // The folder is prepared before anything is written into it. File names may carry a
            // subfolder, such as Scripts/ and Cliente/ in the test below.
            DownloadAtualizacao.PrepararPastaAtualizacao();
            foreach (var (arquivo, conteudo) in arquivos)
                File.WriteAllText(Path.Combine(DownloadAtualizacao.PastaAtualizacao, arquivo), conteudo);
        }

        /// <summary>
        /// Returns versao1 from the row with the highest id, the last version recorded. First
        /// throws if the versao table has no rows.
        /// </summary>
        internal static int VersaoBanco(ClienteAtualizador empresa)
        {
            using (var db = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                return db.versao.OrderByDescending(c => c.id).First().versao1;
        }

        [Fact]
        public void IniciarAtualizacaoAtualizaBancoEArquivosDaEmpresa()
        {
            var empresa = servidor.CriarEmpresa("Instala");
            empresa.caminhoCliente = Path.Combine(pasta, "Cliente") + "/";
            empresa.caminhoBackup = Path.Combine(pasta, "Backup") + "/";
            // The script inserts version row 2 with versaoAtualizacao 5, matching versaoSistema
            // below. Cliente/novo.txt is expected to land in caminhoCliente. The two assertions
            // after the run check both results.
            PrepararAtualizacao(("Scripts/scriptVersao2.sql", "USE [LanriLin]\nGO\nINSERT INTO versao (versao, versaoAtualizacao) VALUES (2, 5)\nGO\n"),
                                ("Cliente/novo.txt", "novo"));
            var configuracoes = new ClientesDisponiveisAtualizacao { versaoSistema = 5 };
            configuracoes.Empresas.Add(empresa);
            using (var janela = new Janela(configuracoes))
            {
                janela.Executar(f =>
                {
                    // Both boxes are cleared on the form's thread before the click, so the run
                    // neither touches a server folder nor makes a backup.
                    janela.Campo<CheckBox>("cbServidor").Checked = false;
                    janela.Campo<CheckBox>("ceEfetuarBackup").Checked = false;
                });
                janela.Chamar("Button_IniciarAtualizacao_Click", null, null);
                // The run is finished once the completion event naming the company appears in
                // FuncoesGerais.eventos.
                DownloadAtualizacao.Esperar(janela, f => FuncoesGerais.eventos.Contains("Atualização Finalizada da empresa: Instala!"));
            }
            Assert.Equal(2, VersaoBanco(empresa));
            Assert.Equal("novo", File.ReadAllText(Path.Combine(pasta, "Cliente", "novo.txt")));
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void ArquivosGuardadosEDevExpressSeguemAsConfiguracoes(bool transferirDevExpress, bool removerDevExpressAntigos)
        {
            // origem holds the new files, destino the installed ones, and backup is the root under
            // which replaced files are kept in a dated folder.
            string origem = Path.Combine(pasta, "Atualizacao"), destino = Path.Combine(pasta, "Cliente"), backup = Path.Combine(pasta, "Backup") + "/";
            Directory.CreateDirectory(Path.Combine(origem, "modulo"));
            Directory.CreateDirectory(Path.Combine(destino, "modulo"));
            foreach (string nome in new[] { "TryERP.exe.config", "app.dll", "modulo/app.dll", "DevExpress.Data.v21.2.dll", "DevExpress.Utils.v21.2.dll" })
                File.WriteAllText(Path.Combine(origem, nome), "novo");
            // The installed copies get an old write time, so the new files count as newer.
            foreach (string nome in new[] { "TryERP.exe.config", "app.dll", "modulo/app.dll", "DevExpress.Data.v21.2.dll", "DevExpress.Data.v20.1.dll" })
            {
                File.WriteAllText(Path.Combine(destino, nome), "antigo");
                File.SetLastWriteTime(Path.Combine(destino, nome), new DateTime(2020, 1, 1));
            }
            var configuracoes = new ClientesDisponiveisAtualizacao { transferirArquivosDevExpress = transferirDevExpress, removerArquivosDevExpressAntigos = removerDevExpressAntigos };

            // Expected results: TryERP.exe.config keeps the installed copy, and ordinary dlls are
            // replaced, including the one in the modulo subfolder. Their old copies move under
            // backup plus today's dd-MM-yyyy folder. DevExpress.Data.v21.2, present on both sides,
            // is replaced only when transferirDevExpress is set. DevExpress.Utils, new only, is
            // always copied. The older v20.1 file is deleted only when removerDevExpressAntigos is
            // set.
            OperacoesArquivos.EfetuaAtualizacaoArquivo(origem, destino, backup, configuracoes, true);

            Assert.Equal("antigo", File.ReadAllText(Path.Combine(destino, "TryERP.exe.config")));
            Assert.Equal("novo", File.ReadAllText(Path.Combine(destino, "app.dll")));
            Assert.Equal("antigo", File.ReadAllText(Path.Combine(backup + DateTime.Now.ToString("dd-MM-yyyy"), "app.dll")));
            Assert.Equal("antigo", File.ReadAllText(Path.Combine(backup + DateTime.Now.ToString("dd-MM-yyyy"), "modulo", "app.dll")));
            Assert.Equal(transferirDevExpress ? "novo" : "antigo", File.ReadAllText(Path.Combine(destino, "DevExpress.Data.v21.2.dll")));
            Assert.Equal("novo", File.ReadAllText(Path.Combine(destino, "DevExpress.Utils.v21.2.dll")));
            Assert.Equal(!removerDevExpressAntigos, File.Exists(Path.Combine(destino, "DevExpress.Data.v20.1.dll")));
        }

        [Theory]
        [InlineData(true, "", true, "O Caminho da Pasta Cliente não foi definido")]
        [InlineData(false, "", true, null)]
        [InlineData(true, "/erp/Cliente", false, "O Caminho da Pasta Backup não foi definido")]
        public void ConfereConfiguracaoCaminhosAcusaOCaminhoQueFalta(bool cliente, string caminhoCliente, bool comBackup, string mensagem)
        {
            // A single space stands for the missing backup path, so blank counts as undefined.
            // Case one: cliente is true and the client path is empty, so the check fails on the
            // client folder. Case two: cliente is false, that check is skipped, and the call
            // passes silently. Case three: a client path is set but the backup path is blank, so
            // it fails on the backup folder.
            var empresa = new ClienteAtualizador { caminhoCliente = caminhoCliente, caminhoBackup = comBackup ? "/erp/Backup" : " " };
            // eventos is static and shared, so it is cleared to hold only this call's message.
            FuncoesGerais.eventos.Clear();
            Assert.Equal(mensagem == null, OperacoesArquivos.ConfereConfiguracaoCaminhos(cliente, false, true, empresa));
            Assert.Equal(mensagem == null ? new string[0] : new[] { mensagem }, FuncoesGerais.eventos);
        }

        [Fact]
        public void AtualizarNaLinhaDeComandoAtualizaAEmpresaPreSelecionada()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaA" });
            configuracoes.updateXmlVersao();
            FuncoesGerais.eventos.Clear();

            var main = typeof(FPrincipal).Assembly.GetType("atualizadorNFeBasico.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Windows already open from earlier tests are excluded when the new one is looked for.
            var abertas = Application.OpenForms.OfType<FPrincipal>().ToList();
            Exception erro = null;
            var programa = new Thread(() => { try { main.Invoke(null, new object[] { new[] { "/naominimizar", "/atualizar" } }); } catch (Exception ex) { erro = ex; } });
            programa.SetApartmentState(ApartmentState.STA);
            programa.Start();
            bool pendente = false;
            // Up to 300 polls 100 ms apart, about 30 seconds.
            for (int i = 0; i < 300 && !pendente; i++)
            {
                Thread.Sleep(100);
                var janela = Application.OpenForms.OfType<FPrincipal>().Except(abertas).FirstOrDefault(f => f.Visible);
                // EmpresaA has only a name, so the automatic update reports its pending fields.
                // That message shows /atualizar reached the pre-selected company.
                janela?.Invoke(new Action(() => pendente = FuncoesGerais.eventos.Contains("Pendente campos da empresa: EmpresaA")));
                if (pendente)
                    janela.Invoke(new Action(Application.Exit));
            }
            // On failure the message carries any exception from Main plus the whole event log.
            Assert.True(pendente, erro + string.Join("\n", FuncoesGerais.eventos));
            Assert.True(programa.Join(30000));
            // Its window stays attached to FuncoesGerais' events, as a Janela's does until it is disposed.
            Janela.SoltarEventos();
        }
    }
}
