/*
 * Covers the maintenance tools of the main window against real databases from the ServidorSql
 * fixture. These are the keyword check, restoring a backup into a new database, refusing a restore
 * over an existing database or with no folder, the index and log-shrink scripts, and toggling
 * blocking by branches. Each test opens a Janela whose only company is therefore selected. It
 * calls private handlers with Chamar and reads the message boxes Janela collects in Mensagens. Sql
 * runs a scalar query as sa on the company's instance, and Bloqueio reads the blocking flags back.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Manutencao : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;

        public Manutencao(ServidorSql servidor)
        {
            this.servidor = servidor;
        }

        [Fact]
        public void PalavraChaveErradaAvisa()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaA" });
            using (var janela = new Janela(configuracoes))
            {
                // With tbPalavraChave left empty, PalavraChave returns false and shows exactly one
                // warning.
                Assert.False((bool)janela.Chamar("PalavraChave"));
                Assert.Equal(new[] { "Palavra Chave incorreta ou não informada" }, janela.Mensagens);
            }
        }

        [Fact]
        public void RestauraBackupEmBancoNovo()
        {
            // A backup whose logical file names (Origem, Origem_log) the restore reads from the company's instance.
            var origem = servidor.CriarEmpresa("Origem");
            string backup = Path.Combine(servidor.Pasta, "Origem.bkp");
            // Both the database name and the backup file path go in as parameters, and the backup
            // file lands in the fixture's folder.
            Sql(origem, "BACKUP DATABASE @banco TO DISK = @disco", ("@banco", "Origem"), ("@disco", backup));
            // Restaurado does not exist yet. caminhoBancoDados is where the restored files are
            // placed, and Restaurado.mdf is later checked there.
            var empresa = new ClienteAtualizador { nomeEmpresaCpfCnpj = "Restaurado", nomeBancoDados = "Restaurado", instaciaSQL = origem.instaciaSQL,
                                                   usuarioBD = "sa", senhaBD = origem.senhaBD, caminhoBancoDados = Path.Combine(servidor.Pasta, "restaurados") };

            using (var janela = AbrirJanela(empresa))
            {
                janela.Executar(f => janela.Campo<Control>("tbCaminhoArquivoBackup").Text = backup);
                janela.Chamar("Button_RestauraBanco_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Banco de Dados Restaurado com Sucesso!" }, janela.Mensagens);
            }
            Assert.True(File.Exists(Path.Combine(servidor.Pasta, "restaurados", "Restaurado.mdf")));
            // Reading the version through BancoDados with the company's own settings shows the
            // restored database is attached and holds version 1.
            Assert.Equal(1, new BancoDados().versaoBancoDados(empresa));
        }

        [Fact]
        public void RestauracaoRecusaBancoExistenteEPastaVazia()
        {
            var empresa = servidor.CriarEmpresa("JaExiste");
            empresa.caminhoBancoDados = servidor.Pasta;
            using (var janela = AbrirJanela(empresa))
            {
                // The first click is refused because JaExiste already exists. After
                // caminhoBancoDados is cleared on the form's thread, the second click is refused
                // for the empty folder. Both messages are expected in that order.
                janela.Chamar("Button_RestauraBanco_Click", null, EventArgs.Empty);
                janela.Executar(f => f.empresaSelecionadaConfiguracao.caminhoBancoDados = "");
                janela.Chamar("Button_RestauraBanco_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Já existe um Banco de Dados com o nome informado, não será possível restaurar!",
                                     "É necessário preencher o caminho do banco de dados na aba de configuração" }, janela.Mensagens);
            }
        }

        [Fact]
        public void ScriptsRecriamIndicesELimpamLog()
        {
            // The program reads ScriptsRepair beside the running executable, here the test host.
            string destino = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ScriptsRepair");
            // The scripts shipped in the test output folder are copied there, overwriting any
            // earlier copies.
            Directory.CreateDirectory(destino);
            foreach (var script in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptsRepair")))
                File.Copy(script, Path.Combine(destino, Path.GetFileName(script)), true);
            var empresa = servidor.CriarEmpresa("Manutencao");
            var bd = new BancoDados();

            using (var janela = AbrirJanela(empresa))
            {
                // Control.Invoke on the form's own thread runs the call there, where Janela answers its message boxes.
                Assert.True((bool)janela.Chamar("Invoke", new Func<bool>(() => bd.recriarIndicesSQL(empresa))));
                Assert.True((bool)janela.Chamar("Invoke", new Func<bool>(() => bd.shrinkSqlLogFile(empresa, true))));
                // The shrink button on a database the server doesn't have reports the error and is usable again.
                janela.Executar(f =>
                {
                    // The shrink button only proceeds with the right keyword, so codChave is typed
                    // into the field first.
                    janela.Campo<Control>("tbPalavraChave").Text = OperacoesArquivos.codChave;
                    f.empresaSelecionadaConfiguracao = new ClienteAtualizador { nomeBancoDados = "SemBanco", instaciaSQL = empresa.instaciaSQL, usuarioBD = "sa", senhaBD = empresa.senhaBD };
                });
                janela.Chamar("sbShrinkLogFile_Click", null, EventArgs.Empty);
                // The handler finishes in the background and enables the button again when done.
                // The test waits for that, with 60 passed as Esperar's limit.
                janela.Esperar(() => janela.Campo<Control>("sbShrinkLogFile").Enabled, 60);
                // Expected messages, in order: the index rebuild, the successful shrink, then
                // exactly one error from the click on SemBanco.
                Assert.Equal(new[] { "Finalizado Recriação!", "Processo de limpeza do Log finalizado com sucesso!" }, janela.Mensagens.Take(2));
                Assert.StartsWith("Erro ao rodar o script: ", Assert.Single(janela.Mensagens.Skip(2)));
            }
            // The earlier shrink left Manutencao_log.ldf at zero bytes and the database in the
            // SIMPLE recovery model.
            Assert.Equal(0, new FileInfo(Path.Combine(servidor.Pasta, "Manutencao_log.ldf")).Length);
            Assert.Equal("SIMPLE", Sql(empresa, "SELECT recovery_model_desc FROM sys.databases WHERE name = @banco", ("@banco", "Manutencao")));
        }

        [Fact]
        public void BloqueioPorFiliaisLigaEDesligaLiberandoEmitentes()
        {
            var empresa = servidor.CriarEmpresa("Bloqueio");
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
            {
                foreach (var nome in new[] { "Matriz", "Filial" })
                {
                    // Both emitentes start blocked, so the disabling click is seen to release
                    // them.
                    var novo = emitente.Createemitente(0, nome, nome, "00000000000191", "ISENTO", "Rua", 1, "Centro", "00000000", 1, "0", Guid.NewGuid());
                    novo.idnEmitenteBloqueado = true;
                    contexto.AddToemitente(novo);
                }
                contexto.SaveChanges();
            }

            using (var janela = AbrirJanela(empresa))
            {
                janela.Executar(f => janela.Campo<Control>("tbPalavraChave").Text = OperacoesArquivos.codChave);
                janela.Chamar("Button_BloqueioPorFiliais_Click", null, EventArgs.Empty);
                // The first click turns the option on and leaves both emitentes blocked. The
                // second turns everything off, and each click shows its own message.
                Assert.Equal(new bool?[] { true, true, true }, Bloqueio(empresa));
                janela.Chamar("Button_BloqueioPorFiliais_Click", null, EventArgs.Empty);
                Assert.Equal(new bool?[] { false, false, false }, Bloqueio(empresa));
                Assert.Equal(new[] { "Método de Bloqueio habilitado com sucesso", "Método de Bloqueio desabilitado com sucesso" }, janela.Mensagens);
            }
        }

        /// <summary>The blocking option, then each emitente's blocked flag.</summary>
        private static bool?[] Bloqueio(ClienteAtualizador empresa)
        {
            // The result is the option followed by the emitentes in id order. For example, {true,
            // true, true} means the option is on and both are blocked. First throws if
            // configuracoes has no row.
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
                return new[] { contexto.configuracoes.First().idnExecutarMetodoBloqueioFiliais }
                    .Concat(contexto.emitente.OrderBy(c => c.id).Select(c => c.idnEmitenteBloqueado)).ToArray();
        }

        /// <summary>The main window with this company as the only one, so it comes selected.</summary>
        private static Janela AbrirJanela(ClienteAtualizador empresa)
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(empresa);
            return new Janela(configuracoes);
        }

        private static object Sql(ClienteAtualizador empresa, string sql, params (string, object)[] parametros)
        {
            // Connects as sa with the fixture's password whatever the company's user is.
            // Pooling=false closes the server connection on dispose instead of keeping it in a
            // pool.
            using (var con = new SqlConnection($"Data Source={empresa.instaciaSQL};User Id=sa;Password={ServidorSql.SenhaSa};Pooling=false"))
            using (var cmd = new SqlCommand(sql, con))
            {
                foreach (var (nome, valor) in parametros) cmd.Parameters.AddWithValue(nome, valor);
                con.Open();
                // ExecuteScalar returns the first column of the first row, such as "SIMPLE", and
                // null when there are no rows.
                return cmd.ExecuteScalar();
            }
        }
    }
}
