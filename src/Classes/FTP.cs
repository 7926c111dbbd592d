using System.IO;
using System.Linq;
using WinSCP;

namespace atualizadorNFeBasico.Classes
{
    /// <summary>
    /// Envia os backups de um banco de dados ao servidor FTP, na pasta com o nome do banco, e apaga os mais antigos.
    /// </summary>
    public class FTP
    {
        private readonly SessionOptions opcoes;

        public FTP(Protocol protocolo, string host, string usuario, string senha)
        {
            opcoes = new SessionOptions
            {
                Protocol = protocolo,
                HostName = host,
                UserName = usuario,
                Password = senha
            };
        }

        public void enviarArquivoFTP(string caminhoArquivo, string nomeBanco)
        {
            using (Session sessao = new Session())
            {
                sessao.Open(opcoes);
                sessao.PutFiles(caminhoArquivo, "/" + nomeBanco + "/", false, new TransferOptions { TransferMode = TransferMode.Binary }).Check();
            }
            FuncoesGerais.adicionarEvento("Backup " + Path.GetFileName(caminhoArquivo) + " enviado para o FTP " + opcoes.HostName);
        }

        /// <summary>
        /// Mantém no servidor só os qtdeManter arquivos mais novos do banco; zero ou menos mantém todos.
        /// </summary>
        public void deletaArquivosFTP(int qtdeManter, string nomeBanco)
        {
            if (qtdeManter <= 0)
                return;
            using (Session sessao = new Session())
            {
                sessao.Open(opcoes);
                foreach (RemoteFileInfo arquivo in sessao.ListDirectory("/" + nomeBanco + "/").Files.Where(c => !c.IsDirectory)
                                                         .OrderByDescending(c => c.LastWriteTime).Skip(qtdeManter).ToList())
                    sessao.RemoveFiles(arquivo.FullName).Check();
            }
        }
    }
}
