using System;

namespace atualizadorNFeBasico.Classes
{
    /// <summary>
    /// Configura o banco de dados de um cliente no SQL Server da VM: restaura o modelo escolhido com o nome do CNPJ
    /// e cria o login e o usuário desse CNPJ. Uma etapa que falha interrompe a tarefa com uma exceção.
    /// </summary>
    public class OperacoesConfiguracoesVM
    {
        private readonly ClientesDisponiveisAtualizacao configuracoes;
        private readonly BancoDados bancoDados = new BancoDados();

        public OperacoesConfiguracoesVM(ClientesDisponiveisAtualizacao configuracoes)
        {
            this.configuracoes = configuracoes;
        }

        public void TarefaCompleta()
        {
            if (!bancoDados.RestaurarBanco(configuracoes))
                throw new Exception("Não foi possível restaurar o banco de dados do modelo " + configuracoes.modeloDB);
            criarApenasUsuarios();
        }

        public void criarApenasUsuarios()
        {
            if (!bancoDados.criaUsarioSQLePermissoes(configuracoes))
                throw new Exception("Não foi possível criar o usuário " + configuracoes.usuarioVMCNPJ);
            FuncoesGerais.adicionarEvento("Criado o usuário " + configuracoes.usuarioVMCNPJ + " e suas permissões");
        }
    }
}
