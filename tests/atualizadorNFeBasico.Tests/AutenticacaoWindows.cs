/*
 * Checks BancoDados calls for a company set to Windows sign-in against the SQL fixture. The
 * constructor runs realm.sh with the fixture's port and fails unless the script exits with 0;
 * xUnit builds a new instance per test, so the script runs before each one. Test data is still
 * written through an sa connection, and only BancoDados is made to use Windows sign-in.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    /// <summary>Windows sign-in against the SQL stand-in, through the local Kerberos realm set up by realm.sh.</summary>
    public class AutenticacaoWindows : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;

        public AutenticacaoWindows(ServidorSql servidor)
        {
            this.servidor = servidor;
            // realm.sh is run by a relative name, so it must sit in the test output folder that is
            // set as WorkingDirectory.
            var realm = Process.Start(new ProcessStartInfo("bash", "realm.sh " + servidor.Porta)
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            realm.WaitForExit();
            Assert.Equal(0, realm.ExitCode);
        }

        [Fact]
        public void BuscaEmitentesLeOsCnpjsDoBancoDaEmpresa()
        {
            var empresa = servidor.CriarEmpresa("BancoEmitentes");
            empresa.utilizarAutenticacaoWindows = true;
            using (var con = new SqlConnection($"Server={empresa.instaciaSQL};Database=BancoEmitentes;User ID=sa;Password={ServidorSql.SenhaSa}"))
            {
                con.Open();
                foreach (string cnpj in new[] { "11222333000181", "44555666000199" })
                {
                    var cmd = new SqlCommand("INSERT INTO emitente (razaosocial, fantasia, cnpj, inscricaoestadual, logradouro, numero, bairro, cep, idCidade, telefone, userid) " +
                                             "VALUES ('E', 'E', @cnpj, 'ISENTO', 'Rua', 1, 'Centro', '01000000', 1, '0', @userid)", con);
                    cmd.Parameters.AddWithValue("@cnpj", cnpj);
                    cmd.Parameters.AddWithValue("@userid", Guid.NewGuid());
                    cmd.ExecuteNonQuery();
                }
            }
            // BuscaEmitentes returns the CNPJs in insertion order; for a database that does not
            // exist it returns null rather than throwing.
            Assert.Equal(new[] { "11222333000181", "44555666000199" }, new BancoDados().BuscaEmitentes(empresa));
            empresa.nomeBancoDados = "NaoExiste";
            Assert.Null(new BancoDados().BuscaEmitentes(empresa));
        }

        [Fact]
        public void TesteDeConexaoComAutenticacaoWindowsESenhaErrada()
        {
            var empresa = servidor.CriarEmpresa("BancoWindows");
            empresa.utilizarAutenticacaoWindows = true;
            // The stored password is encrypted with codChave, as the program keeps it, but it is
            // wrong. With Windows sign-in it is not needed, so the connection test passes; with
            // SQL sign-in the same password makes TestaConexao return false.
            empresa.senhaBD = OperacoesArquivos.EncryptString("errada", OperacoesArquivos.codChave);
            Assert.True(new BancoDados().TestaConexao(empresa));
            empresa.utilizarAutenticacaoWindows = false;
            Assert.False(new BancoDados().TestaConexao(empresa));
        }
    }
}
