/*
 * Checks the operations that prepare a database and a login per client for virtual machines, using
 * the SQL Server of the shared ServidorSql class fixture, and two behaviours of the form's VM tab.
 * Configuracoes builds the settings: its first call creates a company database and backs it up
 * once to modelo.bkp in the fixture's folder, and every later call reuses that file as the Basico
 * model. VersoesVistasPeloCliente signs in as the client, whose login and database are both named
 * by the CNPJ, which proves the login exists and can read the restored tables. Each test uses its
 * own CNPJ because databases stay on the shared server for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using atualizadorNFeBasico.Classes;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class ConfiguracaoVM : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;

        public ConfiguracaoVM(ServidorSql servidor)
        {
            this.servidor = servidor;
        }

        private ClientesDisponiveisAtualizacao Configuracoes(string cnpj, string modelo, string destino)
        {
            string backup = Path.Combine(servidor.Pasta, "modelo.bkp");
            // Made once per fixture; the file stays in the fixture's folder for the following
            // calls.
            if (!File.Exists(backup))
            {
                servidor.CriarEmpresa("LanriLin");
                // With pooling off, disposing really closes the connection, so nothing keeps the
                // backed-up database open.
                using (var con = new SqlConnection($"Server=127.0.0.1,{servidor.Porta};User ID=sa;Password={ServidorSql.SenhaSa};Pooling=false"))
                {
                    con.Open();
                    // The backup path is passed as a parameter, which BACKUP DATABASE accepts for
                    // DISK.
                    var bkp = new SqlCommand("BACKUP DATABASE [LanriLin] TO DISK = @disco", con);
                    bkp.Parameters.AddWithValue("@disco", backup);
                    bkp.ExecuteNonQuery();
                }
            }
            // Only the Basico model has an entry, so any other modelo finds no backup to restore;
            // the SQL password is kept ciphered and the client password plain.
            return new ClientesDisponiveisAtualizacao
            {
                instanciaSQL = "127.0.0.1",
                porta = servidor.Porta,
                usuarioVMusuarioSQL = "sa",
                usuarioVMSenhaSQL = OperacoesArquivos.EncryptString(ServidorSql.SenhaSa, OperacoesArquivos.codChave),
                usuarioVMCNPJ = cnpj,
                usuarioVMSenha = "Cliente@1",
                modeloDB = modelo,
                configuracaoBdVms = new List<ConfiguracaoBdVm> { new ConfiguracaoBdVm { modeloBD = "Basico", caminhoArquivoBD = backup, caminhoDestino = destino } }
            };
        }

        private int VersoesVistasPeloCliente(string cnpj)
        {
            using (var con = new SqlConnection($"Server=127.0.0.1,{servidor.Porta};Database={cnpj};User ID={cnpj};Password=Cliente@1;Pooling=false"))
            {
                con.Open();
                // One row in versao shows that the client's login can read the data of the
                // restored model.
                return Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM versao", con).ExecuteScalar());
            }
        }

        [Fact]
        public void TarefaCompletaRestauraOModeloComONomeDoCnpjECriaOUsuario()
        {
            string destino = Path.Combine(servidor.Pasta, "vm");
            // Restores into destino/cnpj/cnpj.mdf, as the next assertion checks.
            new OperacoesConfiguracoesVM(Configuracoes("11222333000181", "Basico", destino)).TarefaCompleta();

            Assert.True(File.Exists(Path.Combine(destino, "11222333000181", "11222333000181.mdf")));
            Assert.Equal(1, VersoesVistasPeloCliente("11222333000181"));
            // A second run for the same CNPJ must throw and log this message, since the database
            // already exists.
            Assert.Throws<Exception>(() => new OperacoesConfiguracoesVM(Configuracoes("11222333000181", "Basico", destino)).TarefaCompleta());
            Assert.Contains("Já existe um Banco de Dados com o nome informado, não será possível restaurar!", FuncoesGerais.eventos);
        }

        [Fact]
        public void ApenasUsuariosCriaLoginNoBancoExistente()
        {
            // The database is created directly, so only the creation of the user is under test.
            servidor.CriarEmpresa("22333444000155");
            new OperacoesConfiguracoesVM(Configuracoes("22333444000155", "Basico", servidor.Pasta)).criarApenasUsuarios();
            Assert.Equal(1, VersoesVistasPeloCliente("22333444000155"));
        }

        [Fact]
        public void SenhaSqlDigitadaECifradaUmaVezSoAoSairDoCampo()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao { atualizadorVM = true };
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "A" });
            using (var janela = new Janela(configuracoes))
            {
                janela.Executar(f =>
                {
                    var senha = janela.Campo<DevExpress.XtraEditors.TextEdit>("teConfigVMSenhaSQL");
                    var usuario = janela.Campo<DevExpress.XtraEditors.TextEdit>("teConfigVMUsuarioSQL");
                    janela.Campo<DevExpress.XtraTab.XtraTabControl>("tabControl1").SelectedTabPage = janela.Campo<DevExpress.XtraTab.XtraTabPage>("xtpConfiguracaoVM");
                    // Focus leaves, enters and leaves the password box again; the text must be
                    // ciphered only on the first exit, or the stored value would not decrypt to
                    // the typed one.
                    f.ActiveControl = senha;
                    senha.Text = "Senha@1";
                    f.ActiveControl = usuario;
                    f.ActiveControl = senha;
                    f.ActiveControl = usuario;
                });
                // Read from the form's settings object, not from the box.
                string guardada = janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").usuarioVMSenhaSQL;
                Assert.Equal("Senha@1", OperacoesArquivos.DecryptString(guardada, OperacoesArquivos.codChave));
            }
        }

        [Fact]
        public void BotaoAdicionarFuncionaNaPrimeiraExecucao()
        {
            // The first start seeds its company from the per-user settings. Mono saves the ones never set as blanks (as a window
            // before may have done), so each is set to its default and saved.
            var ajustes = Properties.Settings.Default;
            foreach (System.Configuration.SettingsProperty ajuste in ajustes.Properties)
                ajustes[ajuste.Name] = System.ComponentModel.TypeDescriptor.GetConverter(ajuste.PropertyType).ConvertFromInvariantString((string)ajuste.DefaultValue);
            ajustes.Save();
            // With no current-version file, the window starts as on a first run.
            File.Delete(Ambiente.ArquivoVersaoAtual);
            using (var janela = new Janela(null))
            {
                janela.Executar(f =>
                {
                    janela.Campo<System.Windows.Forms.CheckBox>("cbAtualizadorVM").Checked = true;
                    janela.Campo<DevExpress.XtraTab.XtraTabControl>("tabControl1").SelectedTabPage = janela.Campo<DevExpress.XtraTab.XtraTabPage>("xtpConfiguracaoVM");
                    janela.Campo<DevExpress.XtraEditors.SimpleButton>("sbAddConfigBDVM").PerformClick();
                });
                // One click adds exactly one model entry, even on the first run.
                Assert.Single(janela.Campo<ClientesDisponiveisAtualizacao>("configuracoesEmpresas").configuracaoBdVms);
            }
        }

        [Fact]
        public void ModeloSemConfiguracaoNaoRestaura()
        {
            // Cleared so that Last returns this test's event and not one left by another test.
            FuncoesGerais.eventos.Clear();
            Assert.Throws<Exception>(() => new OperacoesConfiguracoesVM(Configuracoes("33444555000166", "Inexistente", servidor.Pasta)).TarefaCompleta());
            // Checked by prefix, since the error's detail follows it.
            Assert.StartsWith("Erro ao Restaurar o Banco de Dados.", FuncoesGerais.eventos.Last());
        }
    }
}
