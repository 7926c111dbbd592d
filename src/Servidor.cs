/*
 * Publishes this machine's database connection details over UDP and builds a file-hash table of
 * the client folder. ServidorUDP sends the same packet to ports 25000 and 28000.
 * CriaTabelaArquivosAsync writes tabela_servidor.txt with a path and MD5 pair for each file and
 * creates a default ignore list when none exists.
 */
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Threading.Tasks;

namespace atualizadorNFeBasico
{
    class Servidor
    {
        private IPAddress MeuIP
        {
            get; set;
        }

        /// <summary>
        /// The local address is parsed during construction, so a value that is not an IP address
        /// makes the constructor throw FormatException.
        /// </summary>
        public Servidor()
        {
            MeuIP = IPAddress.Parse(ConfiguracoesRede.ObterIPLocal());
        }

        public void ServidorUDP(ClienteAtualizador empresa)
        {
            EnviaResposta(MontaPacote(empresa), 25000);
            EnviaResposta(MontaPacote(empresa), 28000);
        }

        private static void EnviaResposta(byte[] pacote, int porta)
        {
            UDPSocket c = new UDPSocket();
            // The destination comes from the enderecoEnvioUDP app setting, or is the limited
            // broadcast address when that setting is absent.
            c.Client(IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["enderecoEnvioUDP"] ?? IPAddress.Broadcast.ToString()), porta);
            c.Send(pacote);
        }

        internal static byte[] MontaPacote(ClienteAtualizador empresa)
        {
            string[] instanciaSQL;
            // "SRV\SQLEXPRESS" splits into SRV and SQLEXPRESS, and SQLEXPRESS is sent. A name
            // without a backslash is treated as the default instance MSSQLSERVER.
            if (empresa.instaciaSQL.Contains("\\"))
                instanciaSQL = empresa.instaciaSQL.Split('\\');
            else
                instanciaSQL = new string[] { "MSSQLSERVER", "MSSQLSERVER" };

            // The packet has seven newline-separated lines in a fixed order: local IP, machine
            // name, database, instance, client network folder, senhaBD as stored, and user. ASCII
            // encoding turns any non-ASCII character into '?'.
            string txt = ConfiguracoesRede.ObterIPLocal() + "\n" + System.Environment.MachineName + "\n" +
                empresa.nomeBancoDados + "\n" + instanciaSQL[1] + "\n" + empresa.nomePastaClienteRede
                + "\n" + empresa.senhaBD + "\n" + empresa.usuarioBD;
            return System.Text.Encoding.ASCII.GetBytes(txt);
        }

        public static async Task<string[]> CriaTabelaArquivosAsync(ClienteAtualizador empresa)
        {
            // The old table is deleted before the folder is listed, so it never appears among its
            // own entries.
            if (File.Exists(empresa.caminhoCliente + "\\tabela_servidor.txt"))
            {
                File.Delete(empresa.caminhoCliente + "\\tabela_servidor.txt");
            }

            //Busca arquivos do cliente
            string[] arquivos = Directory.GetFiles(empresa.caminhoCliente, "*.*", SearchOption.AllDirectories);

            string hash;
            byte[] result;
            System.IO.FileInfo file;
            string nome;
            using (FileStream fstream =
            File.Open(empresa.caminhoCliente + "\\tabela_servidor.txt", FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite))
            {

                foreach (string arq in arquivos)
                {
                    file = new FileInfo(arq);
                    // With caminhoCliente "C:\App\" and file "C:\App\bin\a.dll", the entry is
                    // "\bin\a.dll". The next line holds the uppercase hex MD5 of the whole file,
                    // which is first read fully into memory.
                    nome = file.FullName.Replace(empresa.caminhoCliente, "");

                    //Adiciona HASH
                    using (FileStream SourceStream = File.Open(arq, FileMode.Open, FileAccess.Read))
                    {
                        result = new byte[SourceStream.Length];
                        await SourceStream.ReadAsync(result, 0, (int)SourceStream.Length);
                    }
                    using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
                        hash = string.Concat(md5.ComputeHash(result).Select(b => b.ToString("X2")));

                    fstream.Seek(0, SeekOrigin.End);
                    string arquivo = "\\" + nome + "\n" + hash + "\n";

                    byte[] write = System.Text.Encoding.UTF8.GetBytes(arquivo);
                    await fstream.WriteAsync(write, 0, write.Length);
                }
            }

            //cria arquivos ignorados se não existir
            if (!File.Exists(empresa.caminhoCliente + "\\arquivosignorados.txt"))
            {
                // The ignore list is written only when absent, so edits to an existing one are
                // kept. The returned array was listed before this step, so a newly created list is
                // not among the returned paths.
                using (FileStream fstream =
                File.Open(empresa.caminhoCliente + "\\arquivosignorados.txt", FileMode.OpenOrCreate, System.IO.FileAccess.Write))
                {
                    System.Text.StringBuilder sb = new StringBuilder();

                    string arquivo = sb
                        .AppendLine(".config")
                        .AppendLine("BD.xml")
                        .AppendLine("Atalhos.xml")
                        .AppendLine("TryERP.exe.config")
                        .AppendLine("ConferenciaEstoque.tryestqauto")
                        .ToString();

                    byte[] write = System.Text.Encoding.ASCII.GetBytes(arquivo);
                    await fstream.WriteAsync(write, 0, write.Length);
                }
            }
            return arquivos;
        }

    }
}
