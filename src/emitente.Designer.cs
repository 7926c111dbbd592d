namespace atualizadorNFeBasico
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="emitente")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class emitente : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new emitente object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="razaosocial">Initial value of the razaosocial property.</param>
        /// <param name="fantasia">Initial value of the fantasia property.</param>
        /// <param name="cnpj">Initial value of the cnpj property.</param>
        /// <param name="inscricaoestadual">Initial value of the inscricaoestadual property.</param>
        /// <param name="logradouro">Initial value of the logradouro property.</param>
        /// <param name="numero">Initial value of the numero property.</param>
        /// <param name="bairro">Initial value of the bairro property.</param>
        /// <param name="cep">Initial value of the cep property.</param>
        /// <param name="idCidade">Initial value of the idCidade property.</param>
        /// <param name="telefone">Initial value of the telefone property.</param>
        /// <param name="userid">Initial value of the userid property.</param>
        public static emitente Createemitente(global::System.Int32 id, global::System.String razaosocial, global::System.String fantasia, global::System.String cnpj, global::System.String inscricaoestadual, global::System.String logradouro, global::System.Int32 numero, global::System.String bairro, global::System.String cep, global::System.Int32 idCidade, global::System.String telefone, global::System.Guid userid)
        {
            emitente emitente = new emitente();
            emitente.id = id;
            emitente.razaosocial = razaosocial;
            emitente.fantasia = fantasia;
            emitente.cnpj = cnpj;
            emitente.inscricaoestadual = inscricaoestadual;
            emitente.logradouro = logradouro;
            emitente.numero = numero;
            emitente.bairro = bairro;
            emitente.cep = cep;
            emitente.idCidade = idCidade;
            emitente.telefone = telefone;
            emitente.userid = userid;
            return emitente;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String razaosocial
        {
            get
            {
                return _razaosocial;
            }
            set
            {
                OnrazaosocialChanging(value);
                ReportPropertyChanging("razaosocial");
                _razaosocial = StructuralObject.SetValidValue(value, false, "razaosocial");
                ReportPropertyChanged("razaosocial");
                OnrazaosocialChanged();
            }
        }
        private global::System.String _razaosocial;
        partial void OnrazaosocialChanging(global::System.String value);
        partial void OnrazaosocialChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String fantasia
        {
            get
            {
                return _fantasia;
            }
            set
            {
                OnfantasiaChanging(value);
                ReportPropertyChanging("fantasia");
                _fantasia = StructuralObject.SetValidValue(value, false, "fantasia");
                ReportPropertyChanged("fantasia");
                OnfantasiaChanged();
            }
        }
        private global::System.String _fantasia;
        partial void OnfantasiaChanging(global::System.String value);
        partial void OnfantasiaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String cnpj
        {
            get
            {
                return _cnpj;
            }
            set
            {
                OncnpjChanging(value);
                ReportPropertyChanging("cnpj");
                _cnpj = StructuralObject.SetValidValue(value, false, "cnpj");
                ReportPropertyChanged("cnpj");
                OncnpjChanged();
            }
        }
        private global::System.String _cnpj;
        partial void OncnpjChanging(global::System.String value);
        partial void OncnpjChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String inscricaoestadual
        {
            get
            {
                return _inscricaoestadual;
            }
            set
            {
                OninscricaoestadualChanging(value);
                ReportPropertyChanging("inscricaoestadual");
                _inscricaoestadual = StructuralObject.SetValidValue(value, false, "inscricaoestadual");
                ReportPropertyChanged("inscricaoestadual");
                OninscricaoestadualChanged();
            }
        }
        private global::System.String _inscricaoestadual;
        partial void OninscricaoestadualChanging(global::System.String value);
        partial void OninscricaoestadualChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cnae
        {
            get
            {
                return _cnae;
            }
            set
            {
                OncnaeChanging(value);
                ReportPropertyChanging("cnae");
                _cnae = StructuralObject.SetValidValue(value, true, "cnae");
                ReportPropertyChanged("cnae");
                OncnaeChanged();
            }
        }
        private global::System.String _cnae;
        partial void OncnaeChanging(global::System.String value);
        partial void OncnaeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String inscricaomunicipal
        {
            get
            {
                return _inscricaomunicipal;
            }
            set
            {
                OninscricaomunicipalChanging(value);
                ReportPropertyChanging("inscricaomunicipal");
                _inscricaomunicipal = StructuralObject.SetValidValue(value, true, "inscricaomunicipal");
                ReportPropertyChanged("inscricaomunicipal");
                OninscricaomunicipalChanged();
            }
        }
        private global::System.String _inscricaomunicipal;
        partial void OninscricaomunicipalChanging(global::System.String value);
        partial void OninscricaomunicipalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String inscricaoestadualtrib
        {
            get
            {
                return _inscricaoestadualtrib;
            }
            set
            {
                OninscricaoestadualtribChanging(value);
                ReportPropertyChanging("inscricaoestadualtrib");
                _inscricaoestadualtrib = StructuralObject.SetValidValue(value, true, "inscricaoestadualtrib");
                ReportPropertyChanged("inscricaoestadualtrib");
                OninscricaoestadualtribChanged();
            }
        }
        private global::System.String _inscricaoestadualtrib;
        partial void OninscricaoestadualtribChanging(global::System.String value);
        partial void OninscricaoestadualtribChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String logradouro
        {
            get
            {
                return _logradouro;
            }
            set
            {
                OnlogradouroChanging(value);
                ReportPropertyChanging("logradouro");
                _logradouro = StructuralObject.SetValidValue(value, false, "logradouro");
                ReportPropertyChanged("logradouro");
                OnlogradouroChanged();
            }
        }
        private global::System.String _logradouro;
        partial void OnlogradouroChanging(global::System.String value);
        partial void OnlogradouroChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 numero
        {
            get
            {
                return _numero;
            }
            set
            {
                OnnumeroChanging(value);
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value, "numero");
                ReportPropertyChanged("numero");
                OnnumeroChanged();
            }
        }
        private global::System.Int32 _numero;
        partial void OnnumeroChanging(global::System.Int32 value);
        partial void OnnumeroChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String complemento
        {
            get
            {
                return _complemento;
            }
            set
            {
                OncomplementoChanging(value);
                ReportPropertyChanging("complemento");
                _complemento = StructuralObject.SetValidValue(value, true, "complemento");
                ReportPropertyChanged("complemento");
                OncomplementoChanged();
            }
        }
        private global::System.String _complemento;
        partial void OncomplementoChanging(global::System.String value);
        partial void OncomplementoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                OnbairroChanging(value);
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, false, "bairro");
                ReportPropertyChanged("bairro");
                OnbairroChanged();
            }
        }
        private global::System.String _bairro;
        partial void OnbairroChanging(global::System.String value);
        partial void OnbairroChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String cep
        {
            get
            {
                return _cep;
            }
            set
            {
                OncepChanging(value);
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, false, "cep");
                ReportPropertyChanged("cep");
                OncepChanged();
            }
        }
        private global::System.String _cep;
        partial void OncepChanging(global::System.String value);
        partial void OncepChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCidade
        {
            get
            {
                return _idCidade;
            }
            set
            {
                OnidCidadeChanging(value);
                ReportPropertyChanging("idCidade");
                _idCidade = StructuralObject.SetValidValue(value, "idCidade");
                ReportPropertyChanged("idCidade");
                OnidCidadeChanged();
            }
        }
        private global::System.Int32 _idCidade;
        partial void OnidCidadeChanging(global::System.Int32 value);
        partial void OnidCidadeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String telefone
        {
            get
            {
                return _telefone;
            }
            set
            {
                OntelefoneChanging(value);
                ReportPropertyChanging("telefone");
                _telefone = StructuralObject.SetValidValue(value, false, "telefone");
                ReportPropertyChanged("telefone");
                OntelefoneChanged();
            }
        }
        private global::System.String _telefone;
        partial void OntelefoneChanging(global::System.String value);
        partial void OntelefoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] logotipo
        {
            get
            {
                return StructuralObject.GetValidValue(_logotipo);
            }
            set
            {
                OnlogotipoChanging(value);
                ReportPropertyChanging("logotipo");
                _logotipo = StructuralObject.SetValidValue(value, true, "logotipo");
                ReportPropertyChanged("logotipo");
                OnlogotipoChanged();
            }
        }
        private global::System.Byte[] _logotipo;
        partial void OnlogotipoChanging(global::System.Byte[] value);
        partial void OnlogotipoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> codigoregimetributario
        {
            get
            {
                return _codigoregimetributario;
            }
            set
            {
                OncodigoregimetributarioChanging(value);
                ReportPropertyChanging("codigoregimetributario");
                _codigoregimetributario = StructuralObject.SetValidValue(value, "codigoregimetributario");
                ReportPropertyChanged("codigoregimetributario");
                OncodigoregimetributarioChanged();
            }
        }
        private Nullable<global::System.Int32> _codigoregimetributario;
        partial void OncodigoregimetributarioChanging(Nullable<global::System.Int32> value);
        partial void OncodigoregimetributarioChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid userid
        {
            get
            {
                return _userid;
            }
            set
            {
                OnuseridChanging(value);
                ReportPropertyChanging("userid");
                _userid = StructuralObject.SetValidValue(value, "userid");
                ReportPropertyChanged("userid");
                OnuseridChanged();
            }
        }
        private global::System.Guid _userid;
        partial void OnuseridChanging(global::System.Guid value);
        partial void OnuseridChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true, "email");
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String certificadoDigital
        {
            get
            {
                return _certificadoDigital;
            }
            set
            {
                OncertificadoDigitalChanging(value);
                ReportPropertyChanging("certificadoDigital");
                _certificadoDigital = StructuralObject.SetValidValue(value, true, "certificadoDigital");
                ReportPropertyChanged("certificadoDigital");
                OncertificadoDigitalChanged();
            }
        }
        private global::System.String _certificadoDigital;
        partial void OncertificadoDigitalChanging(global::System.String value);
        partial void OncertificadoDigitalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                OnfaxChanging(value);
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, true, "fax");
                ReportPropertyChanged("fax");
                OnfaxChanged();
            }
        }
        private global::System.String _fax;
        partial void OnfaxChanging(global::System.String value);
        partial void OnfaxChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeContato
        {
            get
            {
                return _nomeContato;
            }
            set
            {
                OnnomeContatoChanging(value);
                ReportPropertyChanging("nomeContato");
                _nomeContato = StructuralObject.SetValidValue(value, true, "nomeContato");
                ReportPropertyChanged("nomeContato");
                OnnomeContatoChanged();
            }
        }
        private global::System.String _nomeContato;
        partial void OnnomeContatoChanging(global::System.String value);
        partial void OnnomeContatoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indAtividade
        {
            get
            {
                return _indAtividade;
            }
            set
            {
                OnindAtividadeChanging(value);
                ReportPropertyChanging("indAtividade");
                _indAtividade = StructuralObject.SetValidValue(value, "indAtividade");
                ReportPropertyChanged("indAtividade");
                OnindAtividadeChanged();
            }
        }
        private Nullable<global::System.Int32> _indAtividade;
        partial void OnindAtividadeChanging(Nullable<global::System.Int32> value);
        partial void OnindAtividadeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indNaturezaPJ
        {
            get
            {
                return _indNaturezaPJ;
            }
            set
            {
                OnindNaturezaPJChanging(value);
                ReportPropertyChanging("indNaturezaPJ");
                _indNaturezaPJ = StructuralObject.SetValidValue(value, true, "indNaturezaPJ");
                ReportPropertyChanged("indNaturezaPJ");
                OnindNaturezaPJChanged();
            }
        }
        private global::System.String _indNaturezaPJ;
        partial void OnindNaturezaPJChanging(global::System.String value);
        partial void OnindNaturezaPJChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codIncidenciaTributaria
        {
            get
            {
                return _codIncidenciaTributaria;
            }
            set
            {
                OncodIncidenciaTributariaChanging(value);
                ReportPropertyChanging("codIncidenciaTributaria");
                _codIncidenciaTributaria = StructuralObject.SetValidValue(value, true, "codIncidenciaTributaria");
                ReportPropertyChanged("codIncidenciaTributaria");
                OncodIncidenciaTributariaChanged();
            }
        }
        private global::System.String _codIncidenciaTributaria;
        partial void OncodIncidenciaTributariaChanging(global::System.String value);
        partial void OncodIncidenciaTributariaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indApropriacaoCred
        {
            get
            {
                return _indApropriacaoCred;
            }
            set
            {
                OnindApropriacaoCredChanging(value);
                ReportPropertyChanging("indApropriacaoCred");
                _indApropriacaoCred = StructuralObject.SetValidValue(value, true, "indApropriacaoCred");
                ReportPropertyChanged("indApropriacaoCred");
                OnindApropriacaoCredChanged();
            }
        }
        private global::System.String _indApropriacaoCred;
        partial void OnindApropriacaoCredChanging(global::System.String value);
        partial void OnindApropriacaoCredChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codTipoContribuicao
        {
            get
            {
                return _codTipoContribuicao;
            }
            set
            {
                OncodTipoContribuicaoChanging(value);
                ReportPropertyChanging("codTipoContribuicao");
                _codTipoContribuicao = StructuralObject.SetValidValue(value, true, "codTipoContribuicao");
                ReportPropertyChanged("codTipoContribuicao");
                OncodTipoContribuicaoChanged();
            }
        }
        private global::System.String _codTipoContribuicao;
        partial void OncodTipoContribuicaoChanging(global::System.String value);
        partial void OncodTipoContribuicaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indEscrituracao
        {
            get
            {
                return _indEscrituracao;
            }
            set
            {
                OnindEscrituracaoChanging(value);
                ReportPropertyChanging("indEscrituracao");
                _indEscrituracao = StructuralObject.SetValidValue(value, true, "indEscrituracao");
                ReportPropertyChanged("indEscrituracao");
                OnindEscrituracaoChanged();
            }
        }
        private global::System.String _indEscrituracao;
        partial void OnindEscrituracaoChanging(global::System.String value);
        partial void OnindEscrituracaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String rntrc
        {
            get
            {
                return _rntrc;
            }
            set
            {
                OnrntrcChanging(value);
                ReportPropertyChanging("rntrc");
                _rntrc = StructuralObject.SetValidValue(value, true, "rntrc");
                ReportPropertyChanged("rntrc");
                OnrntrcChanged();
            }
        }
        private global::System.String _rntrc;
        partial void OnrntrcChanging(global::System.String value);
        partial void OnrntrcChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indRegCum
        {
            get
            {
                return _indRegCum;
            }
            set
            {
                OnindRegCumChanging(value);
                ReportPropertyChanging("indRegCum");
                _indRegCum = StructuralObject.SetValidValue(value, "indRegCum");
                ReportPropertyChanged("indRegCum");
                OnindRegCumChanged();
            }
        }
        private Nullable<global::System.Int32> _indRegCum;
        partial void OnindRegCumChanging(Nullable<global::System.Int32> value);
        partial void OnindRegCumChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnFilial
        {
            get
            {
                return _idnFilial;
            }
            set
            {
                OnidnFilialChanging(value);
                ReportPropertyChanging("idnFilial");
                _idnFilial = StructuralObject.SetValidValue(value, "idnFilial");
                ReportPropertyChanged("idnFilial");
                OnidnFilialChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnFilial;
        partial void OnidnFilialChanging(Nullable<global::System.Boolean> value);
        partial void OnidnFilialChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ufTrib
        {
            get
            {
                return _ufTrib;
            }
            set
            {
                OnufTribChanging(value);
                ReportPropertyChanging("ufTrib");
                _ufTrib = StructuralObject.SetValidValue(value, true, "ufTrib");
                ReportPropertyChanged("ufTrib");
                OnufTribChanged();
            }
        }
        private global::System.String _ufTrib;
        partial void OnufTribChanging(global::System.String value);
        partial void OnufTribChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBeneficiaCreditoICMS
        {
            get
            {
                return _idnBeneficiaCreditoICMS;
            }
            set
            {
                OnidnBeneficiaCreditoICMSChanging(value);
                ReportPropertyChanging("idnBeneficiaCreditoICMS");
                _idnBeneficiaCreditoICMS = StructuralObject.SetValidValue(value, "idnBeneficiaCreditoICMS");
                ReportPropertyChanged("idnBeneficiaCreditoICMS");
                OnidnBeneficiaCreditoICMSChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnBeneficiaCreditoICMS;
        partial void OnidnBeneficiaCreditoICMSChanging(Nullable<global::System.Boolean> value);
        partial void OnidnBeneficiaCreditoICMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indPerfilSpedICMS
        {
            get
            {
                return _indPerfilSpedICMS;
            }
            set
            {
                OnindPerfilSpedICMSChanging(value);
                ReportPropertyChanging("indPerfilSpedICMS");
                _indPerfilSpedICMS = StructuralObject.SetValidValue(value, true, "indPerfilSpedICMS");
                ReportPropertyChanged("indPerfilSpedICMS");
                OnindPerfilSpedICMSChanged();
            }
        }
        private global::System.String _indPerfilSpedICMS;
        partial void OnindPerfilSpedICMSChanging(global::System.String value);
        partial void OnindPerfilSpedICMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indAtividadeSpedICMS
        {
            get
            {
                return _indAtividadeSpedICMS;
            }
            set
            {
                OnindAtividadeSpedICMSChanging(value);
                ReportPropertyChanging("indAtividadeSpedICMS");
                _indAtividadeSpedICMS = StructuralObject.SetValidValue(value, "indAtividadeSpedICMS");
                ReportPropertyChanged("indAtividadeSpedICMS");
                OnindAtividadeSpedICMSChanged();
            }
        }
        private Nullable<global::System.Int32> _indAtividadeSpedICMS;
        partial void OnindAtividadeSpedICMSChanging(Nullable<global::System.Int32> value);
        partial void OnindAtividadeSpedICMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indClasseConsumoEnergia
        {
            get
            {
                return _indClasseConsumoEnergia;
            }
            set
            {
                OnindClasseConsumoEnergiaChanging(value);
                ReportPropertyChanging("indClasseConsumoEnergia");
                _indClasseConsumoEnergia = StructuralObject.SetValidValue(value, true, "indClasseConsumoEnergia");
                ReportPropertyChanged("indClasseConsumoEnergia");
                OnindClasseConsumoEnergiaChanged();
            }
        }
        private global::System.String _indClasseConsumoEnergia;
        partial void OnindClasseConsumoEnergiaChanging(global::System.String value);
        partial void OnindClasseConsumoEnergiaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String indTipoSociedadeCooperativa
        {
            get
            {
                return _indTipoSociedadeCooperativa;
            }
            set
            {
                OnindTipoSociedadeCooperativaChanging(value);
                ReportPropertyChanging("indTipoSociedadeCooperativa");
                _indTipoSociedadeCooperativa = StructuralObject.SetValidValue(value, true, "indTipoSociedadeCooperativa");
                ReportPropertyChanged("indTipoSociedadeCooperativa");
                OnindTipoSociedadeCooperativaChanged();
            }
        }
        private global::System.String _indTipoSociedadeCooperativa;
        partial void OnindTipoSociedadeCooperativaChanging(global::System.String value);
        partial void OnindTipoSociedadeCooperativaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnCooperativa
        {
            get
            {
                return _idnCooperativa;
            }
            set
            {
                OnidnCooperativaChanging(value);
                ReportPropertyChanging("idnCooperativa");
                _idnCooperativa = StructuralObject.SetValidValue(value, "idnCooperativa");
                ReportPropertyChanged("idnCooperativa");
                OnidnCooperativaChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnCooperativa;
        partial void OnidnCooperativaChanging(Nullable<global::System.Boolean> value);
        partial void OnidnCooperativaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnEmiteCupomFiscal
        {
            get
            {
                return _idnEmiteCupomFiscal;
            }
            set
            {
                OnidnEmiteCupomFiscalChanging(value);
                ReportPropertyChanging("idnEmiteCupomFiscal");
                _idnEmiteCupomFiscal = StructuralObject.SetValidValue(value, "idnEmiteCupomFiscal");
                ReportPropertyChanged("idnEmiteCupomFiscal");
                OnidnEmiteCupomFiscalChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnEmiteCupomFiscal;
        partial void OnidnEmiteCupomFiscalChanging(Nullable<global::System.Boolean> value);
        partial void OnidnEmiteCupomFiscalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codIcmsRecolher
        {
            get
            {
                return _codIcmsRecolher;
            }
            set
            {
                OncodIcmsRecolherChanging(value);
                ReportPropertyChanging("codIcmsRecolher");
                _codIcmsRecolher = StructuralObject.SetValidValue(value, true, "codIcmsRecolher");
                ReportPropertyChanged("codIcmsRecolher");
                OncodIcmsRecolherChanged();
            }
        }
        private global::System.String _codIcmsRecolher;
        partial void OncodIcmsRecolherChanging(global::System.String value);
        partial void OncodIcmsRecolherChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codReceita
        {
            get
            {
                return _codReceita;
            }
            set
            {
                OncodReceitaChanging(value);
                ReportPropertyChanging("codReceita");
                _codReceita = StructuralObject.SetValidValue(value, true, "codReceita");
                ReportPropertyChanged("codReceita");
                OncodReceitaChanged();
            }
        }
        private global::System.String _codReceita;
        partial void OncodReceitaChanging(global::System.String value);
        partial void OncodReceitaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String padraoNFSe
        {
            get
            {
                return _padraoNFSe;
            }
            set
            {
                OnpadraoNFSeChanging(value);
                ReportPropertyChanging("padraoNFSe");
                _padraoNFSe = StructuralObject.SetValidValue(value, true, "padraoNFSe");
                ReportPropertyChanged("padraoNFSe");
                OnpadraoNFSeChanged();
            }
        }
        private global::System.String _padraoNFSe;
        partial void OnpadraoNFSeChanging(global::System.String value);
        partial void OnpadraoNFSeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuarioNFSeWS
        {
            get
            {
                return _usuarioNFSeWS;
            }
            set
            {
                OnusuarioNFSeWSChanging(value);
                ReportPropertyChanging("usuarioNFSeWS");
                _usuarioNFSeWS = StructuralObject.SetValidValue(value, true, "usuarioNFSeWS");
                ReportPropertyChanged("usuarioNFSeWS");
                OnusuarioNFSeWSChanged();
            }
        }
        private global::System.String _usuarioNFSeWS;
        partial void OnusuarioNFSeWSChanging(global::System.String value);
        partial void OnusuarioNFSeWSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String senhaNFSeWS
        {
            get
            {
                return _senhaNFSeWS;
            }
            set
            {
                OnsenhaNFSeWSChanging(value);
                ReportPropertyChanging("senhaNFSeWS");
                _senhaNFSeWS = StructuralObject.SetValidValue(value, true, "senhaNFSeWS");
                ReportPropertyChanged("senhaNFSeWS");
                OnsenhaNFSeWSChanged();
            }
        }
        private global::System.String _senhaNFSeWS;
        partial void OnsenhaNFSeWSChanging(global::System.String value);
        partial void OnsenhaNFSeWSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cadastroEconomico
        {
            get
            {
                return _cadastroEconomico;
            }
            set
            {
                OncadastroEconomicoChanging(value);
                ReportPropertyChanging("cadastroEconomico");
                _cadastroEconomico = StructuralObject.SetValidValue(value, true, "cadastroEconomico");
                ReportPropertyChanged("cadastroEconomico");
                OncadastroEconomicoChanged();
            }
        }
        private global::System.String _cadastroEconomico;
        partial void OncadastroEconomicoChanging(global::System.String value);
        partial void OncadastroEconomicoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBeneficiaCreditoPisCofins
        {
            get
            {
                return _idnBeneficiaCreditoPisCofins;
            }
            set
            {
                OnidnBeneficiaCreditoPisCofinsChanging(value);
                ReportPropertyChanging("idnBeneficiaCreditoPisCofins");
                _idnBeneficiaCreditoPisCofins = StructuralObject.SetValidValue(value, "idnBeneficiaCreditoPisCofins");
                ReportPropertyChanged("idnBeneficiaCreditoPisCofins");
                OnidnBeneficiaCreditoPisCofinsChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnBeneficiaCreditoPisCofins;
        partial void OnidnBeneficiaCreditoPisCofinsChanging(Nullable<global::System.Boolean> value);
        partial void OnidnBeneficiaCreditoPisCofinsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nfceIdnCodigoSegurancaContribuinte
        {
            get
            {
                return _nfceIdnCodigoSegurancaContribuinte;
            }
            set
            {
                OnnfceIdnCodigoSegurancaContribuinteChanging(value);
                ReportPropertyChanging("nfceIdnCodigoSegurancaContribuinte");
                _nfceIdnCodigoSegurancaContribuinte = StructuralObject.SetValidValue(value, true, "nfceIdnCodigoSegurancaContribuinte");
                ReportPropertyChanged("nfceIdnCodigoSegurancaContribuinte");
                OnnfceIdnCodigoSegurancaContribuinteChanged();
            }
        }
        private global::System.String _nfceIdnCodigoSegurancaContribuinte;
        partial void OnnfceIdnCodigoSegurancaContribuinteChanging(global::System.String value);
        partial void OnnfceIdnCodigoSegurancaContribuinteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nfceCodigoSegurancaContribuinte
        {
            get
            {
                return _nfceCodigoSegurancaContribuinte;
            }
            set
            {
                OnnfceCodigoSegurancaContribuinteChanging(value);
                ReportPropertyChanging("nfceCodigoSegurancaContribuinte");
                _nfceCodigoSegurancaContribuinte = StructuralObject.SetValidValue(value, true, "nfceCodigoSegurancaContribuinte");
                ReportPropertyChanged("nfceCodigoSegurancaContribuinte");
                OnnfceCodigoSegurancaContribuinteChanged();
            }
        }
        private global::System.String _nfceCodigoSegurancaContribuinte;
        partial void OnnfceCodigoSegurancaContribuinteChanging(global::System.String value);
        partial void OnnfceCodigoSegurancaContribuinteChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String inscricaoSuframa
        {
            get
            {
                return _inscricaoSuframa;
            }
            set
            {
                OninscricaoSuframaChanging(value);
                ReportPropertyChanging("inscricaoSuframa");
                _inscricaoSuframa = StructuralObject.SetValidValue(value, true, "inscricaoSuframa");
                ReportPropertyChanged("inscricaoSuframa");
                OninscricaoSuframaChanged();
            }
        }
        private global::System.String _inscricaoSuframa;
        partial void OninscricaoSuframaChanging(global::System.String value);
        partial void OninscricaoSuframaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnConsiderarAliqPisCofinsDaTributacaoImpXML
        {
            get
            {
                return _idnConsiderarAliqPisCofinsDaTributacaoImpXML;
            }
            set
            {
                OnidnConsiderarAliqPisCofinsDaTributacaoImpXMLChanging(value);
                ReportPropertyChanging("idnConsiderarAliqPisCofinsDaTributacaoImpXML");
                _idnConsiderarAliqPisCofinsDaTributacaoImpXML = StructuralObject.SetValidValue(value, "idnConsiderarAliqPisCofinsDaTributacaoImpXML");
                ReportPropertyChanged("idnConsiderarAliqPisCofinsDaTributacaoImpXML");
                OnidnConsiderarAliqPisCofinsDaTributacaoImpXMLChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnConsiderarAliqPisCofinsDaTributacaoImpXML;
        partial void OnidnConsiderarAliqPisCofinsDaTributacaoImpXMLChanging(Nullable<global::System.Boolean> value);
        partial void OnidnConsiderarAliqPisCofinsDaTributacaoImpXMLChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indCodRegimeTributacao
        {
            get
            {
                return _indCodRegimeTributacao;
            }
            set
            {
                OnindCodRegimeTributacaoChanging(value);
                ReportPropertyChanging("indCodRegimeTributacao");
                _indCodRegimeTributacao = StructuralObject.SetValidValue(value, "indCodRegimeTributacao");
                ReportPropertyChanged("indCodRegimeTributacao");
                OnindCodRegimeTributacaoChanged();
            }
        }
        private Nullable<global::System.Int32> _indCodRegimeTributacao;
        partial void OnindCodRegimeTributacaoChanging(Nullable<global::System.Int32> value);
        partial void OnindCodRegimeTributacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indOptanteSimples
        {
            get
            {
                return _indOptanteSimples;
            }
            set
            {
                OnindOptanteSimplesChanging(value);
                ReportPropertyChanging("indOptanteSimples");
                _indOptanteSimples = StructuralObject.SetValidValue(value, "indOptanteSimples");
                ReportPropertyChanged("indOptanteSimples");
                OnindOptanteSimplesChanged();
            }
        }
        private Nullable<global::System.Int32> _indOptanteSimples;
        partial void OnindOptanteSimplesChanging(Nullable<global::System.Int32> value);
        partial void OnindOptanteSimplesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> indIncentivadorCultural
        {
            get
            {
                return _indIncentivadorCultural;
            }
            set
            {
                OnindIncentivadorCulturalChanging(value);
                ReportPropertyChanging("indIncentivadorCultural");
                _indIncentivadorCultural = StructuralObject.SetValidValue(value, "indIncentivadorCultural");
                ReportPropertyChanged("indIncentivadorCultural");
                OnindIncentivadorCulturalChanged();
            }
        }
        private Nullable<global::System.Int32> _indIncentivadorCultural;
        partial void OnindIncentivadorCulturalChanging(Nullable<global::System.Int32> value);
        partial void OnindIncentivadorCulturalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nfceIdnCodigoSegurancaContribuinteHomologacao
        {
            get
            {
                return _nfceIdnCodigoSegurancaContribuinteHomologacao;
            }
            set
            {
                OnnfceIdnCodigoSegurancaContribuinteHomologacaoChanging(value);
                ReportPropertyChanging("nfceIdnCodigoSegurancaContribuinteHomologacao");
                _nfceIdnCodigoSegurancaContribuinteHomologacao = StructuralObject.SetValidValue(value, true, "nfceIdnCodigoSegurancaContribuinteHomologacao");
                ReportPropertyChanged("nfceIdnCodigoSegurancaContribuinteHomologacao");
                OnnfceIdnCodigoSegurancaContribuinteHomologacaoChanged();
            }
        }
        private global::System.String _nfceIdnCodigoSegurancaContribuinteHomologacao;
        partial void OnnfceIdnCodigoSegurancaContribuinteHomologacaoChanging(global::System.String value);
        partial void OnnfceIdnCodigoSegurancaContribuinteHomologacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nfceCodigoSegurancaContribuinteHomologacao
        {
            get
            {
                return _nfceCodigoSegurancaContribuinteHomologacao;
            }
            set
            {
                OnnfceCodigoSegurancaContribuinteHomologacaoChanging(value);
                ReportPropertyChanging("nfceCodigoSegurancaContribuinteHomologacao");
                _nfceCodigoSegurancaContribuinteHomologacao = StructuralObject.SetValidValue(value, true, "nfceCodigoSegurancaContribuinteHomologacao");
                ReportPropertyChanged("nfceCodigoSegurancaContribuinteHomologacao");
                OnnfceCodigoSegurancaContribuinteHomologacaoChanged();
            }
        }
        private global::System.String _nfceCodigoSegurancaContribuinteHomologacao;
        partial void OnnfceCodigoSegurancaContribuinteHomologacaoChanging(global::System.String value);
        partial void OnnfceCodigoSegurancaContribuinteHomologacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] logoTipoCTe
        {
            get
            {
                return StructuralObject.GetValidValue(_logoTipoCTe);
            }
            set
            {
                OnlogoTipoCTeChanging(value);
                ReportPropertyChanging("logoTipoCTe");
                _logoTipoCTe = StructuralObject.SetValidValue(value, true, "logoTipoCTe");
                ReportPropertyChanged("logoTipoCTe");
                OnlogoTipoCTeChanged();
            }
        }
        private global::System.Byte[] _logoTipoCTe;
        partial void OnlogoTipoCTeChanging(global::System.Byte[] value);
        partial void OnlogoTipoCTeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBaixa
        {
            get
            {
                return _idnBaixa;
            }
            set
            {
                OnidnBaixaChanging(value);
                ReportPropertyChanging("idnBaixa");
                _idnBaixa = StructuralObject.SetValidValue(value, "idnBaixa");
                ReportPropertyChanged("idnBaixa");
                OnidnBaixaChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnBaixa;
        partial void OnidnBaixaChanging(Nullable<global::System.Boolean> value);
        partial void OnidnBaixaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnEmitenteBloqueado
        {
            get
            {
                return _idnEmitenteBloqueado;
            }
            set
            {
                OnidnEmitenteBloqueadoChanging(value);
                ReportPropertyChanging("idnEmitenteBloqueado");
                _idnEmitenteBloqueado = StructuralObject.SetValidValue(value, "idnEmitenteBloqueado");
                ReportPropertyChanged("idnEmitenteBloqueado");
                OnidnEmitenteBloqueadoChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnEmitenteBloqueado;
        partial void OnidnEmitenteBloqueadoChanging(Nullable<global::System.Boolean> value);
        partial void OnidnEmitenteBloqueadoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailServidorSMTP
        {
            get
            {
                return _emailServidorSMTP;
            }
            set
            {
                OnemailServidorSMTPChanging(value);
                ReportPropertyChanging("emailServidorSMTP");
                _emailServidorSMTP = StructuralObject.SetValidValue(value, true, "emailServidorSMTP");
                ReportPropertyChanged("emailServidorSMTP");
                OnemailServidorSMTPChanged();
            }
        }
        private global::System.String _emailServidorSMTP;
        partial void OnemailServidorSMTPChanging(global::System.String value);
        partial void OnemailServidorSMTPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailEndereco
        {
            get
            {
                return _emailEndereco;
            }
            set
            {
                OnemailEnderecoChanging(value);
                ReportPropertyChanging("emailEndereco");
                _emailEndereco = StructuralObject.SetValidValue(value, true, "emailEndereco");
                ReportPropertyChanged("emailEndereco");
                OnemailEnderecoChanged();
            }
        }
        private global::System.String _emailEndereco;
        partial void OnemailEnderecoChanging(global::System.String value);
        partial void OnemailEnderecoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailSenha
        {
            get
            {
                return _emailSenha;
            }
            set
            {
                OnemailSenhaChanging(value);
                ReportPropertyChanging("emailSenha");
                _emailSenha = StructuralObject.SetValidValue(value, true, "emailSenha");
                ReportPropertyChanged("emailSenha");
                OnemailSenhaChanged();
            }
        }
        private global::System.String _emailSenha;
        partial void OnemailSenhaChanging(global::System.String value);
        partial void OnemailSenhaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> emailUtilizaSSL
        {
            get
            {
                return _emailUtilizaSSL;
            }
            set
            {
                OnemailUtilizaSSLChanging(value);
                ReportPropertyChanging("emailUtilizaSSL");
                _emailUtilizaSSL = StructuralObject.SetValidValue(value, "emailUtilizaSSL");
                ReportPropertyChanged("emailUtilizaSSL");
                OnemailUtilizaSSLChanged();
            }
        }
        private Nullable<global::System.Boolean> _emailUtilizaSSL;
        partial void OnemailUtilizaSSLChanging(Nullable<global::System.Boolean> value);
        partial void OnemailUtilizaSSLChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> emailNecessitaAutenticacao
        {
            get
            {
                return _emailNecessitaAutenticacao;
            }
            set
            {
                OnemailNecessitaAutenticacaoChanging(value);
                ReportPropertyChanging("emailNecessitaAutenticacao");
                _emailNecessitaAutenticacao = StructuralObject.SetValidValue(value, "emailNecessitaAutenticacao");
                ReportPropertyChanged("emailNecessitaAutenticacao");
                OnemailNecessitaAutenticacaoChanged();
            }
        }
        private Nullable<global::System.Boolean> _emailNecessitaAutenticacao;
        partial void OnemailNecessitaAutenticacaoChanging(Nullable<global::System.Boolean> value);
        partial void OnemailNecessitaAutenticacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> emailPorta
        {
            get
            {
                return _emailPorta;
            }
            set
            {
                OnemailPortaChanging(value);
                ReportPropertyChanging("emailPorta");
                _emailPorta = StructuralObject.SetValidValue(value, "emailPorta");
                ReportPropertyChanged("emailPorta");
                OnemailPortaChanged();
            }
        }
        private Nullable<global::System.Int32> _emailPorta;
        partial void OnemailPortaChanging(Nullable<global::System.Int32> value);
        partial void OnemailPortaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular
        {
            get
            {
                return _celular;
            }
            set
            {
                OncelularChanging(value);
                ReportPropertyChanging("celular");
                _celular = StructuralObject.SetValidValue(value, true, "celular");
                ReportPropertyChanged("celular");
                OncelularChanged();
            }
        }
        private global::System.String _celular;
        partial void OncelularChanging(global::System.String value);
        partial void OncelularChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoCalcularImpostoPartilha
        {
            get
            {
                return _idnNaoCalcularImpostoPartilha;
            }
            set
            {
                OnidnNaoCalcularImpostoPartilhaChanging(value);
                ReportPropertyChanging("idnNaoCalcularImpostoPartilha");
                _idnNaoCalcularImpostoPartilha = StructuralObject.SetValidValue(value, "idnNaoCalcularImpostoPartilha");
                ReportPropertyChanged("idnNaoCalcularImpostoPartilha");
                OnidnNaoCalcularImpostoPartilhaChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnNaoCalcularImpostoPartilha;
        partial void OnidnNaoCalcularImpostoPartilhaChanging(Nullable<global::System.Boolean> value);
        partial void OnidnNaoCalcularImpostoPartilhaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnUtilizarEnvioSincronoNFCe
        {
            get
            {
                return _idnUtilizarEnvioSincronoNFCe;
            }
            set
            {
                OnidnUtilizarEnvioSincronoNFCeChanging(value);
                ReportPropertyChanging("idnUtilizarEnvioSincronoNFCe");
                _idnUtilizarEnvioSincronoNFCe = StructuralObject.SetValidValue(value, "idnUtilizarEnvioSincronoNFCe");
                ReportPropertyChanged("idnUtilizarEnvioSincronoNFCe");
                OnidnUtilizarEnvioSincronoNFCeChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnUtilizarEnvioSincronoNFCe;
        partial void OnidnUtilizarEnvioSincronoNFCeChanging(Nullable<global::System.Boolean> value);
        partial void OnidnUtilizarEnvioSincronoNFCeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSpedGerarRetencaoPisCofins
        {
            get
            {
                return _idnSpedGerarRetencaoPisCofins;
            }
            set
            {
                OnidnSpedGerarRetencaoPisCofinsChanging(value);
                ReportPropertyChanging("idnSpedGerarRetencaoPisCofins");
                _idnSpedGerarRetencaoPisCofins = StructuralObject.SetValidValue(value, "idnSpedGerarRetencaoPisCofins");
                ReportPropertyChanged("idnSpedGerarRetencaoPisCofins");
                OnidnSpedGerarRetencaoPisCofinsChanged();
            }
        }
        private Nullable<global::System.Boolean> _idnSpedGerarRetencaoPisCofins;
        partial void OnidnSpedGerarRetencaoPisCofinsChanging(Nullable<global::System.Boolean> value);
        partial void OnidnSpedGerarRetencaoPisCofinsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAF
        {
            get
            {
                return _TAF;
            }
            set
            {
                OnTAFChanging(value);
                ReportPropertyChanging("TAF");
                _TAF = StructuralObject.SetValidValue(value, true, "TAF");
                ReportPropertyChanged("TAF");
                OnTAFChanged();
            }
        }
        private global::System.String _TAF;
        partial void OnTAFChanging(global::System.String value);
        partial void OnTAFChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroRegistroEstadual
        {
            get
            {
                return _numeroRegistroEstadual;
            }
            set
            {
                OnnumeroRegistroEstadualChanging(value);
                ReportPropertyChanging("numeroRegistroEstadual");
                _numeroRegistroEstadual = StructuralObject.SetValidValue(value, true, "numeroRegistroEstadual");
                ReportPropertyChanged("numeroRegistroEstadual");
                OnnumeroRegistroEstadualChanged();
            }
        }
        private global::System.String _numeroRegistroEstadual;
        partial void OnnumeroRegistroEstadualChanging(global::System.String value);
        partial void OnnumeroRegistroEstadualChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataVencimentoCertificado
        {
            get
            {
                return _dataVencimentoCertificado;
            }
            set
            {
                OndataVencimentoCertificadoChanging(value);
                ReportPropertyChanging("dataVencimentoCertificado");
                _dataVencimentoCertificado = StructuralObject.SetValidValue(value, "dataVencimentoCertificado");
                ReportPropertyChanged("dataVencimentoCertificado");
                OndataVencimentoCertificadoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataVencimentoCertificado;
        partial void OndataVencimentoCertificadoChanging(Nullable<global::System.DateTime> value);
        partial void OndataVencimentoCertificadoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeEnviarSMS
        {
            get
            {
                return _nomeEnviarSMS;
            }
            set
            {
                OnnomeEnviarSMSChanging(value);
                ReportPropertyChanging("nomeEnviarSMS");
                _nomeEnviarSMS = StructuralObject.SetValidValue(value, true, "nomeEnviarSMS");
                ReportPropertyChanged("nomeEnviarSMS");
                OnnomeEnviarSMSChanged();
            }
        }
        private global::System.String _nomeEnviarSMS;
        partial void OnnomeEnviarSMSChanging(global::System.String value);
        partial void OnnomeEnviarSMSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> emailVersaoTLS
        {
            get
            {
                return _emailVersaoTLS;
            }
            set
            {
                OnemailVersaoTLSChanging(value);
                ReportPropertyChanging("emailVersaoTLS");
                _emailVersaoTLS = StructuralObject.SetValidValue(value, "emailVersaoTLS");
                ReportPropertyChanged("emailVersaoTLS");
                OnemailVersaoTLSChanged();
            }
        }
        private Nullable<global::System.Int32> _emailVersaoTLS;
        partial void OnemailVersaoTLSChanging(Nullable<global::System.Int32> value);
        partial void OnemailVersaoTLSChanged();

        #endregion

    
    }
}
