using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Property names double as the XML element names in versaoAtual.xml. Renaming one stops files
    /// already saved from loading it, and breaks the field names passed to updateValuesEmpresa.
    /// </summary>
    public class ClientesDisponiveisAtualizacao
    {
        /// <summary>
        /// XmlSerializer calls this constructor when loading, so Empresas, configuracaoEmail and
        /// configuracaoBdVms exist even when the file lacks them.
        /// </summary>
        public ClientesDisponiveisAtualizacao()
        {
            Empresas = new List<ClienteAtualizador>();
            configuracaoEmail = new ConfiguracoesEmail();
            configuracaoBdVms = new List<ConfiguracaoBdVm>();
        }
        public List<ClienteAtualizador> Empresas { get; set; }
        public ConfiguracoesEmail configuracaoEmail { get; set; }

        public int versaoSistema { get; set; }
        public int versaoBancoDados { get; set; }

        public bool backupRapido { get; set; }
        
        public string condicaoPeriodoBackup { get; set; }
        public int intervaloPeriodoBackup { get; set; }
        public string ipServidorLocal { get; set; }

        public string clientIDDrive { get; set; }
        public string secretIDDrive { get; set; }

        public bool atualizadorVM { get; set; }

        /// <summary>
        /// Define se o sistema ira ser utilizado de versao x86, caso for falso usara a versao x64
        /// </summary>
        public bool utilizarVersaox86 { get; set; }

        /// <summary>
        /// Define se os arquivos de atualizacao referente ao DevExpress Seram transferidos em todas as atualizacoes.
        /// </summary>
        public bool transferirArquivosDevExpress { get; set; }

        /// <summary>
        /// Define se os arquivos antigos atrelados ao DevExpress serao removidos durante a atualizacao
        /// </summary>
        public bool removerArquivosDevExpressAntigos { get; set; }

        public string usuarioVMCNPJ { get; set; }
        public string usuarioVMSenha { get; set; }
        public string usuarioVMusuarioSQL { get; set; }
        public string usuarioVMSenhaSQL { get; set; }
        public string modeloDB { get; set; }
        public int porta { get; set; }
        public string instanciaSQL { get; set; }
        public string razaoSocial { get; set; }
        public int qtdeUsuariosCriar { get; set; }

        /// <summary>
        /// Lista de Configuraçoes referentes as conexoes para as instancias SQL SERVER de acordo com as versões disponiveis da VM.
        /// </summary>
        public List<ConfiguracaoBdVm> configuracaoBdVms { get; set; }

        /// <summary>
        /// Método que aptualiza as informacoes da Classe para o arquivo versaoAtual.xml
        /// </summary>
        public void updateXmlVersao()
        {
            // Failures are only logged through FuncoesGerais.adicionarEvento and not thrown, so
            // the caller cannot tell that the save did not happen.
            try
            {
                if (this != null)
                {
                    
                    string caminhoArquivoLocal = Path.GetDirectoryName(Application.ExecutablePath) + "\\versaoAtual.xml";
                    XmlSerializer xmlS = new XmlSerializer(typeof(ClientesDisponiveisAtualizacao));
                    

                    //Escreve no arquivo com as versões de atualiazacao disponiveis no servidor
                    if (!File.Exists(caminhoArquivoLocal))
                    {
                        using (FileStream fs = new FileStream(caminhoArquivoLocal, FileMode.OpenOrCreate))
                        {
                            xmlS.Serialize(fs, this);
                        }
                    }
                    else
                    {
                        // The file is deleted first because FileMode.OpenOrCreate does not
                        // truncate. Writing shorter XML over an existing longer file would leave
                        // old bytes after the new root element, and the next load would fail.
                        File.Delete(caminhoArquivoLocal);
                        using (FileStream fs = new FileStream(caminhoArquivoLocal, FileMode.OpenOrCreate))
                        {
                            xmlS.Serialize(fs, this);
                        }
                    }
                }
                else
                {
                    FuncoesGerais.adicionarEvento("Não foi possivel carregar o arquivo versaoAtual.xml");
                }
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Erro ao atualizar arquivo referente as versões. Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Método responsável por buscar as configurações das empresas salvas local
        /// </summary>
        /// <param name="fileLocation"> Local onde o arquivo versaoAtual.xml esta localizado</param>
        /// <returns></returns>
        public ClientesDisponiveisAtualizacao getVersaoAtual(string fileLocation = "")
        {

            // Returns null on any failure (missing file, malformed XML, a value that does not fit
            // its property) after logging it, so callers must check for null. A blank fileLocation
            // means versaoAtual.xml in the executable's folder.
            try
            {
                if (String.IsNullOrWhiteSpace(fileLocation))
                    fileLocation = Path.GetDirectoryName(Application.ExecutablePath) + "\\versaoAtual.xml";

                //Carrega XML
                XmlSerializer xmlS = new XmlSerializer(typeof(ClientesDisponiveisAtualizacao));
                ClientesDisponiveisAtualizacao clientesDisponiveis;

                using (Stream reader = new FileStream(fileLocation, FileMode.Open))
                {
                    clientesDisponiveis = (ClientesDisponiveisAtualizacao)xmlS.Deserialize(reader);
                }

                return clientesDisponiveis;
            }
            catch (Exception ex)
            {
                FuncoesGerais.adicionarEvento("Não foi possivel carregar o arquivo versaoAtual.xml -> Motivo: " + ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Método que atualiza campos na classe de dados do cliente atualizador
        /// </summary>
        /// <param name="nomeEmpresa">Nome da empresa ou CNPJ cadrastado no atualizador</param>
        /// <param name="campoAlterar">Campo a ser alterado</param>
        /// <param name="valorAlterar">Valor a ser alterado</param>
        /// <param name="fileLocation">caminho onde esta localizado o arquivo versaoAtual.xml</param>
        public void updateValuesEmpresa(string nomeEmpresa, string campoAlterar, string valorAlterar, string fileLocation = "")
        {
            try
            {
                if (String.IsNullOrWhiteSpace(fileLocation))
                    fileLocation = Path.GetDirectoryName(Application.ExecutablePath) + "\\versaoAtual.xml";

                // Edits the XML nodes directly instead of going through the serializer, so the
                // file's other fields are written back as they were. valorAlterar goes in as raw
                // text and must be in the serializer's format ("true"/"false" for bool, ISO 8601
                // for DateTime, plain digits for int). Otherwise the next getVersaoAtual fails and
                // returns null.
                var xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.Load(fileLocation);
                System.Xml.XmlNode root = xmlDoc.DocumentElement;

                System.Xml.XmlNodeList elemList = root.SelectNodes("/ClientesDisponiveisAtualizacao/Empresas/ClienteAtualizador");


                foreach (System.Xml.XmlNode elemento in elemList)
                {
                    // The match is exact and case-sensitive, and every company with that name is
                    // changed. The serializer omits null strings: a company whose nomeEmpresaCpfCnpj
                    // was null has no such element and is skipped, and a field whose value was null
                    // has no element either, so it is added.
                    if (elemento["nomeEmpresaCpfCnpj"]?.InnerText == nomeEmpresa)
                        (elemento[campoAlterar ?? ""] ?? elemento.AppendChild(xmlDoc.CreateElement(campoAlterar))).InnerText = valorAlterar;
                }


                // The file is rewritten even when no company matched.
                xmlDoc.Save(fileLocation);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

    public class ClienteAtualizador
    {
        public string nomeEmpresaCpfCnpj { get; set; }
        public string caminhoCliente { get; set; }
        public string caminhoServidor { get; set; }
        public string caminhoBackup { get; set; }
        public string caminhoBackupSecundarioCopia { get; set; }
        public string caminhoBancoDados { get; set; }
        public string usuarioBD { get; set; }
        public string senhaBD { get; set; }
        public string nomeBancoDados { get; set; }
        public string instaciaSQL { get; set; }
        public bool utilizarAutenticacaoWindows { get; set; }
        public bool realizarBackupAutomatico { get; set; }
        public bool AtualizarSistemaAutomatico { get; set; }
        public bool sempreSalvarNovoBackup { get; set; }
        public bool sincronizarBackupNuvem { get; set; }
        public string metodoSincronizacao { get; set; }
        public string hostNuvem { get; set; }
        public string usuarioNuvem { get; set; }
        public string senhaNuvem { get; set; }
        public DateTime dataUltimaTentativaAtualizacao { get; set; }
        public DateTime dataUltimaTentativaBackup { get; set; }
        /// <summary>
        /// Monitorar o Servico do Servidor
        /// </summary>
        public bool idnMonitorarServicoServidor { get; set; }
        /// <summary>
        /// Nome da principal da pasta que o cliente em rede acessa os arquivos se for modo servidor
        /// </summary>
        public string nomePastaClienteRede { get; set; }
        /// <summary>
        /// Porta utilizada para conexao em rede no banco de dados SQL SERVER 
        /// </summary>
        public int portaSQL { get; set; }
        /// <summary>
        /// Nome do Servico do SQL SERVER
        /// </summary>
        public string nomeServicoSqlAlocado { get; set; }
        /// <summary>
        /// Nome de exibição do servico do SQL SERVER
        /// </summary>
        public string nomeExibicaoSqlAlocado { get; set; }
        /// <summary>
        /// Monitorar o Servico do SQL SERVER
        /// </summary>
        public bool idnMonitorarSQLService { get; set; }
        public bool servicoSQLTestado { get; set; }
        /// <summary>
        /// Monitorar o serviço de UDP para comunicação na rede
        /// </summary>
        public bool idnMonitorarServidorUDP { get; set; }

        public int qtdeBkpManter { get; set; }

        public bool autenticadoNuvem { get; set; }
        public string acessToken { get; set; }
        public string refreshToken { get; set; }
        public long expiressInToken { get; set; }
        public int qtdeBkpManterNuvem { get; set; }
        public bool removerArquivoLocalAposEnvio { get; set; }
        public bool enviadoNuvemSucesso { get; set; }

        public bool criarPermissaoBKP { get; set; }

        public bool efeturarBackupMetodoAntigo { get; set; }

        public bool LimparLogBdAposBkp { get; set; }
    }
    public class ConfiguracoesEmail
    {
        public string servidorSMTP { get; set; }
        public string enderecoEmail { get; set; }
        public string senhaEmail { get; set; }
        public int porta { get; set; }
        public int versaoTLS { get; set; }
        public string formaEnvio { get; set; }
        public bool utilizaSSL { get; set; }
        public bool enviarEmailSempre { get; set; }
        public bool enviarEmailBackupFalhar { get; set; }
        public bool enviarEmailBackupEnvioFalhar { get; set; }
    }

    /// <summary>
    /// Classe que armazena as configuracoes referentes as bases de dados criada em durante a criação da maquina virtual.
    /// </summary>
    public class ConfiguracaoBdVm
    {
        public string modeloBD { get; set; }
        public string caminhoArquivoBD { get; set; }
        public string caminhoDestino { get; set; }
    }
}
