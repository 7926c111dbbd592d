using System.Runtime.Serialization;

namespace atualizadorNFeBasico
{
    /// <summary>
    /// Conteúdo do versao.json do servidor de atualizações.
    /// </summary>
    [DataContract]
    public class VersaoAtualizacao
    {
        [DataMember]
        public int ultimaVersaoEstavel { get; set; }
        [DataMember]
        public int ultimaVersaoInstavel { get; set; }
    }

    public enum VersoesDownload
    {
        Estavel,
        Instavel,
        Outra
    }
}
