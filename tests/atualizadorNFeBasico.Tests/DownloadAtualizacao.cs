/*
 * Checks the download of an update from the ServidorAtualizacao fixture: reading the offered
 * versions, choosing one in the selection screen, extracting the package, and recording the new
 * system and database versions. The constructor runs before every test and rebuilds an empty
 * Atualizacao folder, so files from one test never reach the next. Esperar polls a condition on
 * the form's thread until it holds, failing with the logged events when it takes too long.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class DownloadAtualizacao : IClassFixture<ServidorAtualizacao>
    {
        /// <summary>
        /// The Atualizacao folder beside the test host's executable.
        /// </summary>
        public static readonly string PastaAtualizacao = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Atualizacao");

        public DownloadAtualizacao()
        {
            Janela.SoltarEventos();
            PrepararPastaAtualizacao();
        }

        /// <summary>
        /// Makes the program's Atualizacao folder (beside the test host) again, empty, and links the tests' base folder to it:
        /// some code finds it beside the AppDomain's base folder (in the program both are the executable's folder).
        /// </summary>
        internal static void PrepararPastaAtualizacao()
        {
            // Deleted recursively so that no script or client file from an earlier test remains.
            if (Directory.Exists(PastaAtualizacao))
                Directory.Delete(PastaAtualizacao, true);
            foreach (string sub in new[] { "Cliente", "Servidor", "Scripts" })
                Directory.CreateDirectory(Path.Combine(PastaAtualizacao, sub));
            string link = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Atualizacao");
            // The old link is removed first because ln -s fails on an existing path; both
            // processes are waited for, so the link exists before the test goes on.
            Process.Start("rm", $"-rf \"{link}\"").WaitForExit();
            Process.Start("ln", $"-s \"{PastaAtualizacao}\" \"{link}\"").WaitForExit();
        }

        /// <summary>Waits until the condition, read on the form's thread, holds.</summary>
        internal static void Esperar(Janela janela, Func<FPrincipal, bool> condicao)
        {
            // Up to 300 checks 100 ms apart, about 30 seconds in all.
            for (int i = 0; !(bool)janela.Form.Invoke(new Func<bool>(() => condicao(janela.Form))); i++)
            {
                Assert.True(i < 300, string.Join("\n", FuncoesGerais.eventos));
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void VersaoEscolhidaNaTelaEBaixadaExtraidaERegistrada()
        {
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao()))
            {
                // The download call below waits for the choice, so the screen is answered from
                // another task that polls the open forms until it appears and then acts through
                // the form's Invoke.
                var escolha = Task.Run(() =>
                {
                    ucSelecionarVersaoDownload tela = null;
                    while (tela == null)
                    {
                        Thread.Sleep(100);
                        tela = (ucSelecionarVersaoDownload)janela.Form.Invoke(new Func<object>(() =>
                            Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<ucSelecionarVersaoDownload>()).FirstOrDefault()));
                    }
                    janela.Form.Invoke(new Action(() =>
                    {
                        // Picks the unstable version 6 and clears the screen's only checkbox
                        // before confirming.
                        tela.Controls.OfType<RadioButton>().Single(r => r.Text == "Versão Instável (6)").Checked = true;
                        tela.Controls.OfType<CheckBox>().Single().Checked = false;
                        tela.Controls.OfType<Button>().Single().PerformClick();
                    }));
                });
                janela.Chamar("EfetuaDownloadAtualizacao", false, 0, true);
                escolha.Wait();

                // Extraction finishes in the background, so the label is polled: 6 is the system
                // version and 4 the version of the database scripts.
                Esperar(janela, f => f.Controls.Find("lVersao", true)[0].Text == "V:6 - BD: 4");
                Assert.True(File.Exists(Path.Combine(PastaAtualizacao, "Scripts", "scriptVersao4.sql")));
                Assert.Equal(6, janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").versaoSistema);
            }
        }

        [Fact]
        public void VerificarVersaoServidorLeOVersaoJson()
        {
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao()))
            {
                // The fixture offers 5 as its stable version and 6 as its unstable one.
                var versoes = (VersaoAtualizacao)janela.Chamar("VerificarVersaoServidor");
                Assert.Equal(5, versoes.ultimaVersaoEstavel);
                Assert.Equal(6, versoes.ultimaVersaoInstavel);
            }
        }

        [Fact]
        public void ArquivoCarregadoRegistraAVersaoDoNomeDoArquivo()
        {
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao()))
            {
                // The package as BwVersaoDisponivelAtualizador_DoWork leaves it extracted (it extracts beside the parent of
                // the AppDomain's base folder, which under the test host has no trailing separator).
                File.WriteAllText(Path.Combine(PastaAtualizacao, "Scripts", "scriptVersao4.sql"), "");
                // The system version comes from the file name: AtualizacaoParcial6.rar gives 6.
                janela.Form.caminhoArquivo = Path.Combine(Path.GetTempPath(), "pacotes12", "AtualizacaoParcial6.rar");
                // Completed with no error and not cancelled.
                janela.Chamar("BwVersaoDisponivelAtualizador_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, null, false));
                Assert.Equal(6, janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").versaoSistema);
                // The database version 4 comes from scriptVersao4.sql in the Scripts folder.
                Assert.Equal(4, janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").versaoBancoDados);
            }
        }

        [Fact]
        public void ExtracaoGuardaOMaiorScriptDoPacote()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "extracao-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string pacote = Path.Combine(pasta, "AtualizacaoParcial9.rar");
            // The package is written as a zip despite its .rar name.
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("Scripts/scriptVersao9.sql", "");
                zip.AddEntry("Scripts/scriptVersao10.sql", "");
                zip.AddEntry("Cliente/Relatorios/nota.txt", "nota");
                zip.Save(pacote);
            }
            OperacoesArquivos.ExtrairArquivoZip(pacote, pasta);
            // Script versions are compared as numbers, so 10 beats 9, even though 9 would come
            // last in a text sort.
            Assert.Equal(10, OperacoesArquivos.versaoScriptNova);
            // Entries keep their folders when extracted.
            Assert.Equal("nota", File.ReadAllText(Path.Combine(pasta, "Cliente", "Relatorios", "nota.txt")));
        }
    }
}
