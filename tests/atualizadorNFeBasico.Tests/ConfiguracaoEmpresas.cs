/*
 * Drives the main form's company-settings tab the way a user would, then checks both the controls
 * and the settings file read back from disk. Each test opens a window over a list built by Lista
 * and Empresa and selects the tab with Aba so its bindings start. It then types through Digitar,
 * which fires a box's Enter and Leave handlers when the form declares them, and calls the form's
 * click handlers by name. File dialogs and confirmations take their answers from the window's
 * Textos and Respostas queues, and the messages shown are collected in order in Mensagens. Lida
 * rereads the current-version file each time it is called, so assertions on it see what was
 * actually written.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class ConfiguracaoEmpresas
    {
        [Fact]
        public void NovaEmpresaSalvaEscolhidaAlteradaEExcluida()
        {
            // The window starts with one company, Matriz, so the new one must come second both in
            // the lookup and in the file.
            using (var janela = new Janela(Lista(Empresa("Matriz"))))
            {
                Aba(janela, "xtraTabPage2");
                // cbManterInfosConfig is left checked here, so the new configuration starts from
                // the selected company's fields; the second test clears it and gets empty fields
                // instead.
                janela.Chamar("sbNovaConfiguracao_Click", null, EventArgs.Empty);
                Digitar(janela, "tbBancoDados", "Filial");
                // The password is typed as plain text; leaving the box ciphers it, which is why
                // the saved senhaBD decrypts back to the same text.
                Digitar(janela, "tbSenhaBanco", "Senha@123");
                janela.Chamar("sbSalvarConfig_Click", janela.Form, EventArgs.Empty);

                // Filial was only given a database name and a password, so its client path
                // C:\Matriz\Cliente\ can only have come from the fields kept from Matriz.
                var filial = Lida().Empresas.Single(c => c.nomeEmpresaCpfCnpj == "Filial");
                Assert.Equal(@"C:\Matriz\Cliente\", filial.caminhoCliente);
                Assert.Equal("Senha@123", OperacoesArquivos.DecryptString(filial.senhaBD, OperacoesArquivos.codChave));
                Assert.Equal(new[] { "Matriz", "Filial" }, Nomes(janela));
                // After saving, the new company is also the one ticked in the list of companies to
                // update, whose EditValue holds its name as text.
                Assert.Equal("Filial", janela.Campo<CheckedComboBoxEdit>("ccbeListaEmpresasAtualizar").EditValue);

                var lookup = janela.Campo<LookUpEdit>("lueEmpresaSelecionadaConfig");
                // Changing the lookup reloads the boxes from the chosen entry: index 0 brings
                // Matriz's backup path, and index 1 goes back to Filial before its path is edited.
                janela.Executar(f => lookup.SelectedIndex = 0);
                Assert.Equal(@"C:\Matriz\Backup\", janela.Campo<TextBox>("tbCaminhoBackup").Text);
                janela.Executar(f => lookup.SelectedIndex = 1);
                Digitar(janela, "tbCaminhoBackup", @"C:\Filial\Backup\");
                // A save on an existing entry updates it in place; Single would throw if a second
                // Filial had been added.
                janela.Chamar("sbSalvarConfig_Click", janela.Form, EventArgs.Empty);
                Assert.Equal(@"C:\Filial\Backup\", Lida().Empresas.Single(c => c.nomeEmpresaCpfCnpj == "Filial").caminhoBackup);

                // The queued Yes is the reply to the confirmation that is asked before the
                // selected company, Filial, is removed.
                janela.Respostas.Enqueue(DialogResult.Yes);
                janela.Chamar("sbExcluirConfiguracao_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Matriz" }, Lida().Empresas.Select(c => c.nomeEmpresaCpfCnpj));
                Assert.Equal(new[] { "Matriz" }, Nomes(janela));
                // The messages appear in order: one success per save, then the confirmation, whose
                // text is the fixed question joined to the company name with no space.
                Assert.Equal(new[] { "Processo realizado com sucesso!", "Processo realizado com sucesso!",
                                     "Deseja realmente remover a configuração da empresaFilial" }, janela.Mensagens);
            }
        }

        [Fact]
        public void SalvarSemBancoOuSemCaminhoAvisaENaoGrava()
        {
            using (var janela = new Janela(Lista(Empresa("Matriz"))))
            {
                Aba(janela, "xtraTabPage2");
                // Clearing this makes the new configuration start with empty fields, so the first
                // save finds no database name.
                janela.Executar(f => janela.Campo<CheckBox>("cbManterInfosConfig").Checked = false);
                janela.Chamar("sbNovaConfiguracao_Click", null, EventArgs.Empty);
                // With every field empty, the save stops at the first check, the database name,
                // and shows only that message.
                janela.Chamar("sbSalvarConfig_Click", janela.Form, EventArgs.Empty);
                Digitar(janela, "tbBancoDados", "Filial");
                // With a database name but only the client path, the save fails the paths check;
                // the expected message is its header followed by that path on its own line.
                Digitar(janela, "tbCaminhoCliente", @"C:\Filial\");
                janela.Chamar("sbSalvarConfig_Click", janela.Form, EventArgs.Empty);
                Assert.Equal(new[] { "Banco de Dados sem informação", "Caminhos obrigatórios não preenchidos\n" + @"C:\Filial\" }, janela.Mensagens);
            }
            // Checked after the window is gone: neither failed save wrote the file, so it still
            // holds only Matriz.
            Assert.Equal(new[] { "Matriz" }, Lida().Empresas.Select(c => c.nomeEmpresaCpfCnpj));
        }

        [Fact]
        public void SenhaCifradaAoSairMostradaEOcultadaDeNovo()
        {
            using (var janela = new Janela(Lista(Empresa("Matriz"))))
            {
                Aba(janela, "xtraTabPage2");
                var senha = janela.Campo<TextBox>("tbSenhaBanco");
                var salvar = janela.Campo<Control>("sbSalvarConfig");
                Digitar(janela, "tbSenhaBanco", "Senha@123");
                // A second enter and leave with no typing: the text is still ciphered only once,
                // since one decryption gives back the plain password.
                Digitar(janela, "tbSenhaBanco", null);
                string cifrada = senha.Text;
                Assert.Equal("Senha@123", OperacoesArquivos.DecryptString(cifrada, OperacoesArquivos.codChave));
                // The box and the selected company hold the same ciphertext, so the form keeps the
                // ciphered value and not the typed one.
                Assert.Equal(cifrada, janela.Form.empresaSelecionadaConfiguracao.senhaBD);

                // The first click shows the password decrypted and disables saving while it is
                // plain; the second click ciphers it again and enables saving.
                janela.Chamar("sbMostraSenha_Click", null, EventArgs.Empty);
                Assert.Equal(("Senha@123", false), (senha.Text, salvar.Enabled));
                janela.Chamar("sbMostraSenha_Click", null, EventArgs.Empty);
                Assert.Equal(("Senha@123", true), (OperacoesArquivos.DecryptString(senha.Text, OperacoesArquivos.codChave), salvar.Enabled));
            }
        }

        [Fact]
        public void ImportaConfigAntigaComSenhaCifradaESemBackupAutomatico()
        {
            // A unique temporary folder holds one complete and one incomplete settings file in the
            // old format.
            string pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            string config = Path.Combine(pasta, "user.config"), incompleto = Path.Combine(pasta, "incompleto.config");
            File.WriteAllText(config, ConfigAntiga(true));
            File.WriteAllText(incompleto, ConfigAntiga(false));
            using (var janela = new Janela(Lista(Empresa("Matriz"))))
            {
                Aba(janela, "xtraTabPage2");
                // The queued path answers the file dialog that the import opens.
                janela.Textos.Enqueue(config);
                janela.Chamar("sbImportaArquivoConfigAntigo_Click", null, EventArgs.Empty);
                var importada = janela.Form.empresaSelecionadaConfiguracao;
                // The old database name becomes both the company name and the database name, and
                // copiarBackupPara becomes the secondary copy path.
                Assert.Equal(("BaseAntiga", "BaseAntiga", @"D:\Antigo\Cliente\", @"E:\Copia\"),
                             (importada.nomeEmpresaCpfCnpj, importada.nomeBancoDados, importada.caminhoCliente, importada.caminhoBackupSecundarioCopia));
                Assert.Equal("Velha@123", OperacoesArquivos.DecryptString(importada.senhaBD, OperacoesArquivos.codChave));
                // Values are mapped rather than copied: realizarBackupAutomatico True arrives as
                // false, naoAtualizarSistemaAutomaticamente True is inverted into
                // AtualizarSistemaAutomatico false, and sempreSalvarNovoBackup stays true.
                Assert.Equal((false, false, true), (importada.realizarBackupAutomatico, importada.AtualizarSistemaAutomatico, importada.sempreSalvarNovoBackup));
                Assert.Equal(@"D:\Antigo\Cliente\", janela.Campo<TextBox>("tbCaminhoCliente").Text);

                janela.Textos.Enqueue(incompleto);
                janela.Chamar("sbImportaArquivoConfigAntigo_Click", null, EventArgs.Empty);
                // Reading the missing setting by name fails with the LINQ message for an empty
                // sequence, shown after the form's error prefix; the successful import before it
                // showed nothing.
                Assert.Equal(new[] { "Erro ao tentar carregar arquivo - Sequence contains no elements" }, janela.Mensagens);
            }
        }

        [Fact]
        public void ImportaVersaoAtualQueSubstituiOArquivoMasNaoVazio()
        {
            // outro gets a valid current-version file with Norte and Sul, written to the usual
            // path and copied away before the window rewrites that path with Matriz.
            string outro = Path.GetTempFileName(), vazio = Path.GetTempFileName();
            // A well-formed file whose company list is empty.
            File.WriteAllText(vazio, "<ClientesDisponiveisAtualizacao><Empresas /></ClientesDisponiveisAtualizacao>");
            Lista(Empresa("Norte"), Empresa("Sul")).updateXmlVersao();
            File.Copy(Ambiente.ArquivoVersaoAtual, outro, true);
            using (var janela = new Janela(Lista(Empresa("Matriz"))))
            {
                Aba(janela, "xtraTabPage2");
                janela.Textos.Enqueue(vazio);
                janela.Chamar("sbImportarArquivoConfig_Click", null, EventArgs.Empty);
                // An empty list does not replace the current file, which still holds Matriz.
                Assert.Equal(new[] { "Matriz" }, Lida().Empresas.Select(c => c.nomeEmpresaCpfCnpj));
                janela.Textos.Enqueue(outro);
                janela.Chamar("sbImportarArquivoConfig_Click", null, EventArgs.Empty);
                // A file with companies replaces the current list entirely, so Matriz is gone.
                Assert.Equal(new[] { "Norte", "Sul" }, Lida().Empresas.Select(c => c.nomeEmpresaCpfCnpj));
                Assert.Equal(new[] { "Arquivo não carregado com sucesso ou não possui configurações existentes dentro dele!",
                                     "Arquivo carregado com sucesso e criado arquivo versaoAtual.xml!" }, janela.Mensagens);
            }
        }

        [Fact]
        public void OpcoesDeBackup()
        {
            var configuracoes = Lista(Empresa("Matriz"));
            // Set before the window opens, so the checkbox must show it as soon as the tab loads.
            configuracoes.backupRapido = true;
            using (var janela = new Janela(configuracoes))
            {
                Aba(janela, "xtraTabPage2");
                var rapido = janela.Campo<CheckBox>("cbBackupRapido");
                var sempreNovo = janela.Campo<CheckBox>("cbSempreNovoBackup");
                Assert.True(rapido.Checked);
                janela.Executar(f => rapido.Checked = false);
                // Unchecking saves at once, with no save click, because the file already reads
                // false.
                Assert.False(Lida().backupRapido);

                janela.Executar(f =>
                {
                    janela.Campo<SpinEdit>("seQtdeBkps").Value = 2;
                    sempreNovo.Checked = false;
                    janela.Campo<ComboBoxEdit>("cbeTipoPeriodoBackup").SelectedIndex = 2;
                    janela.Campo<SpinEdit>("seIntervaloBackup").Value = 3;
                });
                // The box that was just cleared reads checked again after the other changes made
                // in the same action, and the file below keeps true.
                Assert.True(sempreNovo.Checked);
                janela.Chamar("sbSalvarConfig_Click", null, EventArgs.Empty);
            }
            var lida = Lida();
            // Index 2 of the period type is saved as the text Dias, and the interval 3 and count 2
            // as numbers; the count and the new-backup flag belong to the first company, and the
            // period to the whole list.
            Assert.Equal(("Dias", 3, 2, true), (lida.condicaoPeriodoBackup, lida.intervaloPeriodoBackup, lida.Empresas[0].qtdeBkpManter, lida.Empresas[0].sempreSalvarNovoBackup));
        }

        /// <summary>Shows a tab of the window, as a user does before using its controls (their bindings start then).</summary>
        public static void Aba(Janela janela, string aba)
            => janela.Executar(f => janela.Campo<XtraTabControl>("tabControl1").SelectedTabPage = janela.Campo<XtraTabPage>(aba));

        /// <summary>Types a text into a box of the form as a user does: entering it, typing (none when null), leaving it.</summary>
        private static void Digitar(Janela janela, string caixa, string texto)
        {
            var controle = janela.Campo<TextBox>(caixa);
            Tratar(janela, caixa + "_Enter", controle);
            // A null text fires only Enter and Leave, which lets a test leave a box again without
            // changing it.
            if (texto != null)
                janela.Executar(f => controle.Text = texto);
            Tratar(janela, caixa + "_Leave", controle);
        }

        /// <summary>Calls the form's handler of that name, when it has one.</summary>
        private static void Tratar(Janela janela, string manipulador, Control controle)
        {
            // Only non-public instance methods are looked up, so a handler the form does not
            // declare is skipped instead of failing the call.
            if (typeof(FPrincipal).GetMethod(manipulador, BindingFlags.NonPublic | BindingFlags.Instance) != null)
                janela.Chamar(manipulador, controle, EventArgs.Empty);
        }

        /// <summary>
        /// The names in the lookup's item order, for comparison with an expected array.
        /// </summary>
        private static string[] Nomes(Janela janela)
            => janela.Campo<LookUpEdit>("lueEmpresaSelecionadaConfig").Items.Cast<ClienteAtualizador>().Select(c => c.nomeEmpresaCpfCnpj).ToArray();

        /// <summary>
        /// A new read of the current-version file on every call; getVersaoAtual returns null when
        /// the file is missing or broken.
        /// </summary>
        private static ClientesDisponiveisAtualizacao Lida() => new ClientesDisponiveisAtualizacao().getVersaoAtual(Ambiente.ArquivoVersaoAtual);

        private static ClientesDisponiveisAtualizacao Lista(params ClienteAtualizador[] empresas)
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.AddRange(empresas);
            return configuracoes;
        }

        /// <summary>
        /// Every path follows from the name, for example Matriz gives C:\Matriz\Cliente\ and
        /// C:\Matriz\Backup\, which the assertions above compare against.
        /// </summary>
        private static ClienteAtualizador Empresa(string nome) => new ClienteAtualizador
        {
            nomeEmpresaCpfCnpj = nome, nomeBancoDados = nome, caminhoCliente = $@"C:\{nome}\Cliente\", caminhoServidor = $@"C:\{nome}\Servidor\",
            caminhoBackup = $@"C:\{nome}\Backup\", caminhoBancoDados = $@"C:\{nome}\BD\"
        };

        /// <summary>The user.config of an old version (its settings are read by name); without copiarBackupPara when incomplete.</summary>
        private static string ConfigAntiga(bool completa)
        {
            // Thirteen settings in a fixed order with copiarBackupPara last, so Take(12) drops
            // just that one.
            var valores = new[]
            {
                ("caminhoCliente", @"D:\Antigo\Cliente\"), ("caminhoServidor", @"D:\Antigo\Servidor\"), ("caminhoBackup", @"D:\Antigo\Backup\"),
                ("instanciaServidorBanco", "127.0.0.1,1433"), ("nomeBancoDados", "BaseAntiga"), ("windowsAuthentication", "False"),
                ("usuarioBanco", "sa"), ("senhaBanco", "Velha@123"), ("realizarBackupAutomatico", "True"),
                ("naoAtualizarSistemaAutomaticamente", "True"), ("sempreSalvarNovoBackup", "True"), ("caminhoBancoDados", @"D:\Antigo\BD\"),
                ("copiarBackupPara", @"E:\Copia\")
            }.Take(completa ? 13 : 12);
            // Each pair becomes a setting element holding its value as text, inside the
            // userSettings section of a .NET configuration file.
            return "<configuration><userSettings><atualizadorNFeBasico.Properties.Settings>"
                + string.Concat(valores.Select(v => $"<setting name=\"{v.Item1}\" serializeAs=\"String\"><value>{v.Item2}</value></setting>"))
                + "</atualizadorNFeBasico.Properties.Settings></userSettings></configuration>";
        }
    }
}
