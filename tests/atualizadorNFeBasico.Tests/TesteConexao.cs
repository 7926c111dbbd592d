/*
 * Tests the connection check behind linkLabel1 in Janela, with one ServidorSql shared by the whole
 * class through IClassFixture. Each test creates its own database and puts the companies into a
 * ClientesDisponiveisAtualizacao. It then opens the window, invokes LinkLabel1_LinkClicked by name
 * and reads the text the handler leaves in linkLabel1.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class TesteConexao : IClassFixture<ServidorSql>
    {
        private readonly ServidorSql servidor;

        public TesteConexao(ServidorSql servidor)
        {
            this.servidor = servidor;
        }

        [Fact]
        public void MostraAVersaoDoBanco()
        {
            var empresa = servidor.CriarEmpresa("BancoConexao");
            using (var contexto = new LanriLinEntities(FuncoesGerais.StringConexaoBanco(empresa)))
            {
                // Single requires the loaded script to leave exactly one row in versao; writing
                // known numbers lets the message be compared exactly.
                var linha = contexto.versao.Single();
                linha.versao1 = 42;
                linha.versaoAtualizacao = 7;
                contexto.SaveChanges();
            }
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(empresa);
            using (var janela = new Janela(configuracoes))
            {
                janela.Chamar("LinkLabel1_LinkClicked", null, null);
                // The expected text shows versaoAtualizacao (7) as the system version and versao1
                // (42) as the database version.
                Assert.Equal("Conexão bem sucedida, versão atual do Sistema: 7 - Banco de dados: 42", janela.Campo<LinkLabel>("linkLabel1").Text);
            }
        }

        [Fact]
        public void RecusaDuasEmpresasEMostraPorQueNaoConectou()
        {
            var certa = servidor.CriarEmpresa("BancoCerto");
            var errada = servidor.CriarEmpresa("BancoSenhaErrada");
            errada.senhaBD = OperacoesArquivos.EncryptString("errada", OperacoesArquivos.codChave);
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(certa);
            configuracoes.Empresas.Add(errada);
            using (var janela = new Janela(configuracoes))
            {
                var lista = janela.Campo<CheckedComboBoxEdit>("ccbeListaEmpresasAtualizar");
                // CheckAll selects both companies, and the handler refuses more than one selected
                // company.
                janela.Executar(f => lista.CheckAll());
                janela.Chamar("LinkLabel1_LinkClicked", null, null);
                Assert.Equal("Selecione apenas 1 empresa!", janela.Campo<LinkLabel>("linkLabel1").Text);

                // Selecting only the company whose encrypted password was replaced makes the
                // handler attempt a login that the server rejects.
                janela.Executar(f => lista.SetEditValue("BancoSenhaErrada"));
                janela.Chamar("LinkLabel1_LinkClicked", null, null);
                Assert.Equal("Erro ao conectar com o banco de dados, verifique os detalhes no status abaixo.", janela.Campo<LinkLabel>("linkLabel1").Text);
                // The label holds only a generic error, so the server's login failure message is
                // searched for in FuncoesGerais.eventos.
                Assert.Contains("Login failed for user 'sa'.", string.Join("\n", FuncoesGerais.eventos));
            }
        }
    }
}
