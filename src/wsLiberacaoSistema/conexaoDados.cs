#pragma warning disable 1591

namespace atualizadorNFeBasico.wsLiberacaoSistema {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.company.example/")]
    public class conexaoDados {
        
        private int idField;
        
        private string enderecoFTPField;
        
        private string senhaFTPField;
        
        private string usuarioFTPField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string enderecoFTP {
            get {
                return this.enderecoFTPField;
            }
            set {
                this.enderecoFTPField = value;
            }
        }
        
        public string senhaFTP {
            get {
                return this.senhaFTPField;
            }
            set {
                this.senhaFTPField = value;
            }
        }
        
        public string usuarioFTP {
            get {
                return this.usuarioFTPField;
            }
            set {
                this.usuarioFTPField = value;
            }
        }
    }
}

#pragma warning restore 1591
