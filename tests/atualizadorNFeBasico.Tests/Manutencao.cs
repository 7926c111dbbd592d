using Xunit;

namespace atualizadorNFeBasico.Tests
{
    public class Manutencao
    {
        [Fact]
        public void PalavraChaveErradaAvisa()
        {
            var configuracoes = new ClientesDisponiveisAtualizacao();
            configuracoes.Empresas.Add(new ClienteAtualizador { nomeEmpresaCpfCnpj = "EmpresaA" });
            using (var janela = new Janela(configuracoes))
            {
                Assert.False((bool)janela.Chamar("PalavraChave"));
                Assert.Equal(new[] { "Palavra Chave incorreta ou não informada" }, janela.Mensagens);
            }
        }
    }
}
