/*
 * Checks the window's e-mail tab against the SMTP fixture, which stores each received message as a
 * numbered .eml file in its folder. Before each click on the test button, one text is queued in
 * janela.Textos as the recipient the window asks for. Messages the window shows collect in
 * janela.Mensagens. Settings saved by sbSalvarConfigEmail_Click are read back from
 * Ambiente.ArquivoVersaoAtual, either by a new window or directly.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class ConfiguracaoEmail : IClassFixture<ServidorSmtp>
    {
        private readonly ServidorSmtp servidor;

        public ConfiguracaoEmail(ServidorSmtp servidor)
        {
            this.servidor = servidor;
        }

        [Fact]
        public void TesteDeEnvioChegaAoServidorPorMailKitEPorNet()
        {
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao()))
            {
                ConfiguracaoEmpresas.Aba(janela, "xtraTabPage9");
                // Without a sending method nothing is sent.
                janela.Textos.Enqueue("destino@exemplo.local");
                // No sending method is chosen yet, so this click sends nothing and shows no
                // message, even with a recipient queued.
                janela.Chamar("sbTestarEnvioEmail_Click", null, EventArgs.Empty);
                Preencher(janela, "MailKit");
                // An empty recipient is refused with the first expected message, so the server
                // folder is still empty after these two clicks.
                janela.Textos.Enqueue("");
                janela.Chamar("sbTestarEnvioEmail_Click", null, EventArgs.Empty);
                Assert.Empty(Directory.GetFiles(servidor.Pasta));

                janela.Textos.Enqueue("destino@exemplo.local");
                // This is the first message to arrive, 1.eml, sent by MailKit to destino.
                janela.Chamar("sbTestarEnvioEmail_Click", null, EventArgs.Empty);
                // Index 0 of cbeFormaEnvio is the .NET method, as the subject of 2.eml shows.
                janela.Executar(f => janela.Campo<ComboBoxEdit>("cbeFormaEnvio").SelectedIndex = 0);
                janela.Textos.Enqueue("outro@exemplo.local");
                janela.Chamar("sbTestarEnvioEmail_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Endereço de E-mail do Destinatário não informado, não será possível testar!",
                                     "E-mail enviado com sucesso!", "E-mail enviado com sucesso!" }, janela.Mensagens);
                // Saving here stores the last choices, with .NET as the method, for the window
                // opened next.
                janela.Chamar("sbSalvarConfigEmail_Click", null, EventArgs.Empty);
            }
            // Opened again, the window tests the saved settings.
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao().getVersaoAtual(Ambiente.ArquivoVersaoAtual)))
            {
                ConfiguracaoEmpresas.Aba(janela, "xtraTabPage9");
                janela.Textos.Enqueue("salvo@exemplo.local");
                janela.Chamar("sbTestarEnvioEmail_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "E-mail enviado com sucesso!" }, janela.Mensagens);
            }
            // Files 1 to 3 follow arrival order, so each index matches one of the three successful
            // clicks.
            string[] chegados = Enumerable.Range(1, 3).Select(n => File.ReadAllText(Path.Combine(servidor.Pasta, n + ".eml"))).ToArray();
            Assert.Contains("Subject: E-mail Teste (MailKit)", chegados[0]);
            Assert.Contains("To: destino@exemplo.local", chegados[0]);
            Assert.Contains("Subject: E-mail Teste (.NET)", chegados[1]);
            Assert.Contains("To: outro@exemplo.local", chegados[1]);
            Assert.Contains("To: salvo@exemplo.local", chegados[2]);
        }

        [Fact]
        public void SalvarGravaAsConfiguracoesComSenhaCifrada()
        {
            using (var janela = new Janela(new ClientesDisponiveisAtualizacao()))
            {
                ConfiguracaoEmpresas.Aba(janela, "xtraTabPage9");
                Preencher(janela, "MailKit");
                janela.Executar(f =>
                {
                    janela.Campo<ComboBoxEdit>("cbeTLS").SelectedIndex = 3;
                    janela.Campo<CheckEdit>("ceUtilizaSSL").Checked = true;
                    janela.Campo<CheckEdit>("ceEnviarEmailFalha").Checked = true;
                });
                janela.Chamar("sbSalvarConfigEmail_Click", null, EventArgs.Empty);
                // Saving twice must leave what the first save stored: the password read back still
                // has to decrypt to the plain one.
                janela.Chamar("sbSalvarConfigEmail_Click", null, EventArgs.Empty);
            }
            var email = new ClientesDisponiveisAtualizacao().getVersaoAtual(Ambiente.ArquivoVersaoAtual).configuracaoEmail;
            // versaoTLS holds the selected index, 3, and enviarEmailSempre stays false because no
            // control for it was set.
            Assert.Equal(("127.0.0.1", ServidorSmtp.Usuario, servidor.Porta, 3, "MailKit", true, false, true),
                         (email.servidorSMTP, email.enderecoEmail, email.porta, email.versaoTLS, email.formaEnvio, email.utilizaSSL, email.enviarEmailSempre, email.enviarEmailBackupFalhar));
            Assert.Equal(ServidorSmtp.Senha, OperacoesArquivos.DecryptString(email.senhaEmail, OperacoesArquivos.codChave));
        }

        /// <summary>Fills the e-mail tab with the stand-in's address and account, sending by the given method.</summary>
        private void Preencher(Janela janela, string forma)
        {
            janela.Executar(f =>
            {
                janela.Campo<TextEdit>("teServidorSMTP").Text = "127.0.0.1";
                janela.Campo<TextEdit>("teEnderecoEmail").Text = ServidorSmtp.Usuario;
                janela.Campo<TextEdit>("teSenha").Text = ServidorSmtp.Senha;
                janela.Campo<SpinEdit>("sePorta").Value = servidor.Porta;
                var formas = janela.Campo<ComboBoxEdit>("cbeFormaEnvio");
                // The method is picked by its text in the list; a text that is not in the list
                // gives index -1 and leaves no method selected.
                formas.SelectedIndex = formas.Items.IndexOf(forma);
            });
        }
    }
}
