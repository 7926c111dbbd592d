/*
 * Holds one entity of the model type configuracoes as an Entity Framework EntityObject. It has an
 * Int32 key, one required string, and a long run of optional strings, Nullable Int32, Boolean,
 * Decimal and DateTime values. Createconfiguracoes builds a detached instance with the two
 * required values, leaving every other property null. Each setter calls ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue, then calls ReportPropertyChanged, so a
 * tracked instance records its original and current values and raises property-change events. Only
 * the key setter skips unchanged values, and only the required string rejects null. No setter
 * reads or adjusts any other property, so every value can be set or cleared on its own.
 */
namespace atualizadorNFeBasico
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// [Serializable] lets field-copying formatters such as BinaryFormatter write the private
    /// backing fields directly, which skips every setter below. DataContractSerializer instead goes
    /// through the DataMember properties, so it does run the setters. IsReference = true makes that
    /// serializer write an instance once and refer to it by id wherever it appears again in the
    /// same graph. The EdmEntityType namespace and name strings tie this class to its entity type
    /// in the model, and they must match the model exactly for Entity Framework to map the class.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="configuracoes")]
    public class configuracoes : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new configuracoes object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="mensagemEmail">Initial value of the mensagemEmail property.</param>
        public static configuracoes Createconfiguracoes(global::System.Int32 id, global::System.String mensagemEmail)
        {
            // The new instance is not attached to any context, and no handler can have subscribed
            // to its events yet. The Report calls made by the setters below therefore only update
            // the detached object's own state.
            configuracoes configuracoes = new configuracoes();
            // The field already holds 0 on a new object. Createconfiguracoes(0, ...) therefore
            // skips the key setter's notifications through its equality guard, while
            // Createconfiguracoes(5, ...) reports a change from 0 to 5.
            configuracoes.id = id;
            // mensagemEmail is the only string the model marks as not nullable. If null is passed
            // here, SetValidValue throws, the exception leaves this method, and the half-built
            // object is never returned. An empty string passes, because only null is rejected.
            configuracoes.mensagemEmail = mensagemEmail;
            // Every optional property is still null at this point. Callers fill them afterwards,
            // and each assignment goes through that property's own setter and notifications.
            return configuracoes;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Backing store for the entity key. A fresh instance holds 0 here until the factory or the
        /// setter assigns a value.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// EntityKeyProperty = true makes this the key that Entity Framework uses to identify the
        /// instance inside a context. IsNullable = false matches the non-nullable Int32 type, so no
        /// null state exists for the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            // Returns the field with no side effects. In this class only the setters talk to the
            // change tracker.
            get
            {
                return _id;
            }
            set
            {
                // This is the only equality guard in the class. For an instance tracked in any
                // state other than Added, Entity Framework rejects a key change inside
                // ReportPropertyChanging, so without the guard even assigning the same key again
                // would throw. Example: an instance is loaded with id 5. Setting id = 5 does
                // nothing. Setting id = 6 reaches ReportPropertyChanging, which throws before _id
                // changes.
                if (_id != value)
                {
                    // Called before the write, so the tracker still reads the old value and can
                    // keep it as the original.
                    ReportPropertyChanging("id");
                    // The Int32 overload of SetValidValue takes no nullability flag, because a
                    // value type cannot be null.
                    _id = StructuralObject.SetValidValue(value, "id");
                    // Called only after the field holds the new value. In the example above,
                    // handlers that read id during PropertyChanged see 6, not 5.
                    ReportPropertyChanged("id");
                }
            }
        }
        /// <summary>
        /// First of the optional strings. Its setter passes true as the nullability flag, so null
        /// is stored like any other value. There is no equality check as there is for id, so
        /// assigning the current text again still raises both notifications.
        /// </summary>
        private global::System.String _assuntoEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String assuntoEmail
        {
            get
            {
                return _assuntoEmail;
            }
            set
            {
                ReportPropertyChanging("assuntoEmail");
                // SetValidValue compares null only against the flag. It does not trim, measure or
                // inspect the text, so an empty string and a string of blanks are both stored
                // exactly as given.
                _assuntoEmail = StructuralObject.SetValidValue(value, true, "assuntoEmail");
                ReportPropertyChanged("assuntoEmail");
            }
        }
        /// <summary>
        /// The only string backed by a field the model requires, and the second value that
        /// Createconfiguracoes demands.
        /// </summary>
        private global::System.String _mensagemEmail;
        /// <summary>
        /// IsNullable = false here is the metadata counterpart of the false flag passed to
        /// SetValidValue below, and the two must agree. DataMember sits on the property rather than
        /// the field, so a data-contract deserialization that supplies null for this member runs
        /// the setter and hits the same rejection.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmail
        {
            get
            {
                return _mensagemEmail;
            }
            set
            {
                ReportPropertyChanging("mensagemEmail");
                // Passing false makes SetValidValue throw on null. ReportPropertyChanging has
                // already run by then, so listeners get a Changing notification with no matching
                // Changed, and the field keeps its old text.
                _mensagemEmail = StructuralObject.SetValidValue(value, false, "mensagemEmail");
                ReportPropertyChanged("mensagemEmail");
            }
        }
        /// <summary>
        /// Optional string stored as a single value. The setter neither parses nor validates its
        /// content, so any checking of what is inside falls to the code that reads it.
        /// </summary>
        private global::System.String _emailsAdicionais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailsAdicionais
        {
            get
            {
                return _emailsAdicionais;
            }
            set
            {
                ReportPropertyChanging("emailsAdicionais");
                _emailsAdicionais = StructuralObject.SetValidValue(value, true, "emailsAdicionais");
                ReportPropertyChanged("emailsAdicionais");
            }
        }
        /// <summary>
        /// Same optional-string shape as assuntoEmail. The two are separate fields, and no setter
        /// copies one into the other.
        /// </summary>
        private global::System.String _assuntoCancelamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String assuntoCancelamento
        {
            get
            {
                return _assuntoCancelamento;
            }
            set
            {
                ReportPropertyChanging("assuntoCancelamento");
                _assuntoCancelamento = StructuralObject.SetValidValue(value, true, "assuntoCancelamento");
                ReportPropertyChanged("assuntoCancelamento");
            }
        }
        /// <summary>
        /// Optional text. Because the flag below is true, clearing it with null is accepted and
        /// reported like any other change.
        /// </summary>
        private global::System.String _mensagemCancelamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemCancelamento
        {
            get
            {
                return _mensagemCancelamento;
            }
            set
            {
                ReportPropertyChanging("mensagemCancelamento");
                _mensagemCancelamento = StructuralObject.SetValidValue(value, true, "mensagemCancelamento");
                ReportPropertyChanged("mensagemCancelamento");
            }
        }
        /// <summary>
        /// Optional string with no link to assuntoEmail, so changing either one never touches the
        /// other.
        /// </summary>
        private global::System.String _assuntoEmailCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String assuntoEmailCTe
        {
            get
            {
                return _assuntoEmailCTe;
            }
            set
            {
                ReportPropertyChanging("assuntoEmailCTe");
                _assuntoEmailCTe = StructuralObject.SetValidValue(value, true, "assuntoEmailCTe");
                ReportPropertyChanged("assuntoEmailCTe");
            }
        }
        /// <summary>
        /// Unlike mensagemEmail, this text is nullable. The true flag below lets null through
        /// without an exception.
        /// </summary>
        private global::System.String _mensagemEmailCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailCTe
        {
            get
            {
                return _mensagemEmailCTe;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailCTe");
                _mensagemEmailCTe = StructuralObject.SetValidValue(value, true, "mensagemEmailCTe");
                ReportPropertyChanged("mensagemEmailCTe");
            }
        }
        /// <summary>
        /// Optional string kept verbatim. Nothing in the setter splits or checks it, even though
        /// several other properties have similar names.
        /// </summary>
        private global::System.String _emailsAdicionaisCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailsAdicionaisCTe
        {
            get
            {
                return _emailsAdicionaisCTe;
            }
            set
            {
                ReportPropertyChanging("emailsAdicionaisCTe");
                _emailsAdicionaisCTe = StructuralObject.SetValidValue(value, true, "emailsAdicionaisCTe");
                ReportPropertyChanged("emailsAdicionaisCTe");
            }
        }
        /// <summary>
        /// First Nullable Int32 property. The value-type overload of SetValidValue takes no
        /// nullability flag, and null reaches the field like any number. Nothing here increments or
        /// compares the stored number, so it changes only when a caller assigns it.
        /// </summary>
        private Nullable<global::System.Int32> _ultimoCodigoProduto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ultimoCodigoProduto
        {
            get
            {
                return _ultimoCodigoProduto;
            }
            set
            {
                ReportPropertyChanging("ultimoCodigoProduto");
                // Example: assigning 41 stores 41 and raises Changing and Changed. Assigning null
                // afterwards stores null and raises both notifications again.
                _ultimoCodigoProduto = StructuralObject.SetValidValue(value, "ultimoCodigoProduto");
                ReportPropertyChanged("ultimoCodigoProduto");
            }
        }
        /// <summary>
        /// First Nullable Boolean, which has three states. A reader that writes x == true treats
        /// null as false, while x != false treats null as true, so each reader must choose how an
        /// unset value behaves. The global::System.Nullable spelling here and the shorter Nullable
        /// spelling used elsewhere name the same type.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnBloquearProdutoSemEstoque;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnBloquearProdutoSemEstoque
        {
            get
            {
                return _idnBloquearProdutoSemEstoque;
            }
            set
            {
                ReportPropertyChanging("idnBloquearProdutoSemEstoque");
                _idnBloquearProdutoSemEstoque = StructuralObject.SetValidValue(value, "idnBloquearProdutoSemEstoque");
                ReportPropertyChanged("idnBloquearProdutoSemEstoque");
            }
        }
        /// <summary>
        /// Nullable Int32. This class declares no navigation property for it, and the setter does
        /// not check that the number matches any existing row.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoOS
        {
            get
            {
                return _idOperacaoPadraoOS;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoOS");
                _idOperacaoPadraoOS = StructuralObject.SetValidValue(value, "idOperacaoPadraoOS");
                ReportPropertyChanged("idOperacaoPadraoOS");
            }
        }
        /// <summary>
        /// Nullable Boolean. GetValueOrDefault() on an unset value returns false, which cannot be
        /// told apart from an explicit false unless HasValue is also checked.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreIncluirFreteNoTotalNota;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreIncluirFreteNoTotalNota
        {
            get
            {
                return _idnSempreIncluirFreteNoTotalNota;
            }
            set
            {
                ReportPropertyChanging("idnSempreIncluirFreteNoTotalNota");
                _idnSempreIncluirFreteNoTotalNota = StructuralObject.SetValidValue(value, "idnSempreIncluirFreteNoTotalNota");
                ReportPropertyChanged("idnSempreIncluirFreteNoTotalNota");
            }
        }
        /// <summary>
        /// Stored independently of the two Condicional properties that follow. No setter requires
        /// them to be set together, so any mix of null and non-null is possible.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoCondicional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoCondicional
        {
            get
            {
                return _idOperacaoPadraoCondicional;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoCondicional");
                _idOperacaoPadraoCondicional = StructuralObject.SetValidValue(value, "idOperacaoPadraoCondicional");
                ReportPropertyChanged("idOperacaoPadraoCondicional");
            }
        }
        /// <summary>
        /// Nullable Int32. Reading .Value while the field is null throws InvalidOperationException,
        /// so readers need HasValue or GetValueOrDefault.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoCondicional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoCondicional
        {
            get
            {
                return _idFormaPadraoCondicional;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoCondicional");
                _idFormaPadraoCondicional = StructuralObject.SetValidValue(value, "idFormaPadraoCondicional");
                ReportPropertyChanged("idFormaPadraoCondicional");
            }
        }
        /// <summary>
        /// Any Int32 is accepted, including 0 and negative numbers. Which numbers are meaningful is
        /// left entirely to the callers.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoCondicional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoCondicional
        {
            get
            {
                return _idCondicaoPadraoCondicional;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoCondicional");
                _idCondicaoPadraoCondicional = StructuralObject.SetValidValue(value, "idCondicaoPadraoCondicional");
                ReportPropertyChanged("idCondicaoPadraoCondicional");
            }
        }
        /// <summary>
        /// Optional string kept exactly as assigned. Because the type is string, a value such as
        /// "0012" keeps its leading zeros.
        /// </summary>
        private global::System.String _codigoDeBarrasInicial;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoDeBarrasInicial
        {
            get
            {
                return _codigoDeBarrasInicial;
            }
            set
            {
                ReportPropertyChanging("codigoDeBarrasInicial");
                _codigoDeBarrasInicial = StructuralObject.SetValidValue(value, true, "codigoDeBarrasInicial");
                ReportPropertyChanged("codigoDeBarrasInicial");
            }
        }
        /// <summary>
        /// Nullable Boolean stored as given. The setter raises both notifications even when false
        /// replaces false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnConsiderarRemetenteNaUFDeOrigem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnConsiderarRemetenteNaUFDeOrigem
        {
            get
            {
                return _idnConsiderarRemetenteNaUFDeOrigem;
            }
            set
            {
                ReportPropertyChanging("idnConsiderarRemetenteNaUFDeOrigem");
                _idnConsiderarRemetenteNaUFDeOrigem = StructuralObject.SetValidValue(value, "idnConsiderarRemetenteNaUFDeOrigem");
                ReportPropertyChanged("idnConsiderarRemetenteNaUFDeOrigem");
            }
        }
        /// <summary>
        /// Nullable Int32. Null and 0 are different stored states here, because HasValue is false
        /// only for null.
        /// </summary>
        private Nullable<global::System.Int32> _idContaPadraoGeracaoBoleto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idContaPadraoGeracaoBoleto
        {
            get
            {
                return _idContaPadraoGeracaoBoleto;
            }
            set
            {
                ReportPropertyChanging("idContaPadraoGeracaoBoleto");
                _idContaPadraoGeracaoBoleto = StructuralObject.SetValidValue(value, "idContaPadraoGeracaoBoleto");
                ReportPropertyChanged("idContaPadraoGeracaoBoleto");
            }
        }
        /// <summary>
        /// Optional string. The setter does not resolve, contact or validate anything, so any text
        /// is stored without complaint.
        /// </summary>
        private global::System.String _emailServidorSMTP;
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
                ReportPropertyChanging("emailServidorSMTP");
                _emailServidorSMTP = StructuralObject.SetValidValue(value, true, "emailServidorSMTP");
                ReportPropertyChanged("emailServidorSMTP");
            }
        }
        /// <summary>
        /// Plain optional string with no format check. Any text, including null and the empty
        /// string, is accepted.
        /// </summary>
        private global::System.String _emailEndereco;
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
                ReportPropertyChanging("emailEndereco");
                _emailEndereco = StructuralObject.SetValidValue(value, true, "emailEndereco");
                ReportPropertyChanged("emailEndereco");
            }
        }
        /// <summary>
        /// Optional string, independent of emailEndereco. The class never fills one from the other
        /// when one is blank.
        /// </summary>
        private global::System.String _emailUsuario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailUsuario
        {
            get
            {
                return _emailUsuario;
            }
            set
            {
                ReportPropertyChanging("emailUsuario");
                _emailUsuario = StructuralObject.SetValidValue(value, true, "emailUsuario");
                ReportPropertyChanged("emailUsuario");
            }
        }
        /// <summary>
        /// Held in the backing field as the exact string assigned, with no transformation. Because
        /// it carries DataMember like every other property, data-contract serialization includes it
        /// in its output.
        /// </summary>
        private global::System.String _emailSenha;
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
                ReportPropertyChanging("emailSenha");
                _emailSenha = StructuralObject.SetValidValue(value, true, "emailSenha");
                ReportPropertyChanged("emailSenha");
            }
        }
        /// <summary>
        /// Nullable Boolean. The lifted operators give three-valued results, so emailUtilizaSSL
        /// &amp; true is null while the flag is unset, and emailUtilizaSSL | true is true.
        /// </summary>
        private Nullable<global::System.Boolean> _emailUtilizaSSL;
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
                ReportPropertyChanging("emailUtilizaSSL");
                _emailUtilizaSSL = StructuralObject.SetValidValue(value, "emailUtilizaSSL");
                ReportPropertyChanged("emailUtilizaSSL");
            }
        }
        /// <summary>
        /// Nullable Boolean with no dependency on emailUsuario or emailSenha. Setting it to true
        /// requires neither of them to be filled.
        /// </summary>
        private Nullable<global::System.Boolean> _emailNecessitaAutenticacao;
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
                ReportPropertyChanging("emailNecessitaAutenticacao");
                _emailNecessitaAutenticacao = StructuralObject.SetValidValue(value, "emailNecessitaAutenticacao");
                ReportPropertyChanged("emailNecessitaAutenticacao");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. Values such as -1, 0 and 70000 are stored as readily
        /// as any other Int32.
        /// </summary>
        private Nullable<global::System.Int32> _emailPorta;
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
                ReportPropertyChanging("emailPorta");
                _emailPorta = StructuralObject.SetValidValue(value, "emailPorta");
                ReportPropertyChanged("emailPorta");
            }
        }
        /// <summary>
        /// Nullable Boolean. The field has no initializer, so the getter returns null until a
        /// caller assigns a value.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreLogarUltimoCaixa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreLogarUltimoCaixa
        {
            get
            {
                return _idnSempreLogarUltimoCaixa;
            }
            set
            {
                ReportPropertyChanging("idnSempreLogarUltimoCaixa");
                _idnSempreLogarUltimoCaixa = StructuralObject.SetValidValue(value, "idnSempreLogarUltimoCaixa");
                ReportPropertyChanged("idnSempreLogarUltimoCaixa");
            }
        }
        /// <summary>
        /// Nullable Int32. The class does not stop this property and idOperacaoAjusteEstoqueSaida
        /// from holding the same number.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoAjusteEstoqueEntrada;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoAjusteEstoqueEntrada
        {
            get
            {
                return _idOperacaoAjusteEstoqueEntrada;
            }
            set
            {
                ReportPropertyChanging("idOperacaoAjusteEstoqueEntrada");
                _idOperacaoAjusteEstoqueEntrada = StructuralObject.SetValidValue(value, "idOperacaoAjusteEstoqueEntrada");
                ReportPropertyChanged("idOperacaoAjusteEstoqueEntrada");
            }
        }
        /// <summary>
        /// Set separately from idOperacaoAjusteEstoqueEntrada. Each setter reports only its own
        /// property name to the tracker.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoAjusteEstoqueSaida;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoAjusteEstoqueSaida
        {
            get
            {
                return _idOperacaoAjusteEstoqueSaida;
            }
            set
            {
                ReportPropertyChanging("idOperacaoAjusteEstoqueSaida");
                _idOperacaoAjusteEstoqueSaida = StructuralObject.SetValidValue(value, "idOperacaoAjusteEstoqueSaida");
                ReportPropertyChanged("idOperacaoAjusteEstoqueSaida");
            }
        }
        /// <summary>
        /// Optional text with the same null-allowing flag as the other message strings. Of the
        /// message strings, only mensagemEmail passes false.
        /// </summary>
        private global::System.String _mensagemEmailOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailOS
        {
            get
            {
                return _mensagemEmailOS;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailOS");
                _mensagemEmailOS = StructuralObject.SetValidValue(value, true, "mensagemEmailOS");
                ReportPropertyChanged("mensagemEmailOS");
            }
        }
        /// <summary>
        /// A string, not a number, so "01" and "1" are different stored values. The setter does no
        /// normalisation of any kind.
        /// </summary>
        private global::System.String _serieOperacaoPrestacaoServicoIniciadaEmOutraUF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String serieOperacaoPrestacaoServicoIniciadaEmOutraUF
        {
            get
            {
                return _serieOperacaoPrestacaoServicoIniciadaEmOutraUF;
            }
            set
            {
                ReportPropertyChanging("serieOperacaoPrestacaoServicoIniciadaEmOutraUF");
                _serieOperacaoPrestacaoServicoIniciadaEmOutraUF = StructuralObject.SetValidValue(value, true, "serieOperacaoPrestacaoServicoIniciadaEmOutraUF");
                ReportPropertyChanged("serieOperacaoPrestacaoServicoIniciadaEmOutraUF");
            }
        }
        /// <summary>
        /// Its name lacks the idn prefix that most of the Boolean properties carry, but its setter
        /// follows the same three-step pattern.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida
        {
            get
            {
                return _bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida;
            }
            set
            {
                ReportPropertyChanging("bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida");
                _bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida = StructuralObject.SetValidValue(value, "bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida");
                ReportPropertyChanged("bloquearImportacaoProdutoComUnidadeDeMedidaNaoReconhecida");
            }
        }
        /// <summary>
        /// Nullable Boolean. Assigning false stores false, not null, so code that tests HasValue
        /// treats the flag as set.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnValidarCadastroProdutoCupomFiscal;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnValidarCadastroProdutoCupomFiscal
        {
            get
            {
                return _idnValidarCadastroProdutoCupomFiscal;
            }
            set
            {
                ReportPropertyChanging("idnValidarCadastroProdutoCupomFiscal");
                _idnValidarCadastroProdutoCupomFiscal = StructuralObject.SetValidValue(value, "idnValidarCadastroProdutoCupomFiscal");
                ReportPropertyChanged("idnValidarCadastroProdutoCupomFiscal");
            }
        }
        /// <summary>
        /// First Nullable DateTime. The setter compares the value with nothing, neither the clock
        /// nor any other date, and null means no value has been set.
        /// </summary>
        private Nullable<global::System.DateTime> _dataHoraEntradaContingencia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataHoraEntradaContingencia
        {
            get
            {
                return _dataHoraEntradaContingencia;
            }
            set
            {
                ReportPropertyChanging("dataHoraEntradaContingencia");
                _dataHoraEntradaContingencia = StructuralObject.SetValidValue(value, "dataHoraEntradaContingencia");
                ReportPropertyChanged("dataHoraEntradaContingencia");
            }
        }
        /// <summary>
        /// Nullable Boolean stored independently of habilitarContingencia. The two may both be
        /// true, both false or both null at once.
        /// </summary>
        private Nullable<global::System.Boolean> _habilitarSCAN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> habilitarSCAN
        {
            get
            {
                return _habilitarSCAN;
            }
            set
            {
                ReportPropertyChanging("habilitarSCAN");
                _habilitarSCAN = StructuralObject.SetValidValue(value, "habilitarSCAN");
                ReportPropertyChanged("habilitarSCAN");
            }
        }
        /// <summary>
        /// No setter ties this flag to dataHoraEntradaContingencia. Setting the flag leaves the
        /// date unchanged, and setting the date leaves the flag unchanged.
        /// </summary>
        private Nullable<global::System.Boolean> _habilitarContingencia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> habilitarContingencia
        {
            get
            {
                return _habilitarContingencia;
            }
            set
            {
                ReportPropertyChanging("habilitarContingencia");
                _habilitarContingencia = StructuralObject.SetValidValue(value, "habilitarContingencia");
                ReportPropertyChanged("habilitarContingencia");
            }
        }
        /// <summary>
        /// Nullable Int32, whereas serieOperacaoPrestacaoServicoIniciadaEmOutraUF is a string. The
        /// two use different SetValidValue overloads, and only the string overload takes a
        /// nullability flag.
        /// </summary>
        private Nullable<global::System.Int32> _serieScan;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> serieScan
        {
            get
            {
                return _serieScan;
            }
            set
            {
                ReportPropertyChanging("serieScan");
                _serieScan = StructuralObject.SetValidValue(value, "serieScan");
                ReportPropertyChanged("serieScan");
            }
        }
        /// <summary>
        /// Nullable Boolean. The order in which this and the nearby flags are assigned does not
        /// matter to this class, because no setter reads another property.
        /// </summary>
        private Nullable<global::System.Boolean> _habilitarContingenciaAutomatica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> habilitarContingenciaAutomatica
        {
            get
            {
                return _habilitarContingenciaAutomatica;
            }
            set
            {
                ReportPropertyChanging("habilitarContingenciaAutomatica");
                _habilitarContingenciaAutomatica = StructuralObject.SetValidValue(value, "habilitarContingenciaAutomatica");
                ReportPropertyChanged("habilitarContingenciaAutomatica");
            }
        }
        /// <summary>
        /// First of five PreVenda Nullable Int32 properties. Each one can be set or cleared alone,
        /// and the class never fills one from another.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoPreVenda
        {
            get
            {
                return _idOperacaoPadraoPreVenda;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoPreVenda");
                _idOperacaoPadraoPreVenda = StructuralObject.SetValidValue(value, "idOperacaoPadraoPreVenda");
                ReportPropertyChanged("idOperacaoPadraoPreVenda");
            }
        }
        /// <summary>
        /// Separate from idOperacaoPadraoPreVenda. The two may hold the same number, and nothing
        /// here compares them.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoFaturarPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoFaturarPreVenda
        {
            get
            {
                return _idOperacaoPadraoFaturarPreVenda;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoFaturarPreVenda");
                _idOperacaoPadraoFaturarPreVenda = StructuralObject.SetValidValue(value, "idOperacaoPadraoFaturarPreVenda");
                ReportPropertyChanged("idOperacaoPadraoFaturarPreVenda");
            }
        }
        /// <summary>
        /// Nullable Int32. Example: after assigning 3, HasValue is true and Value is 3. After
        /// assigning null, reading Value throws.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoPreVenda
        {
            get
            {
                return _idFormaPadraoPreVenda;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoPreVenda");
                _idFormaPadraoPreVenda = StructuralObject.SetValidValue(value, "idFormaPadraoPreVenda");
                ReportPropertyChanged("idFormaPadraoPreVenda");
            }
        }
        /// <summary>
        /// Nullable Int32. No check links its value to idFormaPadraoPreVenda or to any other
        /// PreVenda property.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoPreVenda
        {
            get
            {
                return _idCondicaoPadraoPreVenda;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoPreVenda");
                _idCondicaoPadraoPreVenda = StructuralObject.SetValidValue(value, "idCondicaoPadraoPreVenda");
                ReportPropertyChanged("idCondicaoPadraoPreVenda");
            }
        }
        /// <summary>
        /// Nullable Int32. Here 0 is a legal stored value and is distinct from null.
        /// </summary>
        private Nullable<global::System.Int32> _idParceiroPadraoPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiroPadraoPreVenda
        {
            get
            {
                return _idParceiroPadraoPreVenda;
            }
            set
            {
                ReportPropertyChanging("idParceiroPadraoPreVenda");
                _idParceiroPadraoPreVenda = StructuralObject.SetValidValue(value, "idParceiroPadraoPreVenda");
                ReportPropertyChanged("idParceiroPadraoPreVenda");
            }
        }
        /// <summary>
        /// Optional string, separate from codigoDeBarrasInicial. The two are neither compared nor
        /// kept in step.
        /// </summary>
        private global::System.String _codigoBarrasInicialBalanca;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoBarrasInicialBalanca
        {
            get
            {
                return _codigoBarrasInicialBalanca;
            }
            set
            {
                ReportPropertyChanging("codigoBarrasInicialBalanca");
                _codigoBarrasInicialBalanca = StructuralObject.SetValidValue(value, true, "codigoBarrasInicialBalanca");
                ReportPropertyChanged("codigoBarrasInicialBalanca");
            }
        }
        /// <summary>
        /// Nullable Boolean handled like every other flag. Each assignment raises both
        /// notifications, whatever the previous value was.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada
        {
            get
            {
                return _idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada;
            }
            set
            {
                ReportPropertyChanging("idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada");
                _idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada = StructuralObject.SetValidValue(value, "idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada");
                ReportPropertyChanged("idnMostrarClientesOperacaoSaidaFornecedoresOperacaoEntrada");
            }
        }
        /// <summary>
        /// Start of a run of NF Nullable Int32 properties. Unlike the key, these setters have no
        /// equality guard, so assigning 9 over 9 still raises Changing and Changed.
        /// </summary>
        private Nullable<global::System.Int32> _idEmitentePadraoNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEmitentePadraoNF
        {
            get
            {
                return _idEmitentePadraoNF;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoNF");
                _idEmitentePadraoNF = StructuralObject.SetValidValue(value, "idEmitentePadraoNF");
                ReportPropertyChanged("idEmitentePadraoNF");
            }
        }
        /// <summary>
        /// Nullable Int32. Nothing links it to idEmitentePadraoNF, so either can be null while the
        /// other holds a number.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoNF
        {
            get
            {
                return _idOperacaoPadraoNF;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoNF");
                _idOperacaoPadraoNF = StructuralObject.SetValidValue(value, "idOperacaoPadraoNF");
                ReportPropertyChanged("idOperacaoPadraoNF");
            }
        }
        /// <summary>
        /// Nullable Int32. Negative values are stored unchanged, and so is Int32.MinValue.
        /// </summary>
        private Nullable<global::System.Int32> _idParceiroPadraoNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiroPadraoNF
        {
            get
            {
                return _idParceiroPadraoNF;
            }
            set
            {
                ReportPropertyChanging("idParceiroPadraoNF");
                _idParceiroPadraoNF = StructuralObject.SetValidValue(value, "idParceiroPadraoNF");
                ReportPropertyChanged("idParceiroPadraoNF");
            }
        }
        /// <summary>
        /// Nullable Int32, distinct from the string formaPadraoNFCe and from idFormaPadraoNFCe
        /// further down. No setter keeps these three consistent.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoNF
        {
            get
            {
                return _idFormaPadraoNF;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoNF");
                _idFormaPadraoNF = StructuralObject.SetValidValue(value, "idFormaPadraoNF");
                ReportPropertyChanged("idFormaPadraoNF");
            }
        }
        /// <summary>
        /// Nullable Int32. Data-contract serialization reads and writes it through this same
        /// property, so a round trip passes through the setter and raises its notifications.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoNF
        {
            get
            {
                return _idCondicaoPadraoNF;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoNF");
                _idCondicaoPadraoNF = StructuralObject.SetValidValue(value, "idCondicaoPadraoNF");
                ReportPropertyChanged("idCondicaoPadraoNF");
            }
        }
        /// <summary>
        /// Nullable Boolean. Code that reads an unset value gets null and must decide for itself
        /// how null behaves.
        /// </summary>
        private Nullable<global::System.Boolean> _idnNaoEnviarDanfePorEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoEnviarDanfePorEmail
        {
            get
            {
                return _idnNaoEnviarDanfePorEmail;
            }
            set
            {
                ReportPropertyChanging("idnNaoEnviarDanfePorEmail");
                _idnNaoEnviarDanfePorEmail = StructuralObject.SetValidValue(value, "idnNaoEnviarDanfePorEmail");
                ReportPropertyChanged("idnNaoEnviarDanfePorEmail");
            }
        }
        /// <summary>
        /// Separate from idnNaoEnviarDanfePorEmail. Setting one never changes the other.
        /// </summary>
        private Nullable<global::System.Boolean> _idnNaoEnviarDactePorEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoEnviarDactePorEmail
        {
            get
            {
                return _idnNaoEnviarDactePorEmail;
            }
            set
            {
                ReportPropertyChanging("idnNaoEnviarDactePorEmail");
                _idnNaoEnviarDactePorEmail = StructuralObject.SetValidValue(value, "idnNaoEnviarDactePorEmail");
                ReportPropertyChanged("idnNaoEnviarDactePorEmail");
            }
        }
        /// <summary>
        /// Nullable Int32, first of three OSFaturar properties. No default is supplied, so each one
        /// stays null until it is assigned.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoOSFaturar;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoOSFaturar
        {
            get
            {
                return _idOperacaoPadraoOSFaturar;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoOSFaturar");
                _idOperacaoPadraoOSFaturar = StructuralObject.SetValidValue(value, "idOperacaoPadraoOSFaturar");
                ReportPropertyChanged("idOperacaoPadraoOSFaturar");
            }
        }
        /// <summary>
        /// Nullable Int32. Its value is independent of idOperacaoPadraoOSFaturar, even though the
        /// names are grouped.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoOSFaturar;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoOSFaturar
        {
            get
            {
                return _idFormaPadraoOSFaturar;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoOSFaturar");
                _idFormaPadraoOSFaturar = StructuralObject.SetValidValue(value, "idFormaPadraoOSFaturar");
                ReportPropertyChanged("idFormaPadraoOSFaturar");
            }
        }
        /// <summary>
        /// Nullable Int32. Assigning null after a number clears the stored value and reports the
        /// change like any other assignment.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoOSFaturar;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoOSFaturar
        {
            get
            {
                return _idCondicaoPadraoOSFaturar;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoOSFaturar");
                _idCondicaoPadraoOSFaturar = StructuralObject.SetValidValue(value, "idCondicaoPadraoOSFaturar");
                ReportPropertyChanged("idCondicaoPadraoOSFaturar");
            }
        }
        /// <summary>
        /// Nullable Boolean. C# does not allow it alone as an if condition, so a comparison, .Value
        /// or GetValueOrDefault is needed, and that forces the null case to be handled somewhere.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnConsiderarCidadeInicioCidadeFimParaObterCFOP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnConsiderarCidadeInicioCidadeFimParaObterCFOP
        {
            get
            {
                return _idnConsiderarCidadeInicioCidadeFimParaObterCFOP;
            }
            set
            {
                ReportPropertyChanging("idnConsiderarCidadeInicioCidadeFimParaObterCFOP");
                _idnConsiderarCidadeInicioCidadeFimParaObterCFOP = StructuralObject.SetValidValue(value, "idnConsiderarCidadeInicioCidadeFimParaObterCFOP");
                ReportPropertyChanged("idnConsiderarCidadeInicioCidadeFimParaObterCFOP");
            }
        }
        /// <summary>
        /// Nullable Boolean. The getter returns the field directly, with no fallback when the value
        /// is null.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnHabilitarCampoUnidadeMedida;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnHabilitarCampoUnidadeMedida
        {
            get
            {
                return _idnHabilitarCampoUnidadeMedida;
            }
            set
            {
                ReportPropertyChanging("idnHabilitarCampoUnidadeMedida");
                _idnHabilitarCampoUnidadeMedida = StructuralObject.SetValidValue(value, "idnHabilitarCampoUnidadeMedida");
                ReportPropertyChanged("idnHabilitarCampoUnidadeMedida");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of the matching NFe flag below. Each can be true while the
        /// other is false or null.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnEnviarEmailCTeEmitente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnEnviarEmailCTeEmitente
        {
            get
            {
                return _idnEnviarEmailCTeEmitente;
            }
            set
            {
                ReportPropertyChanging("idnEnviarEmailCTeEmitente");
                _idnEnviarEmailCTeEmitente = StructuralObject.SetValidValue(value, "idnEnviarEmailCTeEmitente");
                ReportPropertyChanged("idnEnviarEmailCTeEmitente");
            }
        }
        /// <summary>
        /// Nullable Boolean. A true value here has no effect on idnEnviarEmailCTeEmitente.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnEnviarEmailNFeEmitente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnEnviarEmailNFeEmitente
        {
            get
            {
                return _idnEnviarEmailNFeEmitente;
            }
            set
            {
                ReportPropertyChanging("idnEnviarEmailNFeEmitente");
                _idnEnviarEmailNFeEmitente = StructuralObject.SetValidValue(value, "idnEnviarEmailNFeEmitente");
                ReportPropertyChanged("idnEnviarEmailNFeEmitente");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter only stores the flag and reports the change, and it starts
        /// no action of its own.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoCadastrarClassificacaoProdutoAutomaticamente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoCadastrarClassificacaoProdutoAutomaticamente
        {
            get
            {
                return _idnNaoCadastrarClassificacaoProdutoAutomaticamente;
            }
            set
            {
                ReportPropertyChanging("idnNaoCadastrarClassificacaoProdutoAutomaticamente");
                _idnNaoCadastrarClassificacaoProdutoAutomaticamente = StructuralObject.SetValidValue(value, "idnNaoCadastrarClassificacaoProdutoAutomaticamente");
                ReportPropertyChanged("idnNaoCadastrarClassificacaoProdutoAutomaticamente");
            }
        }
        /// <summary>
        /// Nullable Boolean. Its three states survive a data-contract round trip, because the
        /// property carries DataMember.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnMostrarCustoEmLetras;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnMostrarCustoEmLetras
        {
            get
            {
                return _idnMostrarCustoEmLetras;
            }
            set
            {
                ReportPropertyChanging("idnMostrarCustoEmLetras");
                _idnMostrarCustoEmLetras = StructuralObject.SetValidValue(value, "idnMostrarCustoEmLetras");
                ReportPropertyChanged("idnMostrarCustoEmLetras");
            }
        }
        /// <summary>
        /// First Nullable Decimal. Decimal keeps base-10 digits exactly, so 2.5 is stored as 2.5,
        /// and the setter neither rounds nor limits the range, so -3 and 250 are accepted.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _percMultaLiquidacaoContas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> percMultaLiquidacaoContas
        {
            get
            {
                return _percMultaLiquidacaoContas;
            }
            set
            {
                ReportPropertyChanging("percMultaLiquidacaoContas");
                _percMultaLiquidacaoContas = StructuralObject.SetValidValue(value, "percMultaLiquidacaoContas");
                ReportPropertyChanged("percMultaLiquidacaoContas");
            }
        }
        /// <summary>
        /// Nullable Decimal. Nothing here combines it with percMultaLiquidacaoContas, and each can
        /// be null on its own.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _percJuroMesLiquidacaoContas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> percJuroMesLiquidacaoContas
        {
            get
            {
                return _percJuroMesLiquidacaoContas;
            }
            set
            {
                ReportPropertyChanging("percJuroMesLiquidacaoContas");
                _percJuroMesLiquidacaoContas = StructuralObject.SetValidValue(value, "percJuroMesLiquidacaoContas");
                ReportPropertyChanged("percJuroMesLiquidacaoContas");
            }
        }
        /// <summary>
        /// Nullable Boolean. Unset reads as null, which differs from false when compared with ==.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoPreencherEstadoCidadeNoCadastroParceiro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoPreencherEstadoCidadeNoCadastroParceiro
        {
            get
            {
                return _idnNaoPreencherEstadoCidadeNoCadastroParceiro;
            }
            set
            {
                ReportPropertyChanging("idnNaoPreencherEstadoCidadeNoCadastroParceiro");
                _idnNaoPreencherEstadoCidadeNoCadastroParceiro = StructuralObject.SetValidValue(value, "idnNaoPreencherEstadoCidadeNoCadastroParceiro");
                ReportPropertyChanged("idnNaoPreencherEstadoCidadeNoCadastroParceiro");
            }
        }
        /// <summary>
        /// Nullable Boolean with no tie to caminhoDocumentosParceiro. It can be true while that
        /// string is null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnGravarDocumentosParceiroLocalizaPersonalizado;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnGravarDocumentosParceiroLocalizaPersonalizado
        {
            get
            {
                return _idnGravarDocumentosParceiroLocalizaPersonalizado;
            }
            set
            {
                ReportPropertyChanging("idnGravarDocumentosParceiroLocalizaPersonalizado");
                _idnGravarDocumentosParceiroLocalizaPersonalizado = StructuralObject.SetValidValue(value, "idnGravarDocumentosParceiroLocalizaPersonalizado");
                ReportPropertyChanged("idnGravarDocumentosParceiroLocalizaPersonalizado");
            }
        }
        /// <summary>
        /// Optional string. The setter does not touch the file system or check the text in any way
        /// before storing it.
        /// </summary>
        private global::System.String _caminhoDocumentosParceiro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String caminhoDocumentosParceiro
        {
            get
            {
                return _caminhoDocumentosParceiro;
            }
            set
            {
                ReportPropertyChanging("caminhoDocumentosParceiro");
                _caminhoDocumentosParceiro = StructuralObject.SetValidValue(value, true, "caminhoDocumentosParceiro");
                ReportPropertyChanged("caminhoDocumentosParceiro");
            }
        }
        /// <summary>
        /// Nullable Int32, first of three Cupom properties. Any combination of set and unset values
        /// among them is allowed.
        /// </summary>
        private Nullable<global::System.Int32> _idEmitentePadraoCupom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEmitentePadraoCupom
        {
            get
            {
                return _idEmitentePadraoCupom;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoCupom");
                _idEmitentePadraoCupom = StructuralObject.SetValidValue(value, "idEmitentePadraoCupom");
                ReportPropertyChanged("idEmitentePadraoCupom");
            }
        }
        /// <summary>
        /// Nullable Int32. Nothing here relates it to idEmitentePadraoCupom.
        /// </summary>
        private Nullable<global::System.Int32> _idParceiroPadraoCupom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiroPadraoCupom
        {
            get
            {
                return _idParceiroPadraoCupom;
            }
            set
            {
                ReportPropertyChanging("idParceiroPadraoCupom");
                _idParceiroPadraoCupom = StructuralObject.SetValidValue(value, "idParceiroPadraoCupom");
                ReportPropertyChanged("idParceiroPadraoCupom");
            }
        }
        /// <summary>
        /// Nullable Int32. Assigning the value it already holds still raises Changing and Changed.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoCupom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoCupom
        {
            get
            {
                return _idOperacaoPadraoCupom;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoCupom");
                _idOperacaoPadraoCupom = StructuralObject.SetValidValue(value, "idOperacaoPadraoCupom");
                ReportPropertyChanged("idOperacaoPadraoCupom");
            }
        }
        /// <summary>
        /// Optional text stored as given. Its length is not checked here, however long it is.
        /// </summary>
        private global::System.String _mensagemPromocionalCupom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemPromocionalCupom
        {
            get
            {
                return _mensagemPromocionalCupom;
            }
            set
            {
                ReportPropertyChanging("mensagemPromocionalCupom");
                _mensagemPromocionalCupom = StructuralObject.SetValidValue(value, true, "mensagemPromocionalCupom");
                ReportPropertyChanged("mensagemPromocionalCupom");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from idOperacaoPadraoOSFaturar. The two may hold the same
        /// number or different ones.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoOSFaturarServico;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoOSFaturarServico
        {
            get
            {
                return _idOperacaoPadraoOSFaturarServico;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoOSFaturarServico");
                _idOperacaoPadraoOSFaturarServico = StructuralObject.SetValidValue(value, "idOperacaoPadraoOSFaturarServico");
                ReportPropertyChanged("idOperacaoPadraoOSFaturarServico");
            }
        }
        /// <summary>
        /// Nullable Int32. This is distinct from idOperacaoPadraoEmiteNFCe further down, and no
        /// setter keeps the two in step.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoNFCe
        {
            get
            {
                return _idOperacaoPadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoNFCe");
                _idOperacaoPadraoNFCe = StructuralObject.SetValidValue(value, "idOperacaoPadraoNFCe");
                ReportPropertyChanged("idOperacaoPadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Int32. Like every emitter-style id here it is a plain scalar, with no
        /// navigation property declared in this class.
        /// </summary>
        private Nullable<global::System.Int32> _idEmitentePadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEmitentePadraoNFCe
        {
            get
            {
                return _idEmitentePadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoNFCe");
                _idEmitentePadraoNFCe = StructuralObject.SetValidValue(value, "idEmitentePadraoNFCe");
                ReportPropertyChanged("idEmitentePadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Boolean. Reading .Value while it is null throws, so GetValueOrDefault is the
        /// usual way to get false for an unset flag.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreAbrirNovoCondicional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreAbrirNovoCondicional
        {
            get
            {
                return _idnSempreAbrirNovoCondicional;
            }
            set
            {
                ReportPropertyChanging("idnSempreAbrirNovoCondicional");
                _idnSempreAbrirNovoCondicional = StructuralObject.SetValidValue(value, "idnSempreAbrirNovoCondicional");
                ReportPropertyChanged("idnSempreAbrirNovoCondicional");
            }
        }
        /// <summary>
        /// Optional message text, independent of the other message strings. A null here does not
        /// fall back to mensagemEmail.
        /// </summary>
        private global::System.String _mensagemEmailNFSe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailNFSe
        {
            get
            {
                return _mensagemEmailNFSe;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailNFSe");
                _mensagemEmailNFSe = StructuralObject.SetValidValue(value, true, "mensagemEmailNFSe");
                ReportPropertyChanged("mensagemEmailNFSe");
            }
        }
        /// <summary>
        /// Nullable Decimal. Example: 12.345 is held with all three decimals, because the setter
        /// does not round.
        /// </summary>
        private Nullable<global::System.Decimal> _percDescontoPadraoCartaoDesconto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> percDescontoPadraoCartaoDesconto
        {
            get
            {
                return _percDescontoPadraoCartaoDesconto;
            }
            set
            {
                ReportPropertyChanging("percDescontoPadraoCartaoDesconto");
                _percDescontoPadraoCartaoDesconto = StructuralObject.SetValidValue(value, "percDescontoPadraoCartaoDesconto");
                ReportPropertyChanged("percDescontoPadraoCartaoDesconto");
            }
        }
        /// <summary>
        /// Nullable Int32. No check ties it to any OS operation property.
        /// </summary>
        private Nullable<global::System.Int32> _idTecnicoPadraoOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTecnicoPadraoOS
        {
            get
            {
                return _idTecnicoPadraoOS;
            }
            set
            {
                ReportPropertyChanging("idTecnicoPadraoOS");
                _idTecnicoPadraoOS = StructuralObject.SetValidValue(value, "idTecnicoPadraoOS");
                ReportPropertyChanged("idTecnicoPadraoOS");
            }
        }
        /// <summary>
        /// Nullable Int32, one of the NFCe group. Each member of the group is set and cleared
        /// independently.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoNFCe
        {
            get
            {
                return _idCondicaoPadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoNFCe");
                _idCondicaoPadraoNFCe = StructuralObject.SetValidValue(value, "idCondicaoPadraoNFCe");
                ReportPropertyChanged("idCondicaoPadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Int32. It coexists with the string formaPadraoNFCe, and no code here derives
        /// one from the other.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoNFCe
        {
            get
            {
                return _idFormaPadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoNFCe");
                _idFormaPadraoNFCe = StructuralObject.SetValidValue(value, "idFormaPadraoNFCe");
                ReportPropertyChanged("idFormaPadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Int32. Assigning 0 stores 0, and only null leaves HasValue false.
        /// </summary>
        private Nullable<global::System.Int32> _idParceiroPadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idParceiroPadraoNFCe
        {
            get
            {
                return _idParceiroPadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("idParceiroPadraoNFCe");
                _idParceiroPadraoNFCe = StructuralObject.SetValidValue(value, "idParceiroPadraoNFCe");
                ReportPropertyChanged("idParceiroPadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Int32 with no bounds. Any Int32 is kept as given, including 0 and negative
        /// numbers.
        /// </summary>
        private Nullable<global::System.Int32> _qtdCasasDecimaisPrecoProduto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> qtdCasasDecimaisPrecoProduto
        {
            get
            {
                return _qtdCasasDecimaisPrecoProduto;
            }
            set
            {
                ReportPropertyChanging("qtdCasasDecimaisPrecoProduto");
                _qtdCasasDecimaisPrecoProduto = StructuralObject.SetValidValue(value, "qtdCasasDecimaisPrecoProduto");
                ReportPropertyChanged("qtdCasasDecimaisPrecoProduto");
            }
        }
        /// <summary>
        /// Nullable Decimal. It is stored independently of markupPadraoImportacao and of
        /// idnCalcularLucroImportacaoMarkup, and no setter picks one over another.
        /// </summary>
        private Nullable<global::System.Decimal> _percLucroPadraoImportacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> percLucroPadraoImportacao
        {
            get
            {
                return _percLucroPadraoImportacao;
            }
            set
            {
                ReportPropertyChanging("percLucroPadraoImportacao");
                _percLucroPadraoImportacao = StructuralObject.SetValidValue(value, "percLucroPadraoImportacao");
                ReportPropertyChanged("percLucroPadraoImportacao");
            }
        }
        /// <summary>
        /// Optional string. The setter does not check whether the text refers to anything that
        /// exists.
        /// </summary>
        private global::System.String _caminhoImagemProduto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String caminhoImagemProduto
        {
            get
            {
                return _caminhoImagemProduto;
            }
            set
            {
                ReportPropertyChanging("caminhoImagemProduto");
                _caminhoImagemProduto = StructuralObject.SetValidValue(value, true, "caminhoImagemProduto");
                ReportPropertyChanged("caminhoImagemProduto");
            }
        }
        /// <summary>
        /// Nullable Boolean with no tie to caminhoImagemProduto. Either can be set while the other
        /// is null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnGravarImagemProdutosLocalPersonalizado;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnGravarImagemProdutosLocalPersonalizado
        {
            get
            {
                return _idnGravarImagemProdutosLocalPersonalizado;
            }
            set
            {
                ReportPropertyChanging("idnGravarImagemProdutosLocalPersonalizado");
                _idnGravarImagemProdutosLocalPersonalizado = StructuralObject.SetValidValue(value, "idnGravarImagemProdutosLocalPersonalizado");
                ReportPropertyChanged("idnGravarImagemProdutosLocalPersonalizado");
            }
        }
        /// <summary>
        /// A string, while idFormaPadraoNFCe above is a Nullable Int32. The class keeps both and
        /// never derives one from the other.
        /// </summary>
        private global::System.String _formaPadraoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String formaPadraoNFCe
        {
            get
            {
                return _formaPadraoNFCe;
            }
            set
            {
                ReportPropertyChanging("formaPadraoNFCe");
                _formaPadraoNFCe = StructuralObject.SetValidValue(value, true, "formaPadraoNFCe");
                ReportPropertyChanged("formaPadraoNFCe");
            }
        }
        /// <summary>
        /// Nullable Int32. Its value is independent of the Condicional properties declared earlier.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoEmissaoCond;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoEmissaoCond
        {
            get
            {
                return _idOperacaoPadraoEmissaoCond;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoEmissaoCond");
                _idOperacaoPadraoEmissaoCond = StructuralObject.SetValidValue(value, "idOperacaoPadraoEmissaoCond");
                ReportPropertyChanged("idOperacaoPadraoEmissaoCond");
            }
        }
        /// <summary>
        /// Nullable Boolean. Reports on every assignment, including when true replaces true.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnSomarAcrescimosPrimeiraParcela;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnSomarAcrescimosPrimeiraParcela
        {
            get
            {
                return _idnSomarAcrescimosPrimeiraParcela;
            }
            set
            {
                ReportPropertyChanging("idnSomarAcrescimosPrimeiraParcela");
                _idnSomarAcrescimosPrimeiraParcela = StructuralObject.SetValidValue(value, "idnSomarAcrescimosPrimeiraParcela");
                ReportPropertyChanged("idnSomarAcrescimosPrimeiraParcela");
            }
        }
        /// <summary>
        /// Nullable Int32 paired by name with idReceitaPadraoCreditoTroco. Nothing requires both to
        /// be set.
        /// </summary>
        private Nullable<global::System.Int32> _idDespesaPadraoCreditoTroco;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDespesaPadraoCreditoTroco
        {
            get
            {
                return _idDespesaPadraoCreditoTroco;
            }
            set
            {
                ReportPropertyChanging("idDespesaPadraoCreditoTroco");
                _idDespesaPadraoCreditoTroco = StructuralObject.SetValidValue(value, "idDespesaPadraoCreditoTroco");
                ReportPropertyChanged("idDespesaPadraoCreditoTroco");
            }
        }
        /// <summary>
        /// Nullable Int32. It may hold the same number as idDespesaPadraoCreditoTroco, because the
        /// class does not compare them.
        /// </summary>
        private Nullable<global::System.Int32> _idReceitaPadraoCreditoTroco;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idReceitaPadraoCreditoTroco
        {
            get
            {
                return _idReceitaPadraoCreditoTroco;
            }
            set
            {
                ReportPropertyChanging("idReceitaPadraoCreditoTroco");
                _idReceitaPadraoCreditoTroco = StructuralObject.SetValidValue(value, "idReceitaPadraoCreditoTroco");
                ReportPropertyChanged("idReceitaPadraoCreditoTroco");
            }
        }
        /// <summary>
        /// Nullable Boolean. The lifted != operator gives x != true as true for both false and
        /// null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAbrirTelaObsFinalVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAbrirTelaObsFinalVenda
        {
            get
            {
                return _idnAbrirTelaObsFinalVenda;
            }
            set
            {
                ReportPropertyChanging("idnAbrirTelaObsFinalVenda");
                _idnAbrirTelaObsFinalVenda = StructuralObject.SetValidValue(value, "idnAbrirTelaObsFinalVenda");
                ReportPropertyChanged("idnAbrirTelaObsFinalVenda");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from idOperacaoPadraoNFCe. Two differently named properties can
        /// hold different numbers at once.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoEmiteNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoEmiteNFCe
        {
            get
            {
                return _idOperacaoPadraoEmiteNFCe;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoEmiteNFCe");
                _idOperacaoPadraoEmiteNFCe = StructuralObject.SetValidValue(value, "idOperacaoPadraoEmiteNFCe");
                ReportPropertyChanged("idOperacaoPadraoEmiteNFCe");
            }
        }
        /// <summary>
        /// Nullable Boolean stored as assigned. The setter starts nothing beyond its two
        /// notifications.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAbaterParcelasVencidasParceiroLiquidacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAbaterParcelasVencidasParceiroLiquidacao
        {
            get
            {
                return _idnAbaterParcelasVencidasParceiroLiquidacao;
            }
            set
            {
                ReportPropertyChanging("idnAbaterParcelasVencidasParceiroLiquidacao");
                _idnAbaterParcelasVencidasParceiroLiquidacao = StructuralObject.SetValidValue(value, "idnAbaterParcelasVencidasParceiroLiquidacao");
                ReportPropertyChanged("idnAbaterParcelasVencidasParceiroLiquidacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. The field has no initializer, so a new instance reads null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnMostrarInfAdicionaisParceiroDepoisSelecao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnMostrarInfAdicionaisParceiroDepoisSelecao
        {
            get
            {
                return _idnMostrarInfAdicionaisParceiroDepoisSelecao;
            }
            set
            {
                ReportPropertyChanging("idnMostrarInfAdicionaisParceiroDepoisSelecao");
                _idnMostrarInfAdicionaisParceiroDepoisSelecao = StructuralObject.SetValidValue(value, "idnMostrarInfAdicionaisParceiroDepoisSelecao");
                ReportPropertyChanged("idnMostrarInfAdicionaisParceiroDepoisSelecao");
            }
        }
        /// <summary>
        /// Nullable Boolean. Its value round-trips through data-contract serialization by way of
        /// this setter.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAbrirTelasEmAbas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAbrirTelasEmAbas
        {
            get
            {
                return _idnAbrirTelasEmAbas;
            }
            set
            {
                ReportPropertyChanging("idnAbrirTelasEmAbas");
                _idnAbrirTelasEmAbas = StructuralObject.SetValidValue(value, "idnAbrirTelasEmAbas");
                ReportPropertyChanged("idnAbrirTelasEmAbas");
            }
        }
        /// <summary>
        /// Optional message text. Null, the empty string and long text are all accepted as given.
        /// </summary>
        private global::System.String _mensagemEmailBoleto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailBoleto
        {
            get
            {
                return _mensagemEmailBoleto;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailBoleto");
                _mensagemEmailBoleto = StructuralObject.SetValidValue(value, true, "mensagemEmailBoleto");
                ReportPropertyChanged("mensagemEmailBoleto");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not read any other property when the flag changes.
        /// </summary>
        private Nullable<global::System.Boolean> _idnPreencherDadosVeiculoUltimaOsParceiro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnPreencherDadosVeiculoUltimaOsParceiro
        {
            get
            {
                return _idnPreencherDadosVeiculoUltimaOsParceiro;
            }
            set
            {
                ReportPropertyChanging("idnPreencherDadosVeiculoUltimaOsParceiro");
                _idnPreencherDadosVeiculoUltimaOsParceiro = StructuralObject.SetValidValue(value, "idnPreencherDadosVeiculoUltimaOsParceiro");
                ReportPropertyChanged("idnPreencherDadosVeiculoUltimaOsParceiro");
            }
        }
        /// <summary>
        /// Nullable Boolean. GetValueOrDefault(true) would treat an unset value as true, whereas
        /// the plain overload treats it as false, so readers must choose.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExibirLancamentosOutrasFiliaisLiquidacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExibirLancamentosOutrasFiliaisLiquidacao
        {
            get
            {
                return _idnExibirLancamentosOutrasFiliaisLiquidacao;
            }
            set
            {
                ReportPropertyChanging("idnExibirLancamentosOutrasFiliaisLiquidacao");
                _idnExibirLancamentosOutrasFiliaisLiquidacao = StructuralObject.SetValidValue(value, "idnExibirLancamentosOutrasFiliaisLiquidacao");
                ReportPropertyChanged("idnExibirLancamentosOutrasFiliaisLiquidacao");
            }
        }
        /// <summary>
        /// Nullable Boolean handled by the same overload as every other flag in the class.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAlterarPrecoProdutoLinhaAdicaoEmGrade;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAlterarPrecoProdutoLinhaAdicaoEmGrade
        {
            get
            {
                return _idnAlterarPrecoProdutoLinhaAdicaoEmGrade;
            }
            set
            {
                ReportPropertyChanging("idnAlterarPrecoProdutoLinhaAdicaoEmGrade");
                _idnAlterarPrecoProdutoLinhaAdicaoEmGrade = StructuralObject.SetValidValue(value, "idnAlterarPrecoProdutoLinhaAdicaoEmGrade");
                ReportPropertyChanged("idnAlterarPrecoProdutoLinhaAdicaoEmGrade");
            }
        }
        /// <summary>
        /// Optional message text with the same true flag as the other message strings.
        /// </summary>
        private global::System.String _mensagemEmailPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailPedido
        {
            get
            {
                return _mensagemEmailPedido;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailPedido");
                _mensagemEmailPedido = StructuralObject.SetValidValue(value, true, "mensagemEmailPedido");
                ReportPropertyChanged("mensagemEmailPedido");
            }
        }
        /// <summary>
        /// First of six Receita and Despesa Nullable Int32 properties. Each is set and cleared
        /// alone, and the class never pairs them.
        /// </summary>
        private Nullable<global::System.Int32> _idReceitaPadraoSaque;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idReceitaPadraoSaque
        {
            get
            {
                return _idReceitaPadraoSaque;
            }
            set
            {
                ReportPropertyChanging("idReceitaPadraoSaque");
                _idReceitaPadraoSaque = StructuralObject.SetValidValue(value, "idReceitaPadraoSaque");
                ReportPropertyChanged("idReceitaPadraoSaque");
            }
        }
        /// <summary>
        /// Nullable Int32. It may equal idReceitaPadraoSaque, because the class does not compare
        /// them.
        /// </summary>
        private Nullable<global::System.Int32> _idDespesaPadraoSaque;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDespesaPadraoSaque
        {
            get
            {
                return _idDespesaPadraoSaque;
            }
            set
            {
                ReportPropertyChanging("idDespesaPadraoSaque");
                _idDespesaPadraoSaque = StructuralObject.SetValidValue(value, "idDespesaPadraoSaque");
                ReportPropertyChanged("idDespesaPadraoSaque");
            }
        }
        /// <summary>
        /// Nullable Int32. Any Int32, including 0 and negatives, is stored unchanged.
        /// </summary>
        private Nullable<global::System.Int32> _idReceitaPadraoDeposito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idReceitaPadraoDeposito
        {
            get
            {
                return _idReceitaPadraoDeposito;
            }
            set
            {
                ReportPropertyChanging("idReceitaPadraoDeposito");
                _idReceitaPadraoDeposito = StructuralObject.SetValidValue(value, "idReceitaPadraoDeposito");
                ReportPropertyChanged("idReceitaPadraoDeposito");
            }
        }
        /// <summary>
        /// Nullable Int32. Clearing it with null leaves idReceitaPadraoDeposito as it was.
        /// </summary>
        private Nullable<global::System.Int32> _idDespesaPadraoDeposito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDespesaPadraoDeposito
        {
            get
            {
                return _idDespesaPadraoDeposito;
            }
            set
            {
                ReportPropertyChanging("idDespesaPadraoDeposito");
                _idDespesaPadraoDeposito = StructuralObject.SetValidValue(value, "idDespesaPadraoDeposito");
                ReportPropertyChanged("idDespesaPadraoDeposito");
            }
        }
        /// <summary>
        /// Nullable Int32. There is no equality guard, so assigning the same number again still
        /// reports a change.
        /// </summary>
        private Nullable<global::System.Int32> _idReceitaPadraoTransferenciaEntreContas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idReceitaPadraoTransferenciaEntreContas
        {
            get
            {
                return _idReceitaPadraoTransferenciaEntreContas;
            }
            set
            {
                ReportPropertyChanging("idReceitaPadraoTransferenciaEntreContas");
                _idReceitaPadraoTransferenciaEntreContas = StructuralObject.SetValidValue(value, "idReceitaPadraoTransferenciaEntreContas");
                ReportPropertyChanged("idReceitaPadraoTransferenciaEntreContas");
            }
        }
        /// <summary>
        /// Nullable Int32, last of the six. The whole group can be entirely null, because none of
        /// them has a default.
        /// </summary>
        private Nullable<global::System.Int32> _idDespesaPadraoTransferenciaEntreContas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDespesaPadraoTransferenciaEntreContas
        {
            get
            {
                return _idDespesaPadraoTransferenciaEntreContas;
            }
            set
            {
                ReportPropertyChanging("idDespesaPadraoTransferenciaEntreContas");
                _idDespesaPadraoTransferenciaEntreContas = StructuralObject.SetValidValue(value, "idDespesaPadraoTransferenciaEntreContas");
                ReportPropertyChanged("idDespesaPadraoTransferenciaEntreContas");
            }
        }
        /// <summary>
        /// Nullable Boolean. The lifted == operator makes x == false true only when the value is an
        /// explicit false, not when it is null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreSalvarDataSaidaNotaFiscal;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreSalvarDataSaidaNotaFiscal
        {
            get
            {
                return _idnSempreSalvarDataSaidaNotaFiscal;
            }
            set
            {
                ReportPropertyChanging("idnSempreSalvarDataSaidaNotaFiscal");
                _idnSempreSalvarDataSaidaNotaFiscal = StructuralObject.SetValidValue(value, "idnSempreSalvarDataSaidaNotaFiscal");
                ReportPropertyChanged("idnSempreSalvarDataSaidaNotaFiscal");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not read any note or observation text on this or
        /// another entity.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAdicionarObsPedidoInfAdicionaisNota;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAdicionarObsPedidoInfAdicionaisNota
        {
            get
            {
                return _idnAdicionarObsPedidoInfAdicionaisNota;
            }
            set
            {
                ReportPropertyChanging("idnAdicionarObsPedidoInfAdicionaisNota");
                _idnAdicionarObsPedidoInfAdicionaisNota = StructuralObject.SetValidValue(value, "idnAdicionarObsPedidoInfAdicionaisNota");
                ReportPropertyChanged("idnAdicionarObsPedidoInfAdicionaisNota");
            }
        }
        /// <summary>
        /// Optional string, first of three Ecommerce strings. The setter does not check that it is
        /// well formed.
        /// </summary>
        private global::System.String _EcommerceEndereco;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceEndereco
        {
            get
            {
                return _EcommerceEndereco;
            }
            set
            {
                ReportPropertyChanging("EcommerceEndereco");
                _EcommerceEndereco = StructuralObject.SetValidValue(value, true, "EcommerceEndereco");
                ReportPropertyChanged("EcommerceEndereco");
            }
        }
        /// <summary>
        /// Optional string, independent of EcommerceEndereco. Either can be null while the other is
        /// filled.
        /// </summary>
        private global::System.String _EcommerceUsuario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceUsuario
        {
            get
            {
                return _EcommerceUsuario;
            }
            set
            {
                ReportPropertyChanging("EcommerceUsuario");
                _EcommerceUsuario = StructuralObject.SetValidValue(value, true, "EcommerceUsuario");
                ReportPropertyChanged("EcommerceUsuario");
            }
        }
        /// <summary>
        /// Kept as the exact string assigned. Because it carries DataMember like every other
        /// property, data-contract output includes it.
        /// </summary>
        private global::System.String _EcommerceSenha;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceSenha
        {
            get
            {
                return _EcommerceSenha;
            }
            set
            {
                ReportPropertyChanging("EcommerceSenha");
                _EcommerceSenha = StructuralObject.SetValidValue(value, true, "EcommerceSenha");
                ReportPropertyChanged("EcommerceSenha");
            }
        }
        /// <summary>
        /// Nullable Boolean. Storing true here runs nothing, because the setter only records the
        /// value and reports it.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExecutarMetodoBloqueioFiliais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExecutarMetodoBloqueioFiliais
        {
            get
            {
                return _idnExecutarMetodoBloqueioFiliais;
            }
            set
            {
                ReportPropertyChanging("idnExecutarMetodoBloqueioFiliais");
                _idnExecutarMetodoBloqueioFiliais = StructuralObject.SetValidValue(value, "idnExecutarMetodoBloqueioFiliais");
                ReportPropertyChanged("idnExecutarMetodoBloqueioFiliais");
            }
        }
        /// <summary>
        /// Nullable Boolean. Three states are possible, and the setter makes no attempt to collapse
        /// null into false.
        /// </summary>
        private Nullable<global::System.Boolean> _idnUtilizarNumeracaoOsPorOperacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnUtilizarNumeracaoOsPorOperacao
        {
            get
            {
                return _idnUtilizarNumeracaoOsPorOperacao;
            }
            set
            {
                ReportPropertyChanging("idnUtilizarNumeracaoOsPorOperacao");
                _idnUtilizarNumeracaoOsPorOperacao = StructuralObject.SetValidValue(value, "idnUtilizarNumeracaoOsPorOperacao");
                ReportPropertyChanged("idnUtilizarNumeracaoOsPorOperacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is set independently of every other flag in the class.
        /// </summary>
        private Nullable<global::System.Boolean> _idnMostrarEstoqueProdutoTodasContas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnMostrarEstoqueProdutoTodasContas
        {
            get
            {
                return _idnMostrarEstoqueProdutoTodasContas;
            }
            set
            {
                ReportPropertyChanging("idnMostrarEstoqueProdutoTodasContas");
                _idnMostrarEstoqueProdutoTodasContas = StructuralObject.SetValidValue(value, "idnMostrarEstoqueProdutoTodasContas");
                ReportPropertyChanged("idnMostrarEstoqueProdutoTodasContas");
            }
        }
        /// <summary>
        /// Nullable Int32, first of three Consignacao properties. They are independent, so one may
        /// be set while the others are null.
        /// </summary>
        private Nullable<global::System.Int32> _idDespesaFaturamentoConsignacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDespesaFaturamentoConsignacao
        {
            get
            {
                return _idDespesaFaturamentoConsignacao;
            }
            set
            {
                ReportPropertyChanging("idDespesaFaturamentoConsignacao");
                _idDespesaFaturamentoConsignacao = StructuralObject.SetValidValue(value, "idDespesaFaturamentoConsignacao");
                ReportPropertyChanged("idDespesaFaturamentoConsignacao");
            }
        }
        /// <summary>
        /// Nullable Int32. No check relates it to idFormaPadraoNF or to any other forma property.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaFaturamentoConsignacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaFaturamentoConsignacao
        {
            get
            {
                return _idFormaFaturamentoConsignacao;
            }
            set
            {
                ReportPropertyChanging("idFormaFaturamentoConsignacao");
                _idFormaFaturamentoConsignacao = StructuralObject.SetValidValue(value, "idFormaFaturamentoConsignacao");
                ReportPropertyChanged("idFormaFaturamentoConsignacao");
            }
        }
        /// <summary>
        /// Nullable Int32. Assigning null clears it and still raises both notifications.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoFaturamentoConsignacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoFaturamentoConsignacao
        {
            get
            {
                return _idCondicaoFaturamentoConsignacao;
            }
            set
            {
                ReportPropertyChanging("idCondicaoFaturamentoConsignacao");
                _idCondicaoFaturamentoConsignacao = StructuralObject.SetValidValue(value, "idCondicaoFaturamentoConsignacao");
                ReportPropertyChanged("idCondicaoFaturamentoConsignacao");
            }
        }
        /// <summary>
        /// Nullable Decimal with no range. A negative value or one above 100 is stored unchanged.
        /// </summary>
        private Nullable<global::System.Decimal> _percCustoOperacional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> percCustoOperacional
        {
            get
            {
                return _percCustoOperacional;
            }
            set
            {
                ReportPropertyChanging("percCustoOperacional");
                _percCustoOperacional = StructuralObject.SetValidValue(value, "percCustoOperacional");
                ReportPropertyChanged("percCustoOperacional");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not look at any other entity when the flag changes.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearProdutoEmDuplicidadeNF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearProdutoEmDuplicidadeNF
        {
            get
            {
                return _idnBloquearProdutoEmDuplicidadeNF;
            }
            set
            {
                ReportPropertyChanging("idnBloquearProdutoEmDuplicidadeNF");
                _idnBloquearProdutoEmDuplicidadeNF = StructuralObject.SetValidValue(value, "idnBloquearProdutoEmDuplicidadeNF");
                ReportPropertyChanged("idnBloquearProdutoEmDuplicidadeNF");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from ultimoCodigoProduto. Neither is incremented by this class,
        /// so they change only when callers assign them.
        /// </summary>
        private Nullable<global::System.Int32> _ultimoCodigoParceiro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ultimoCodigoParceiro
        {
            get
            {
                return _ultimoCodigoParceiro;
            }
            set
            {
                ReportPropertyChanging("ultimoCodigoParceiro");
                _ultimoCodigoParceiro = StructuralObject.SetValidValue(value, "ultimoCodigoParceiro");
                ReportPropertyChanged("ultimoCodigoParceiro");
            }
        }
        /// <summary>
        /// Nullable Boolean. The getter hands back whatever was last stored, null included.
        /// </summary>
        private Nullable<global::System.Boolean> _idnCodigoFornecedorNaReferencia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnCodigoFornecedorNaReferencia
        {
            get
            {
                return _idnCodigoFornecedorNaReferencia;
            }
            set
            {
                ReportPropertyChanging("idnCodigoFornecedorNaReferencia");
                _idnCodigoFornecedorNaReferencia = StructuralObject.SetValidValue(value, "idnCodigoFornecedorNaReferencia");
                ReportPropertyChanged("idnCodigoFornecedorNaReferencia");
            }
        }
        /// <summary>
        /// Optional string. Its content is not matched against any list of allowed values in this
        /// setter.
        /// </summary>
        private global::System.String _tipoItemPadraoCadastroProduto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoItemPadraoCadastroProduto
        {
            get
            {
                return _tipoItemPadraoCadastroProduto;
            }
            set
            {
                ReportPropertyChanging("tipoItemPadraoCadastroProduto");
                _tipoItemPadraoCadastroProduto = StructuralObject.SetValidValue(value, true, "tipoItemPadraoCadastroProduto");
                ReportPropertyChanged("tipoItemPadraoCadastroProduto");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. 0, negatives and very large values are all stored.
        /// </summary>
        private Nullable<global::System.Int32> _diasEnvioAutomaticoEmailNotas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> diasEnvioAutomaticoEmailNotas
        {
            get
            {
                return _diasEnvioAutomaticoEmailNotas;
            }
            set
            {
                ReportPropertyChanging("diasEnvioAutomaticoEmailNotas");
                _diasEnvioAutomaticoEmailNotas = StructuralObject.SetValidValue(value, "diasEnvioAutomaticoEmailNotas");
                ReportPropertyChanged("diasEnvioAutomaticoEmailNotas");
            }
        }
        /// <summary>
        /// Optional message text. A null here does not fall back to any other message property.
        /// </summary>
        private global::System.String _mensagemEmailNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailNFCe
        {
            get
            {
                return _mensagemEmailNFCe;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailNFCe");
                _mensagemEmailNFCe = StructuralObject.SetValidValue(value, true, "mensagemEmailNFCe");
                ReportPropertyChanged("mensagemEmailNFCe");
            }
        }
        /// <summary>
        /// Optional string, separate from emailsAdicionais and emailsAdicionaisCTe. None of the
        /// three is filled from another.
        /// </summary>
        private global::System.String _emailsAdicionaisNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailsAdicionaisNFCe
        {
            get
            {
                return _emailsAdicionaisNFCe;
            }
            set
            {
                ReportPropertyChanging("emailsAdicionaisNFCe");
                _emailsAdicionaisNFCe = StructuralObject.SetValidValue(value, true, "emailsAdicionaisNFCe");
                ReportPropertyChanged("emailsAdicionaisNFCe");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of the NFe, CTe and CTeOS flags that share its naming
        /// pattern.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnEnviarEmailNFCeEmitente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnEnviarEmailNFCeEmitente
        {
            get
            {
                return _idnEnviarEmailNFCeEmitente;
            }
            set
            {
                ReportPropertyChanging("idnEnviarEmailNFCeEmitente");
                _idnEnviarEmailNFCeEmitente = StructuralObject.SetValidValue(value, "idnEnviarEmailNFCeEmitente");
                ReportPropertyChanged("idnEnviarEmailNFCeEmitente");
            }
        }
        /// <summary>
        /// Optional string stored as assigned. The setter adds and removes nothing, so line breaks
        /// and spacing are preserved.
        /// </summary>
        private global::System.String _observacaoPadraoOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacaoPadraoOS
        {
            get
            {
                return _observacaoPadraoOS;
            }
            set
            {
                ReportPropertyChanging("observacaoPadraoOS");
                _observacaoPadraoOS = StructuralObject.SetValidValue(value, true, "observacaoPadraoOS");
                ReportPropertyChanged("observacaoPadraoOS");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter only records the flag, and its two notifications carry the
        /// exact property name.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnSalvarNumNFSeComoNumDoctoFatura;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnSalvarNumNFSeComoNumDoctoFatura
        {
            get
            {
                return _idnSalvarNumNFSeComoNumDoctoFatura;
            }
            set
            {
                ReportPropertyChanging("idnSalvarNumNFSeComoNumDoctoFatura");
                _idnSalvarNumNFSeComoNumDoctoFatura = StructuralObject.SetValidValue(value, "idnSalvarNumNFSeComoNumDoctoFatura");
                ReportPropertyChanged("idnSalvarNumNFSeComoNumDoctoFatura");
            }
        }
        /// <summary>
        /// Nullable Boolean. The name is used as written in all three string literals, and a rename
        /// must change them together, because the tracker finds the member by that string.
        /// </summary>
        private Nullable<global::System.Boolean> _idnDesmacarEmiteNfEmissaoDocumentos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnDesmacarEmiteNfEmissaoDocumentos
        {
            get
            {
                return _idnDesmacarEmiteNfEmissaoDocumentos;
            }
            set
            {
                ReportPropertyChanging("idnDesmacarEmiteNfEmissaoDocumentos");
                _idnDesmacarEmiteNfEmissaoDocumentos = StructuralObject.SetValidValue(value, "idnDesmacarEmiteNfEmissaoDocumentos");
                ReportPropertyChanged("idnDesmacarEmiteNfEmissaoDocumentos");
            }
        }
        /// <summary>
        /// Nullable Boolean. Reading it as bool requires handling null first, for example with
        /// GetValueOrDefault().
        /// </summary>
        private Nullable<global::System.Boolean> _idnConsiderarCustoMedioComoCustoProduto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnConsiderarCustoMedioComoCustoProduto
        {
            get
            {
                return _idnConsiderarCustoMedioComoCustoProduto;
            }
            set
            {
                ReportPropertyChanging("idnConsiderarCustoMedioComoCustoProduto");
                _idnConsiderarCustoMedioComoCustoProduto = StructuralObject.SetValidValue(value, "idnConsiderarCustoMedioComoCustoProduto");
                ReportPropertyChanged("idnConsiderarCustoMedioComoCustoProduto");
            }
        }
        /// <summary>
        /// Nullable Boolean. It stands apart from the Condicional id properties, which nothing here
        /// checks when the flag is set.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreIdentificarParceiroNFCeAoFaturarCondicional;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreIdentificarParceiroNFCeAoFaturarCondicional
        {
            get
            {
                return _idnSempreIdentificarParceiroNFCeAoFaturarCondicional;
            }
            set
            {
                ReportPropertyChanging("idnSempreIdentificarParceiroNFCeAoFaturarCondicional");
                _idnSempreIdentificarParceiroNFCeAoFaturarCondicional = StructuralObject.SetValidValue(value, "idnSempreIdentificarParceiroNFCeAoFaturarCondicional");
                ReportPropertyChanged("idnSempreIdentificarParceiroNFCeAoFaturarCondicional");
            }
        }
        /// <summary>
        /// Nullable Int32. The class stores the number without mapping it to any named value.
        /// </summary>
        private Nullable<global::System.Int32> _naturezaJuridicaPadraoParceiro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> naturezaJuridicaPadraoParceiro
        {
            get
            {
                return _naturezaJuridicaPadraoParceiro;
            }
            set
            {
                ReportPropertyChanging("naturezaJuridicaPadraoParceiro");
                _naturezaJuridicaPadraoParceiro = StructuralObject.SetValidValue(value, "naturezaJuridicaPadraoParceiro");
                ReportPropertyChanged("naturezaJuridicaPadraoParceiro");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of the next flag. Both may be true at once, because no
        /// setter checks for conflicts.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao
        {
            get
            {
                return _idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao;
            }
            set
            {
                ReportPropertyChanging("idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao");
                _idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao = StructuralObject.SetValidValue(value, "idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao");
                ReportPropertyChanged("idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. Its value is never compared with
        /// idnSalvarCustoPrecoNoProdutoMesmoPossuindoClassificacao.
        /// </summary>
        private Nullable<global::System.Boolean> _idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual
        {
            get
            {
                return _idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual;
            }
            set
            {
                ReportPropertyChanging("idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual");
                _idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual = StructuralObject.SetValidValue(value, "idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual");
                ReportPropertyChanged("idnSempreConsiderPrecoECustoDoProdutoSeMaisAtual");
            }
        }
        /// <summary>
        /// Nullable Int32 with no bounds. It is stored without any relation to
        /// codigoBarrasInicialBalanca.
        /// </summary>
        private Nullable<global::System.Int32> _qtdCasasCodigoProdutoBalanca;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> qtdCasasCodigoProdutoBalanca
        {
            get
            {
                return _qtdCasasCodigoProdutoBalanca;
            }
            set
            {
                ReportPropertyChanging("qtdCasasCodigoProdutoBalanca");
                _qtdCasasCodigoProdutoBalanca = StructuralObject.SetValidValue(value, "qtdCasasCodigoProdutoBalanca");
                ReportPropertyChanged("qtdCasasCodigoProdutoBalanca");
            }
        }
        /// <summary>
        /// Nullable Int32, first of three Pedido properties. Each can be set, cleared or left null
        /// independently.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoPedido
        {
            get
            {
                return _idOperacaoPadraoPedido;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoPedido");
                _idOperacaoPadraoPedido = StructuralObject.SetValidValue(value, "idOperacaoPadraoPedido");
                ReportPropertyChanged("idOperacaoPadraoPedido");
            }
        }
        /// <summary>
        /// Nullable Int32. It holds whatever number is assigned, with no lookup against other rows.
        /// </summary>
        private Nullable<global::System.Int32> _idCondicaoPadraoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCondicaoPadraoPedido
        {
            get
            {
                return _idCondicaoPadraoPedido;
            }
            set
            {
                ReportPropertyChanging("idCondicaoPadraoPedido");
                _idCondicaoPadraoPedido = StructuralObject.SetValidValue(value, "idCondicaoPadraoPedido");
                ReportPropertyChanged("idCondicaoPadraoPedido");
            }
        }
        /// <summary>
        /// Nullable Int32. Example: setting 2 then 2 again raises two Changing and Changed pairs,
        /// because there is no equality guard.
        /// </summary>
        private Nullable<global::System.Int32> _idFormaPadraoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFormaPadraoPedido
        {
            get
            {
                return _idFormaPadraoPedido;
            }
            set
            {
                ReportPropertyChanging("idFormaPadraoPedido");
                _idFormaPadraoPedido = StructuralObject.SetValidValue(value, "idFormaPadraoPedido");
                ReportPropertyChanged("idFormaPadraoPedido");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. A negative count is stored as readily as a positive
        /// one.
        /// </summary>
        private Nullable<global::System.Int32> _diasBloqueioPacoteServicoOSQuandoParcelaEmAberto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> diasBloqueioPacoteServicoOSQuandoParcelaEmAberto
        {
            get
            {
                return _diasBloqueioPacoteServicoOSQuandoParcelaEmAberto;
            }
            set
            {
                ReportPropertyChanging("diasBloqueioPacoteServicoOSQuandoParcelaEmAberto");
                _diasBloqueioPacoteServicoOSQuandoParcelaEmAberto = StructuralObject.SetValidValue(value, "diasBloqueioPacoteServicoOSQuandoParcelaEmAberto");
                ReportPropertyChanged("diasBloqueioPacoteServicoOSQuandoParcelaEmAberto");
            }
        }
        /// <summary>
        /// Nullable Boolean, separate from idnObrigarInformacaoVendedorNFCe. Setting one leaves the
        /// other as it was.
        /// </summary>
        private Nullable<global::System.Boolean> _idnObrigarInformacaoVendedor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnObrigarInformacaoVendedor
        {
            get
            {
                return _idnObrigarInformacaoVendedor;
            }
            set
            {
                ReportPropertyChanging("idnObrigarInformacaoVendedor");
                _idnObrigarInformacaoVendedor = StructuralObject.SetValidValue(value, "idnObrigarInformacaoVendedor");
                ReportPropertyChanged("idnObrigarInformacaoVendedor");
            }
        }
        /// <summary>
        /// Optional message text, independent of the other message strings in the class.
        /// </summary>
        private global::System.String _mensagemEmailMDFe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailMDFe
        {
            get
            {
                return _mensagemEmailMDFe;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailMDFe");
                _mensagemEmailMDFe = StructuralObject.SetValidValue(value, true, "mensagemEmailMDFe");
                ReportPropertyChanged("mensagemEmailMDFe");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter enforces nothing itself and only stores the value and
        /// reports it.
        /// </summary>
        private Nullable<global::System.Boolean> _idnPermitirAlterarParceiroOperadorComProdutos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnPermitirAlterarParceiroOperadorComProdutos
        {
            get
            {
                return _idnPermitirAlterarParceiroOperadorComProdutos;
            }
            set
            {
                ReportPropertyChanging("idnPermitirAlterarParceiroOperadorComProdutos");
                _idnPermitirAlterarParceiroOperadorComProdutos = StructuralObject.SetValidValue(value, "idnPermitirAlterarParceiroOperadorComProdutos");
                ReportPropertyChanged("idnPermitirAlterarParceiroOperadorComProdutos");
            }
        }
        /// <summary>
        /// Optional text. An empty string is stored as empty and is not turned into null.
        /// </summary>
        private global::System.String _mensagemEmailMovimento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailMovimento
        {
            get
            {
                return _mensagemEmailMovimento;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailMovimento");
                _mensagemEmailMovimento = StructuralObject.SetValidValue(value, true, "mensagemEmailMovimento");
                ReportPropertyChanged("mensagemEmailMovimento");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. Any Int32 is kept, and nothing here updates it
        /// automatically.
        /// </summary>
        private Nullable<global::System.Int32> _mesUltimaGeracaoArquivos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> mesUltimaGeracaoArquivos
        {
            get
            {
                return _mesUltimaGeracaoArquivos;
            }
            set
            {
                ReportPropertyChanging("mesUltimaGeracaoArquivos");
                _mesUltimaGeracaoArquivos = StructuralObject.SetValidValue(value, "mesUltimaGeracaoArquivos");
                ReportPropertyChanged("mesUltimaGeracaoArquivos");
            }
        }
        /// <summary>
        /// Nullable Int32, first of the App id properties. It is independent of idEmitentePadraoNF
        /// and the other emitter ids.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idEmitentePadraoApp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idEmitentePadraoApp
        {
            get
            {
                return _idEmitentePadraoApp;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoApp");
                _idEmitentePadraoApp = StructuralObject.SetValidValue(value, "idEmitentePadraoApp");
                ReportPropertyChanged("idEmitentePadraoApp");
            }
        }
        /// <summary>
        /// Nullable Int32. Nothing links it to idEmitentePadraoApp, so one may be null while the
        /// other is set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idOperacaoPadraoApp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idOperacaoPadraoApp
        {
            get
            {
                return _idOperacaoPadraoApp;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoApp");
                _idOperacaoPadraoApp = StructuralObject.SetValidValue(value, "idOperacaoPadraoApp");
                ReportPropertyChanged("idOperacaoPadraoApp");
            }
        }
        /// <summary>
        /// Nullable Boolean. This flag's setter has no effect on any other App flag.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnAppSincronizaOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnAppSincronizaOS
        {
            get
            {
                return _idnAppSincronizaOS;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizaOS");
                _idnAppSincronizaOS = StructuralObject.SetValidValue(value, "idnAppSincronizaOS");
                ReportPropertyChanged("idnAppSincronizaOS");
            }
        }
        /// <summary>
        /// Nullable Int32. It may be set while idnAppSincronizaOS is null or false, because no
        /// setter checks the combination.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idOperadorPadraoOSApp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idOperadorPadraoOSApp
        {
            get
            {
                return _idOperadorPadraoOSApp;
            }
            set
            {
                ReportPropertyChanging("idOperadorPadraoOSApp");
                _idOperadorPadraoOSApp = StructuralObject.SetValidValue(value, "idOperadorPadraoOSApp");
                ReportPropertyChanged("idOperadorPadraoOSApp");
            }
        }
        /// <summary>
        /// Nullable Int32. The class does not order it against versaoAtualApp, so any pair of
        /// values can be stored.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _versaoMinimaApp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> versaoMinimaApp
        {
            get
            {
                return _versaoMinimaApp;
            }
            set
            {
                ReportPropertyChanging("versaoMinimaApp");
                _versaoMinimaApp = StructuralObject.SetValidValue(value, "versaoMinimaApp");
                ReportPropertyChanged("versaoMinimaApp");
            }
        }
        /// <summary>
        /// Nullable Int32, assigned independently of versaoMinimaApp. Neither setter reads the
        /// other.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _versaoAtualApp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> versaoAtualApp
        {
            get
            {
                return _versaoAtualApp;
            }
            set
            {
                ReportPropertyChanging("versaoAtualApp");
                _versaoAtualApp = StructuralObject.SetValidValue(value, "versaoAtualApp");
                ReportPropertyChanged("versaoAtualApp");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it does not clear percLucroPadraoImportacao or
        /// markupPadraoImportacao.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnCalcularLucroImportacaoMarkup;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnCalcularLucroImportacaoMarkup
        {
            get
            {
                return _idnCalcularLucroImportacaoMarkup;
            }
            set
            {
                ReportPropertyChanging("idnCalcularLucroImportacaoMarkup");
                _idnCalcularLucroImportacaoMarkup = StructuralObject.SetValidValue(value, "idnCalcularLucroImportacaoMarkup");
                ReportPropertyChanged("idnCalcularLucroImportacaoMarkup");
            }
        }
        /// <summary>
        /// Nullable Decimal. The value is kept exactly as assigned, for example 1.75 stays 1.75,
        /// with no rounding or limit applied.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _markupPadraoImportacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> markupPadraoImportacao
        {
            get
            {
                return _markupPadraoImportacao;
            }
            set
            {
                ReportPropertyChanging("markupPadraoImportacao");
                _markupPadraoImportacao = StructuralObject.SetValidValue(value, "markupPadraoImportacao");
                ReportPropertyChanged("markupPadraoImportacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. Its state is stored and reported, and nothing else happens in the
        /// setter.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnIgnorarFilialRelacionamentoProdutoEmitente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnIgnorarFilialRelacionamentoProdutoEmitente
        {
            get
            {
                return _idnIgnorarFilialRelacionamentoProdutoEmitente;
            }
            set
            {
                ReportPropertyChanging("idnIgnorarFilialRelacionamentoProdutoEmitente");
                _idnIgnorarFilialRelacionamentoProdutoEmitente = StructuralObject.SetValidValue(value, "idnIgnorarFilialRelacionamentoProdutoEmitente");
                ReportPropertyChanged("idnIgnorarFilialRelacionamentoProdutoEmitente");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnSempreLogarUltimoCaixa. Both may be true together.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnAbrirNovoCaixaAutomaticamente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnAbrirNovoCaixaAutomaticamente
        {
            get
            {
                return _idnAbrirNovoCaixaAutomaticamente;
            }
            set
            {
                ReportPropertyChanging("idnAbrirNovoCaixaAutomaticamente");
                _idnAbrirNovoCaixaAutomaticamente = StructuralObject.SetValidValue(value, "idnAbrirNovoCaixaAutomaticamente");
                ReportPropertyChanged("idnAbrirNovoCaixaAutomaticamente");
            }
        }
        /// <summary>
        /// Nullable Boolean. Unset reads as null until assigned, because the field has no
        /// initializer.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnBloquearParcLimiteCred;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnBloquearParcLimiteCred
        {
            get
            {
                return _idnBloquearParcLimiteCred;
            }
            set
            {
                ReportPropertyChanging("idnBloquearParcLimiteCred");
                _idnBloquearParcLimiteCred = StructuralObject.SetValidValue(value, "idnBloquearParcLimiteCred");
                ReportPropertyChanged("idnBloquearParcLimiteCred");
            }
        }
        /// <summary>
        /// Nullable Boolean. The lifted &amp; operator makes x &amp; false false even when x is
        /// null.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnSolicitarAnaliseCliente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnSolicitarAnaliseCliente
        {
            get
            {
                return _idnSolicitarAnaliseCliente;
            }
            set
            {
                ReportPropertyChanging("idnSolicitarAnaliseCliente");
                _idnSolicitarAnaliseCliente = StructuralObject.SetValidValue(value, "idnSolicitarAnaliseCliente");
                ReportPropertyChanged("idnSolicitarAnaliseCliente");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. 0 is stored as 0 and is distinct from null.
        /// </summary>
        private Nullable<global::System.Int32> _qtdDiasBloqueioFaturaVencida;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> qtdDiasBloqueioFaturaVencida
        {
            get
            {
                return _qtdDiasBloqueioFaturaVencida;
            }
            set
            {
                ReportPropertyChanging("qtdDiasBloqueioFaturaVencida");
                _qtdDiasBloqueioFaturaVencida = StructuralObject.SetValidValue(value, "qtdDiasBloqueioFaturaVencida");
                ReportPropertyChanged("qtdDiasBloqueioFaturaVencida");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnAppSincronizaOS and idnAppSincronizaComanda. Each
        /// may take any of its three states.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppSincronizaPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppSincronizaPedido
        {
            get
            {
                return _idnAppSincronizaPedido;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizaPedido");
                _idnAppSincronizaPedido = StructuralObject.SetValidValue(value, "idnAppSincronizaPedido");
                ReportPropertyChanged("idnAppSincronizaPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean. Assigning the current value again still raises both notifications.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnAppSincronizaComanda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnAppSincronizaComanda
        {
            get
            {
                return _idnAppSincronizaComanda;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizaComanda");
                _idnAppSincronizaComanda = StructuralObject.SetValidValue(value, "idnAppSincronizaComanda");
                ReportPropertyChanged("idnAppSincronizaComanda");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from idEmitentePadraoCTeOS further down. The two may differ or
        /// be equal.
        /// </summary>
        private Nullable<global::System.Int32> _idEmitentePadraoCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idEmitentePadraoCTe
        {
            get
            {
                return _idEmitentePadraoCTe;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoCTe");
                _idEmitentePadraoCTe = StructuralObject.SetValidValue(value, "idEmitentePadraoCTe");
                ReportPropertyChanged("idEmitentePadraoCTe");
            }
        }
        /// <summary>
        /// Nullable Int32. It is independent of idOperacaoPadraoMDFe, which follows.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idEmitentePadraoMDFe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idEmitentePadraoMDFe
        {
            get
            {
                return _idEmitentePadraoMDFe;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoMDFe");
                _idEmitentePadraoMDFe = StructuralObject.SetValidValue(value, "idEmitentePadraoMDFe");
                ReportPropertyChanged("idEmitentePadraoMDFe");
            }
        }
        /// <summary>
        /// Nullable Int32. This class does not check that it refers to anything.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idOperacaoPadraoMDFe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idOperacaoPadraoMDFe
        {
            get
            {
                return _idOperacaoPadraoMDFe;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoMDFe");
                _idOperacaoPadraoMDFe = StructuralObject.SetValidValue(value, "idOperacaoPadraoMDFe");
                ReportPropertyChanged("idOperacaoPadraoMDFe");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter reads no other property, so assignment order does not
        /// matter.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnInformarPlacaLancamentoFrete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnInformarPlacaLancamentoFrete
        {
            get
            {
                return _idnInformarPlacaLancamentoFrete;
            }
            set
            {
                ReportPropertyChanging("idnInformarPlacaLancamentoFrete");
                _idnInformarPlacaLancamentoFrete = StructuralObject.SetValidValue(value, "idnInformarPlacaLancamentoFrete");
                ReportPropertyChanged("idnInformarPlacaLancamentoFrete");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it does not touch any price or pedido values, because none are
        /// held here.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnAppBloquearAlteracaoPrecoProdutoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnAppBloquearAlteracaoPrecoProdutoPedido
        {
            get
            {
                return _idnAppBloquearAlteracaoPrecoProdutoPedido;
            }
            set
            {
                ReportPropertyChanging("idnAppBloquearAlteracaoPrecoProdutoPedido");
                _idnAppBloquearAlteracaoPrecoProdutoPedido = StructuralObject.SetValidValue(value, "idnAppBloquearAlteracaoPrecoProdutoPedido");
                ReportPropertyChanged("idnAppBloquearAlteracaoPrecoProdutoPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean. GetValueOrDefault() yields false for both null and an explicit false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnVerificarDocumentoFrete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnVerificarDocumentoFrete
        {
            get
            {
                return _idnVerificarDocumentoFrete;
            }
            set
            {
                ReportPropertyChanging("idnVerificarDocumentoFrete");
                _idnVerificarDocumentoFrete = StructuralObject.SetValidValue(value, "idnVerificarDocumentoFrete");
                ReportPropertyChanged("idnVerificarDocumentoFrete");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnSempreIncluirFreteNoTotalNota. Both may be true at
        /// once.
        /// </summary>
        private Nullable<global::System.Boolean> _idnIgnorarValorFretePedidoNaEmissaoNota;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnIgnorarValorFretePedidoNaEmissaoNota
        {
            get
            {
                return _idnIgnorarValorFretePedidoNaEmissaoNota;
            }
            set
            {
                ReportPropertyChanging("idnIgnorarValorFretePedidoNaEmissaoNota");
                _idnIgnorarValorFretePedidoNaEmissaoNota = StructuralObject.SetValidValue(value, "idnIgnorarValorFretePedidoNaEmissaoNota");
                ReportPropertyChanged("idnIgnorarValorFretePedidoNaEmissaoNota");
            }
        }
        /// <summary>
        /// Nullable Int32. The class does not order it against numeroMesaFinalPreVenda, so the
        /// first may exceed the second.
        /// </summary>
        private Nullable<global::System.Int32> _numeroMesaInicialPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> numeroMesaInicialPreVenda
        {
            get
            {
                return _numeroMesaInicialPreVenda;
            }
            set
            {
                ReportPropertyChanging("numeroMesaInicialPreVenda");
                _numeroMesaInicialPreVenda = StructuralObject.SetValidValue(value, "numeroMesaInicialPreVenda");
                ReportPropertyChanged("numeroMesaInicialPreVenda");
            }
        }
        /// <summary>
        /// Nullable Int32, assigned independently of numeroMesaInicialPreVenda. Neither setter
        /// reads the other.
        /// </summary>
        private Nullable<global::System.Int32> _numeroMesaFinalPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> numeroMesaFinalPreVenda
        {
            get
            {
                return _numeroMesaFinalPreVenda;
            }
            set
            {
                ReportPropertyChanging("numeroMesaFinalPreVenda");
                _numeroMesaFinalPreVenda = StructuralObject.SetValidValue(value, "numeroMesaFinalPreVenda");
                ReportPropertyChanged("numeroMesaFinalPreVenda");
            }
        }
        /// <summary>
        /// Nullable Boolean with no tie to senhaFecharCaixa. It can be true while that string is
        /// null.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExigirSenhaFecharCaixa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExigirSenhaFecharCaixa
        {
            get
            {
                return _idnExigirSenhaFecharCaixa;
            }
            set
            {
                ReportPropertyChanging("idnExigirSenhaFecharCaixa");
                _idnExigirSenhaFecharCaixa = StructuralObject.SetValidValue(value, "idnExigirSenhaFecharCaixa");
                ReportPropertyChanged("idnExigirSenhaFecharCaixa");
            }
        }
        /// <summary>
        /// Stored as the exact string assigned, with no transformation, independent of
        /// idnExigirSenhaFecharCaixa. Data-contract serialization includes it like every other
        /// DataMember.
        /// </summary>
        private global::System.String _senhaFecharCaixa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String senhaFecharCaixa
        {
            get
            {
                return _senhaFecharCaixa;
            }
            set
            {
                ReportPropertyChanging("senhaFecharCaixa");
                _senhaFecharCaixa = StructuralObject.SetValidValue(value, true, "senhaFecharCaixa");
                ReportPropertyChanged("senhaFecharCaixa");
            }
        }
        /// <summary>
        /// Nullable Boolean. Three states are possible, and callers decide what null means.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearVendasSemCaixaAberto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearVendasSemCaixaAberto
        {
            get
            {
                return _idnBloquearVendasSemCaixaAberto;
            }
            set
            {
                ReportPropertyChanging("idnBloquearVendasSemCaixaAberto");
                _idnBloquearVendasSemCaixaAberto = StructuralObject.SetValidValue(value, "idnBloquearVendasSemCaixaAberto");
                ReportPropertyChanged("idnBloquearVendasSemCaixaAberto");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnBloquearVendasSemCaixaAberto. Setting one leaves the
        /// other unchanged.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearVendasComDataDiferenteCaixa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearVendasComDataDiferenteCaixa
        {
            get
            {
                return _idnBloquearVendasComDataDiferenteCaixa;
            }
            set
            {
                ReportPropertyChanging("idnBloquearVendasComDataDiferenteCaixa");
                _idnBloquearVendasComDataDiferenteCaixa = StructuralObject.SetValidValue(value, "idnBloquearVendasComDataDiferenteCaixa");
                ReportPropertyChanged("idnBloquearVendasComDataDiferenteCaixa");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not look for duplicates itself and only stores the
        /// flag.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearCadastroParceiroDuplicado;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearCadastroParceiroDuplicado
        {
            get
            {
                return _idnBloquearCadastroParceiroDuplicado;
            }
            set
            {
                ReportPropertyChanging("idnBloquearCadastroParceiroDuplicado");
                _idnBloquearCadastroParceiroDuplicado = StructuralObject.SetValidValue(value, "idnBloquearCadastroParceiroDuplicado");
                ReportPropertyChanged("idnBloquearCadastroParceiroDuplicado");
            }
        }
        /// <summary>
        /// Nullable Boolean. Reading .Value on an unset value throws InvalidOperationException.
        /// </summary>
        private Nullable<global::System.Boolean> _idnListarOrdensAbertasFaturamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnListarOrdensAbertasFaturamento
        {
            get
            {
                return _idnListarOrdensAbertasFaturamento;
            }
            set
            {
                ReportPropertyChanging("idnListarOrdensAbertasFaturamento");
                _idnListarOrdensAbertasFaturamento = StructuralObject.SetValidValue(value, "idnListarOrdensAbertasFaturamento");
                ReportPropertyChanged("idnListarOrdensAbertasFaturamento");
            }
        }
        /// <summary>
        /// Another Boolean without the idn prefix. It follows the same setter pattern, and it is
        /// unrelated to EcommerceEndereco.
        /// </summary>
        private Nullable<global::System.Boolean> _EcommerceImportarPedidosDelivery;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EcommerceImportarPedidosDelivery
        {
            get
            {
                return _EcommerceImportarPedidosDelivery;
            }
            set
            {
                ReportPropertyChanging("EcommerceImportarPedidosDelivery");
                _EcommerceImportarPedidosDelivery = StructuralObject.SetValidValue(value, "EcommerceImportarPedidosDelivery");
                ReportPropertyChanged("EcommerceImportarPedidosDelivery");
            }
        }
        /// <summary>
        /// Nullable Int32. It is independent of idOperacaoPadraoImportarEcommerce, and both may
        /// hold the same number.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoDelivery;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoDelivery
        {
            get
            {
                return _idOperacaoDelivery;
            }
            set
            {
                ReportPropertyChanging("idOperacaoDelivery");
                _idOperacaoDelivery = StructuralObject.SetValidValue(value, "idOperacaoDelivery");
                ReportPropertyChanged("idOperacaoDelivery");
            }
        }
        /// <summary>
        /// Nullable Int32. It is stored as assigned, with no range check or lookup.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoImportarEcommerce;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoImportarEcommerce
        {
            get
            {
                return _idOperacaoPadraoImportarEcommerce;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoImportarEcommerce");
                _idOperacaoPadraoImportarEcommerce = StructuralObject.SetValidValue(value, "idOperacaoPadraoImportarEcommerce");
                ReportPropertyChanged("idOperacaoPadraoImportarEcommerce");
            }
        }
        /// <summary>
        /// Nullable Boolean. The getter returns the stored value with no fallback.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExibirOperadorDanfce;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExibirOperadorDanfce
        {
            get
            {
                return _idnExibirOperadorDanfce;
            }
            set
            {
                ReportPropertyChanging("idnExibirOperadorDanfce");
                _idnExibirOperadorDanfce = StructuralObject.SetValidValue(value, "idnExibirOperadorDanfce");
                ReportPropertyChanged("idnExibirOperadorDanfce");
            }
        }
        /// <summary>
        /// Nullable Boolean. Each of the importacao flags is set on its own, and no setter checks
        /// them against one another.
        /// </summary>
        private Nullable<global::System.Boolean> _idnLocalizarProdutoPeloCodigoBarrasImportacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnLocalizarProdutoPeloCodigoBarrasImportacao
        {
            get
            {
                return _idnLocalizarProdutoPeloCodigoBarrasImportacao;
            }
            set
            {
                ReportPropertyChanging("idnLocalizarProdutoPeloCodigoBarrasImportacao");
                _idnLocalizarProdutoPeloCodigoBarrasImportacao = StructuralObject.SetValidValue(value, "idnLocalizarProdutoPeloCodigoBarrasImportacao");
                ReportPropertyChanged("idnLocalizarProdutoPeloCodigoBarrasImportacao");
            }
        }
        /// <summary>
        /// Optional string, separate from emailsAdicionaisCTe. No setter copies between them.
        /// </summary>
        private global::System.String _emailsAdicionaisCTeOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emailsAdicionaisCTeOS
        {
            get
            {
                return _emailsAdicionaisCTeOS;
            }
            set
            {
                ReportPropertyChanging("emailsAdicionaisCTeOS");
                _emailsAdicionaisCTeOS = StructuralObject.SetValidValue(value, true, "emailsAdicionaisCTeOS");
                ReportPropertyChanged("emailsAdicionaisCTeOS");
            }
        }
        /// <summary>
        /// Optional message text, separate from mensagemEmailCTe. A null here is stored as null.
        /// </summary>
        private global::System.String _mensagemEmailCTeOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemEmailCTeOS
        {
            get
            {
                return _mensagemEmailCTeOS;
            }
            set
            {
                ReportPropertyChanging("mensagemEmailCTeOS");
                _mensagemEmailCTeOS = StructuralObject.SetValidValue(value, true, "mensagemEmailCTeOS");
                ReportPropertyChanged("mensagemEmailCTeOS");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnEnviarEmailCTeEmitente. Each may take any of its
        /// three states.
        /// </summary>
        private Nullable<global::System.Boolean> _idnEnviarEmailCTeOSEmitente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnEnviarEmailCTeOSEmitente
        {
            get
            {
                return _idnEnviarEmailCTeOSEmitente;
            }
            set
            {
                ReportPropertyChanging("idnEnviarEmailCTeOSEmitente");
                _idnEnviarEmailCTeOSEmitente = StructuralObject.SetValidValue(value, "idnEnviarEmailCTeOSEmitente");
                ReportPropertyChanged("idnEnviarEmailCTeOSEmitente");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it does not affect idnCarregarQtdFaturarComoAProduzidaPedido.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnCarregarQtdFaturarPedidoZerada;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnCarregarQtdFaturarPedidoZerada
        {
            get
            {
                return _idnCarregarQtdFaturarPedidoZerada;
            }
            set
            {
                ReportPropertyChanging("idnCarregarQtdFaturarPedidoZerada");
                _idnCarregarQtdFaturarPedidoZerada = StructuralObject.SetValidValue(value, "idnCarregarQtdFaturarPedidoZerada");
                ReportPropertyChanged("idnCarregarQtdFaturarPedidoZerada");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter stores the value and raises both notifications, and does
        /// nothing more.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnDesconsiderarVendaSupervisionadaAVista;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnDesconsiderarVendaSupervisionadaAVista
        {
            get
            {
                return _idnDesconsiderarVendaSupervisionadaAVista;
            }
            set
            {
                ReportPropertyChanging("idnDesconsiderarVendaSupervisionadaAVista");
                _idnDesconsiderarVendaSupervisionadaAVista = StructuralObject.SetValidValue(value, "idnDesconsiderarVendaSupervisionadaAVista");
                ReportPropertyChanged("idnDesconsiderarVendaSupervisionadaAVista");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is independent of idnPreencherDadosVeiculoUltimaOsParceiro.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnIncluirDadosVeiculoNFSe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnIncluirDadosVeiculoNFSe
        {
            get
            {
                return _idnIncluirDadosVeiculoNFSe;
            }
            set
            {
                ReportPropertyChanging("idnIncluirDadosVeiculoNFSe");
                _idnIncluirDadosVeiculoNFSe = StructuralObject.SetValidValue(value, "idnIncluirDadosVeiculoNFSe");
                ReportPropertyChanged("idnIncluirDadosVeiculoNFSe");
            }
        }
        /// <summary>
        /// Nullable Boolean, set separately from the referencia flag that follows. Both may be
        /// true, both false or both null.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoLocalizarProdutoPelaDescricaoImportacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoLocalizarProdutoPelaDescricaoImportacao
        {
            get
            {
                return _idnNaoLocalizarProdutoPelaDescricaoImportacao;
            }
            set
            {
                ReportPropertyChanging("idnNaoLocalizarProdutoPelaDescricaoImportacao");
                _idnNaoLocalizarProdutoPelaDescricaoImportacao = StructuralObject.SetValidValue(value, "idnNaoLocalizarProdutoPelaDescricaoImportacao");
                ReportPropertyChanged("idnNaoLocalizarProdutoPelaDescricaoImportacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. No setter prevents it and
        /// idnLocalizarProdutoPeloCodigoBarrasImportacao from holding any combination of values.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoLocalizarProdutoPelaReferenciaImportacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoLocalizarProdutoPelaReferenciaImportacao
        {
            get
            {
                return _idnNaoLocalizarProdutoPelaReferenciaImportacao;
            }
            set
            {
                ReportPropertyChanging("idnNaoLocalizarProdutoPelaReferenciaImportacao");
                _idnNaoLocalizarProdutoPelaReferenciaImportacao = StructuralObject.SetValidValue(value, "idnNaoLocalizarProdutoPelaReferenciaImportacao");
                ReportPropertyChanged("idnNaoLocalizarProdutoPelaReferenciaImportacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. The name is long but is used identically in all three literals, which
        /// must change together if the property is renamed.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador
        {
            get
            {
                return _idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador;
            }
            set
            {
                ReportPropertyChanging("idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador");
                _idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador = StructuralObject.SetValidValue(value, "idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador");
                ReportPropertyChanged("idnNaoPermitirVendaComCondicionalAbertoParaOperadorNaoAdministrador");
            }
        }
        /// <summary>
        /// Nullable Boolean. The property name contains the spelling Adminsitrador, and that exact
        /// spelling must appear in every literal and in the model for the mapping to match.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador
        {
            get
            {
                return _idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador;
            }
            set
            {
                ReportPropertyChanging("idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador");
                _idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador = StructuralObject.SetValidValue(value, "idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador");
                ReportPropertyChanged("idnNaoPermitirVendaSemIdentificarParceiroParaOperadorNaoAdminsitrador");
            }
        }
        /// <summary>
        /// Optional string, separate from observacaoPadraoOS. Neither is used as a fallback for the
        /// other.
        /// </summary>
        private global::System.String _observacaoPadraoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacaoPadraoPedido
        {
            get
            {
                return _observacaoPadraoPedido;
            }
            set
            {
                ReportPropertyChanging("observacaoPadraoPedido");
                _observacaoPadraoPedido = StructuralObject.SetValidValue(value, true, "observacaoPadraoPedido");
                ReportPropertyChanged("observacaoPadraoPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not read any other property when the flag changes.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnExibirNomeFantasiaEspelhoDocumentosFiscais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnExibirNomeFantasiaEspelhoDocumentosFiscais
        {
            get
            {
                return _idnExibirNomeFantasiaEspelhoDocumentosFiscais;
            }
            set
            {
                ReportPropertyChanging("idnExibirNomeFantasiaEspelhoDocumentosFiscais");
                _idnExibirNomeFantasiaEspelhoDocumentosFiscais = StructuralObject.SetValidValue(value, "idnExibirNomeFantasiaEspelhoDocumentosFiscais");
                ReportPropertyChanged("idnExibirNomeFantasiaEspelhoDocumentosFiscais");
            }
        }
        /// <summary>
        /// Nullable Boolean, one of the App flags. It is set independently of the others.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppSincronizarApenasParceirosDoVendedor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppSincronizarApenasParceirosDoVendedor
        {
            get
            {
                return _idnAppSincronizarApenasParceirosDoVendedor;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizarApenasParceirosDoVendedor");
                _idnAppSincronizarApenasParceirosDoVendedor = StructuralObject.SetValidValue(value, "idnAppSincronizarApenasParceirosDoVendedor");
                ReportPropertyChanged("idnAppSincronizarApenasParceirosDoVendedor");
            }
        }
        /// <summary>
        /// Nullable Boolean. Unset reads as null, because the field has no initializer.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppUtilizarCoresNasMesas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppUtilizarCoresNasMesas
        {
            get
            {
                return _idnAppUtilizarCoresNasMesas;
            }
            set
            {
                ReportPropertyChanging("idnAppUtilizarCoresNasMesas");
                _idnAppUtilizarCoresNasMesas = StructuralObject.SetValidValue(value, "idnAppUtilizarCoresNasMesas");
                ReportPropertyChanged("idnAppUtilizarCoresNasMesas");
            }
        }
        /// <summary>
        /// Nullable Boolean. Assigning the same value twice still raises both notifications.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppBloquearAlteracaoMesasEmFechamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppBloquearAlteracaoMesasEmFechamento
        {
            get
            {
                return _idnAppBloquearAlteracaoMesasEmFechamento;
            }
            set
            {
                ReportPropertyChanging("idnAppBloquearAlteracaoMesasEmFechamento");
                _idnAppBloquearAlteracaoMesasEmFechamento = StructuralObject.SetValidValue(value, "idnAppBloquearAlteracaoMesasEmFechamento");
                ReportPropertyChanged("idnAppBloquearAlteracaoMesasEmFechamento");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is independent of idnAppSincronizaComanda.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppPesquisarProdutoReferenciaComandas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppPesquisarProdutoReferenciaComandas
        {
            get
            {
                return _idnAppPesquisarProdutoReferenciaComandas;
            }
            set
            {
                ReportPropertyChanging("idnAppPesquisarProdutoReferenciaComandas");
                _idnAppPesquisarProdutoReferenciaComandas = StructuralObject.SetValidValue(value, "idnAppPesquisarProdutoReferenciaComandas");
                ReportPropertyChanged("idnAppPesquisarProdutoReferenciaComandas");
            }
        }
        /// <summary>
        /// Nullable Boolean. The lifted | operator gives x | false as null while x is unset.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppSincronizarParcelasEmAberto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppSincronizarParcelasEmAberto
        {
            get
            {
                return _idnAppSincronizarParcelasEmAberto;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizarParcelasEmAberto");
                _idnAppSincronizarParcelasEmAberto = StructuralObject.SetValidValue(value, "idnAppSincronizarParcelasEmAberto");
                ReportPropertyChanged("idnAppSincronizarParcelasEmAberto");
            }
        }
        /// <summary>
        /// Nullable Boolean with no tie to idnAppQtdMesesUltimasCompras. The flag can be false
        /// while that count is set.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppSincronizarUltimasCompras;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppSincronizarUltimasCompras
        {
            get
            {
                return _idnAppSincronizarUltimasCompras;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizarUltimasCompras");
                _idnAppSincronizarUltimasCompras = StructuralObject.SetValidValue(value, "idnAppSincronizarUltimasCompras");
                ReportPropertyChanged("idnAppSincronizarUltimasCompras");
            }
        }
        /// <summary>
        /// Despite the idn prefix that most Boolean properties share, this one is a Nullable Int32
        /// and uses the integer overload, so read and write it as a number. No range is checked.
        /// </summary>
        private Nullable<global::System.Int32> _idnAppQtdMesesUltimasCompras;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idnAppQtdMesesUltimasCompras
        {
            get
            {
                return _idnAppQtdMesesUltimasCompras;
            }
            set
            {
                ReportPropertyChanging("idnAppQtdMesesUltimasCompras");
                _idnAppQtdMesesUltimasCompras = StructuralObject.SetValidValue(value, "idnAppQtdMesesUltimasCompras");
                ReportPropertyChanged("idnAppQtdMesesUltimasCompras");
            }
        }
        /// <summary>
        /// Nullable DateTime. The setter does not read the clock, so the stored value changes only
        /// when a caller assigns it.
        /// </summary>
        private Nullable<global::System.DateTime> _dataUltimaVerificacaoServidor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltimaVerificacaoServidor
        {
            get
            {
                return _dataUltimaVerificacaoServidor;
            }
            set
            {
                ReportPropertyChanging("dataUltimaVerificacaoServidor");
                _dataUltimaVerificacaoServidor = StructuralObject.SetValidValue(value, "dataUltimaVerificacaoServidor");
                ReportPropertyChanged("dataUltimaVerificacaoServidor");
            }
        }
        /// <summary>
        /// Optional string kept exactly as assigned. Data-contract output includes it like every
        /// other DataMember.
        /// </summary>
        private global::System.String _tokenAcessoCepAberto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tokenAcessoCepAberto
        {
            get
            {
                return _tokenAcessoCepAberto;
            }
            set
            {
                ReportPropertyChanging("tokenAcessoCepAberto");
                _tokenAcessoCepAberto = StructuralObject.SetValidValue(value, true, "tokenAcessoCepAberto");
                ReportPropertyChanged("tokenAcessoCepAberto");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter makes no attempt to recalculate anything.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnConsiderarValorInformadoRecalcularParcelas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnConsiderarValorInformadoRecalcularParcelas
        {
            get
            {
                return _idnConsiderarValorInformadoRecalcularParcelas;
            }
            set
            {
                ReportPropertyChanging("idnConsiderarValorInformadoRecalcularParcelas");
                _idnConsiderarValorInformadoRecalcularParcelas = StructuralObject.SetValidValue(value, "idnConsiderarValorInformadoRecalcularParcelas");
                ReportPropertyChanged("idnConsiderarValorInformadoRecalcularParcelas");
            }
        }
        /// <summary>
        /// Nullable Decimal with no range check. A negative value or one above 100 is stored
        /// unchanged.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _percDescontoLimiteVendas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> percDescontoLimiteVendas
        {
            get
            {
                return _percDescontoLimiteVendas;
            }
            set
            {
                ReportPropertyChanging("percDescontoLimiteVendas");
                _percDescontoLimiteVendas = StructuralObject.SetValidValue(value, "percDescontoLimiteVendas");
                ReportPropertyChanged("percDescontoLimiteVendas");
            }
        }
        /// <summary>
        /// Nullable Boolean, separate from idnObrigarInformacaoVendedor. Either may be true without
        /// the other.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnObrigarInformacaoVendedorNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnObrigarInformacaoVendedorNFCe
        {
            get
            {
                return _idnObrigarInformacaoVendedorNFCe;
            }
            set
            {
                ReportPropertyChanging("idnObrigarInformacaoVendedorNFCe");
                _idnObrigarInformacaoVendedorNFCe = StructuralObject.SetValidValue(value, "idnObrigarInformacaoVendedorNFCe");
                ReportPropertyChanged("idnObrigarInformacaoVendedorNFCe");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it starts nothing, because it only records the value.
        /// </summary>
        private Nullable<global::System.Boolean> _idnEnviarCobrancasAutomaticamente;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnEnviarCobrancasAutomaticamente
        {
            get
            {
                return _idnEnviarCobrancasAutomaticamente;
            }
            set
            {
                ReportPropertyChanging("idnEnviarCobrancasAutomaticamente");
                _idnEnviarCobrancasAutomaticamente = StructuralObject.SetValidValue(value, "idnEnviarCobrancasAutomaticamente");
                ReportPropertyChanged("idnEnviarCobrancasAutomaticamente");
            }
        }
        /// <summary>
        /// Nullable Int32 with no range check. 0 and negative numbers are stored as given.
        /// </summary>
        private Nullable<global::System.Int32> _qtdDiasLimiteAposVencimentoParcelaEnviarCobranca;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> qtdDiasLimiteAposVencimentoParcelaEnviarCobranca
        {
            get
            {
                return _qtdDiasLimiteAposVencimentoParcelaEnviarCobranca;
            }
            set
            {
                ReportPropertyChanging("qtdDiasLimiteAposVencimentoParcelaEnviarCobranca");
                _qtdDiasLimiteAposVencimentoParcelaEnviarCobranca = StructuralObject.SetValidValue(value, "qtdDiasLimiteAposVencimentoParcelaEnviarCobranca");
                ReportPropertyChanged("qtdDiasLimiteAposVencimentoParcelaEnviarCobranca");
            }
        }
        /// <summary>
        /// Optional message text, separate from mensagemCobrancaSms. Neither falls back to the
        /// other.
        /// </summary>
        private global::System.String _mensagemCobrancaEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemCobrancaEmail
        {
            get
            {
                return _mensagemCobrancaEmail;
            }
            set
            {
                ReportPropertyChanging("mensagemCobrancaEmail");
                _mensagemCobrancaEmail = StructuralObject.SetValidValue(value, true, "mensagemCobrancaEmail");
                ReportPropertyChanged("mensagemCobrancaEmail");
            }
        }
        /// <summary>
        /// Optional string. The setter does not check its length, however long it is.
        /// </summary>
        private global::System.String _mensagemCobrancaSms;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String mensagemCobrancaSms
        {
            get
            {
                return _mensagemCobrancaSms;
            }
            set
            {
                ReportPropertyChanging("mensagemCobrancaSms");
                _mensagemCobrancaSms = StructuralObject.SetValidValue(value, true, "mensagemCobrancaSms");
                ReportPropertyChanged("mensagemCobrancaSms");
            }
        }
        /// <summary>
        /// Optional string with no format check. Any text, including null, is accepted.
        /// </summary>
        private global::System.String _smsEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String smsEmail
        {
            get
            {
                return _smsEmail;
            }
            set
            {
                ReportPropertyChanging("smsEmail");
                _smsEmail = StructuralObject.SetValidValue(value, true, "smsEmail");
                ReportPropertyChanged("smsEmail");
            }
        }
        /// <summary>
        /// Stored as the exact string assigned, independent of smsEmail. The setter applies no
        /// transformation.
        /// </summary>
        private global::System.String _smsSenha;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String smsSenha
        {
            get
            {
                return _smsSenha;
            }
            set
            {
                ReportPropertyChanging("smsSenha");
                _smsSenha = StructuralObject.SetValidValue(value, true, "smsSenha");
                ReportPropertyChanged("smsSenha");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of idnEnviarCobrancasAutomaticamente. Both may be true
        /// together.
        /// </summary>
        private Nullable<global::System.Boolean> _idnEnviarBoletosAutomaticamenteEmail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnEnviarBoletosAutomaticamenteEmail
        {
            get
            {
                return _idnEnviarBoletosAutomaticamenteEmail;
            }
            set
            {
                ReportPropertyChanging("idnEnviarBoletosAutomaticamenteEmail");
                _idnEnviarBoletosAutomaticamenteEmail = StructuralObject.SetValidValue(value, "idnEnviarBoletosAutomaticamenteEmail");
                ReportPropertyChanged("idnEnviarBoletosAutomaticamenteEmail");
            }
        }
        /// <summary>
        /// Nullable Boolean. The getter returns the stored value directly, with no fallback.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExibirAvisoQuandoNaoInformadoEntregaNaVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExibirAvisoQuandoNaoInformadoEntregaNaVenda
        {
            get
            {
                return _idnExibirAvisoQuandoNaoInformadoEntregaNaVenda;
            }
            set
            {
                ReportPropertyChanging("idnExibirAvisoQuandoNaoInformadoEntregaNaVenda");
                _idnExibirAvisoQuandoNaoInformadoEntregaNaVenda = StructuralObject.SetValidValue(value, "idnExibirAvisoQuandoNaoInformadoEntregaNaVenda");
                ReportPropertyChanged("idnExibirAvisoQuandoNaoInformadoEntregaNaVenda");
            }
        }
        /// <summary>
        /// Nullable Boolean. Code that reads it must handle the null state, because no default is
        /// supplied.
        /// </summary>
        private Nullable<global::System.Boolean> _idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador
        {
            get
            {
                return _idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador;
            }
            set
            {
                ReportPropertyChanging("idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador");
                _idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador = StructuralObject.SetValidValue(value, "idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador");
                ReportPropertyChanged("idnNaoPermitirAlterarDataVendaParaOperadorNaoAdministrador");
            }
        }
        /// <summary>
        /// Nullable Int32. It is stored independently of the other Pedido properties.
        /// </summary>
        private Nullable<global::System.Int32> _idFilialPadraoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFilialPadraoPedido
        {
            get
            {
                return _idFilialPadraoPedido;
            }
            set
            {
                ReportPropertyChanging("idFilialPadraoPedido");
                _idFilialPadraoPedido = StructuralObject.SetValidValue(value, "idFilialPadraoPedido");
                ReportPropertyChanged("idFilialPadraoPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is set on its own, and the setter reads nothing else.
        /// </summary>
        private Nullable<global::System.Boolean> _idnPesquisaParcialPorRefFabrica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnPesquisaParcialPorRefFabrica
        {
            get
            {
                return _idnPesquisaParcialPorRefFabrica;
            }
            set
            {
                ReportPropertyChanging("idnPesquisaParcialPorRefFabrica");
                _idnPesquisaParcialPorRefFabrica = StructuralObject.SetValidValue(value, "idnPesquisaParcialPorRefFabrica");
                ReportPropertyChanged("idnPesquisaParcialPorRefFabrica");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting the current value again still raises Changing and Changed.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoIncrementarQuantidadeProdutoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoIncrementarQuantidadeProdutoPedido
        {
            get
            {
                return _idnNaoIncrementarQuantidadeProdutoPedido;
            }
            set
            {
                ReportPropertyChanging("idnNaoIncrementarQuantidadeProdutoPedido");
                _idnNaoIncrementarQuantidadeProdutoPedido = StructuralObject.SetValidValue(value, "idnNaoIncrementarQuantidadeProdutoPedido");
                ReportPropertyChanged("idnNaoIncrementarQuantidadeProdutoPedido");
            }
        }
        /// <summary>
        /// Nullable Int32. The class stores the number without mapping it to any enumeration or
        /// value list.
        /// </summary>
        private Nullable<global::System.Int32> _versaoTLSemail;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> versaoTLSemail
        {
            get
            {
                return _versaoTLSemail;
            }
            set
            {
                ReportPropertyChanging("versaoTLSemail");
                _versaoTLSemail = StructuralObject.SetValidValue(value, "versaoTLSemail");
                ReportPropertyChanged("versaoTLSemail");
            }
        }
        /// <summary>
        /// Nullable Int32. It is independent of idOperacaoPadraoOS and idOperacaoPadraoOSFaturar.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoPadraoMonitoramentoOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoPadraoMonitoramentoOS
        {
            get
            {
                return _idOperacaoPadraoMonitoramentoOS;
            }
            set
            {
                ReportPropertyChanging("idOperacaoPadraoMonitoramentoOS");
                _idOperacaoPadraoMonitoramentoOS = StructuralObject.SetValidValue(value, "idOperacaoPadraoMonitoramentoOS");
                ReportPropertyChanged("idOperacaoPadraoMonitoramentoOS");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it changes no date held here.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearAlteracaoDataEmissaoCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearAlteracaoDataEmissaoCTe
        {
            get
            {
                return _idnBloquearAlteracaoDataEmissaoCTe;
            }
            set
            {
                ReportPropertyChanging("idnBloquearAlteracaoDataEmissaoCTe");
                _idnBloquearAlteracaoDataEmissaoCTe = StructuralObject.SetValidValue(value, "idnBloquearAlteracaoDataEmissaoCTe");
                ReportPropertyChanged("idnBloquearAlteracaoDataEmissaoCTe");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter compares no values itself and only stores the flag.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe
        {
            get
            {
                return _idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe;
            }
            set
            {
                ReportPropertyChanging("idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe");
                _idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe = StructuralObject.SetValidValue(value, "idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe");
                ReportPropertyChanged("idnNaoPermitirValorReceberDiferenteValorPrestacaoCTe");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is independent of idTecnicoPadraoOS, which may be null while this
        /// is true.
        /// </summary>
        private Nullable<global::System.Boolean> _idnObrigarInformacaoTecnicoOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnObrigarInformacaoTecnicoOS
        {
            get
            {
                return _idnObrigarInformacaoTecnicoOS;
            }
            set
            {
                ReportPropertyChanging("idnObrigarInformacaoTecnicoOS");
                _idnObrigarInformacaoTecnicoOS = StructuralObject.SetValidValue(value, "idnObrigarInformacaoTecnicoOS");
                ReportPropertyChanged("idnObrigarInformacaoTecnicoOS");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from idEmitentePadraoCTe. The two may hold different numbers.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idEmitentePadraoCTeOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idEmitentePadraoCTeOS
        {
            get
            {
                return _idEmitentePadraoCTeOS;
            }
            set
            {
                ReportPropertyChanging("idEmitentePadraoCTeOS");
                _idEmitentePadraoCTeOS = StructuralObject.SetValidValue(value, "idEmitentePadraoCTeOS");
                ReportPropertyChanged("idEmitentePadraoCTeOS");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is stored as assigned, with all three states possible.
        /// </summary>
        private Nullable<global::System.Boolean> _idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe
        {
            get
            {
                return _idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe;
            }
            set
            {
                ReportPropertyChanging("idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe");
                _idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe = StructuralObject.SetValidValue(value, "idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe");
                ReportPropertyChanged("idnNaoPermitirInclusaoExclusaoItensFaturamentoNFCe");
            }
        }
        /// <summary>
        /// Optional string, separate from EcommerceEndereco. No setter copies between the two
        /// Ecommerce groups.
        /// </summary>
        private global::System.String _EcommercePrestaShopEndereco;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommercePrestaShopEndereco
        {
            get
            {
                return _EcommercePrestaShopEndereco;
            }
            set
            {
                ReportPropertyChanging("EcommercePrestaShopEndereco");
                _EcommercePrestaShopEndereco = StructuralObject.SetValidValue(value, true, "EcommercePrestaShopEndereco");
                ReportPropertyChanged("EcommercePrestaShopEndereco");
            }
        }
        /// <summary>
        /// Optional string, independent of EcommercePrestaShopEndereco. Either may be null on its
        /// own.
        /// </summary>
        private global::System.String _EcommercePrestaShopUsuario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommercePrestaShopUsuario
        {
            get
            {
                return _EcommercePrestaShopUsuario;
            }
            set
            {
                ReportPropertyChanging("EcommercePrestaShopUsuario");
                _EcommercePrestaShopUsuario = StructuralObject.SetValidValue(value, true, "EcommercePrestaShopUsuario");
                ReportPropertyChanged("EcommercePrestaShopUsuario");
            }
        }
        /// <summary>
        /// Kept as the exact string assigned, with no transformation. It is included in
        /// data-contract output like every other DataMember.
        /// </summary>
        private global::System.String _EcommercePrestaShopSenha;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommercePrestaShopSenha
        {
            get
            {
                return _EcommercePrestaShopSenha;
            }
            set
            {
                ReportPropertyChanging("EcommercePrestaShopSenha");
                _EcommercePrestaShopSenha = StructuralObject.SetValidValue(value, true, "EcommercePrestaShopSenha");
                ReportPropertyChanged("EcommercePrestaShopSenha");
            }
        }
        /// <summary>
        /// Optional string, first of the EcommerceML strings. It is stored verbatim.
        /// </summary>
        private global::System.String _EcommerceMLAppID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLAppID
        {
            get
            {
                return _EcommerceMLAppID;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLAppID");
                _EcommerceMLAppID = StructuralObject.SetValidValue(value, true, "EcommerceMLAppID");
                ReportPropertyChanged("EcommerceMLAppID");
            }
        }
        /// <summary>
        /// Stored as the exact string assigned. The setter neither checks nor alters its content.
        /// </summary>
        private global::System.String _EcommerceMLSecretKey;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLSecretKey
        {
            get
            {
                return _EcommerceMLSecretKey;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLSecretKey");
                _EcommerceMLSecretKey = StructuralObject.SetValidValue(value, true, "EcommerceMLSecretKey");
                ReportPropertyChanged("EcommerceMLSecretKey");
            }
        }
        /// <summary>
        /// Optional string, stored as text even if it holds only digits, so leading zeros are kept.
        /// </summary>
        private global::System.String _EcommerceMLUserID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLUserID
        {
            get
            {
                return _EcommerceMLUserID;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLUserID");
                _EcommerceMLUserID = StructuralObject.SetValidValue(value, true, "EcommerceMLUserID");
                ReportPropertyChanged("EcommerceMLUserID");
            }
        }
        /// <summary>
        /// Optional string. Assigning a new value does not touch EcommerceMLRefreshToken or
        /// EcommerceMLExpireToken, so callers update them separately.
        /// </summary>
        private global::System.String _EcommerceMLAccessToken;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLAccessToken
        {
            get
            {
                return _EcommerceMLAccessToken;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLAccessToken");
                _EcommerceMLAccessToken = StructuralObject.SetValidValue(value, true, "EcommerceMLAccessToken");
                ReportPropertyChanged("EcommerceMLAccessToken");
            }
        }
        /// <summary>
        /// Optional string, independent of EcommerceMLAccessToken. Each setter reports only its own
        /// name.
        /// </summary>
        private global::System.String _EcommerceMLRefreshToken;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLRefreshToken
        {
            get
            {
                return _EcommerceMLRefreshToken;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLRefreshToken");
                _EcommerceMLRefreshToken = StructuralObject.SetValidValue(value, true, "EcommerceMLRefreshToken");
                ReportPropertyChanged("EcommerceMLRefreshToken");
            }
        }
        /// <summary>
        /// Nullable DateTime. Nothing in this class compares it with the current time, so whether
        /// the value lies in the past is for the reader to decide.
        /// </summary>
        private Nullable<global::System.DateTime> _EcommerceMLExpireToken;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EcommerceMLExpireToken
        {
            get
            {
                return _EcommerceMLExpireToken;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLExpireToken");
                _EcommerceMLExpireToken = StructuralObject.SetValidValue(value, "EcommerceMLExpireToken");
                ReportPropertyChanged("EcommerceMLExpireToken");
            }
        }
        /// <summary>
        /// Optional string stored verbatim. It is independent of every other EcommerceML property.
        /// </summary>
        private global::System.String _EcommerceMLAuthCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EcommerceMLAuthCode
        {
            get
            {
                return _EcommerceMLAuthCode;
            }
            set
            {
                ReportPropertyChanging("EcommerceMLAuthCode");
                _EcommerceMLAuthCode = StructuralObject.SetValidValue(value, true, "EcommerceMLAuthCode");
                ReportPropertyChanged("EcommerceMLAuthCode");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is set independently of habilitarContingencia and
        /// habilitarContingenciaAutomatica.
        /// </summary>
        private Nullable<global::System.Boolean> _idnNaoDuplicarEnviarNotaAutomaticamenteContingencia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnNaoDuplicarEnviarNotaAutomaticamenteContingencia
        {
            get
            {
                return _idnNaoDuplicarEnviarNotaAutomaticamenteContingencia;
            }
            set
            {
                ReportPropertyChanging("idnNaoDuplicarEnviarNotaAutomaticamenteContingencia");
                _idnNaoDuplicarEnviarNotaAutomaticamenteContingencia = StructuralObject.SetValidValue(value, "idnNaoDuplicarEnviarNotaAutomaticamenteContingencia");
                ReportPropertyChanged("idnNaoDuplicarEnviarNotaAutomaticamenteContingencia");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is one of the App flags, and each of them is stored on its own.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppDesativarBotaoNovoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppDesativarBotaoNovoPedido
        {
            get
            {
                return _idnAppDesativarBotaoNovoPedido;
            }
            set
            {
                ReportPropertyChanging("idnAppDesativarBotaoNovoPedido");
                _idnAppDesativarBotaoNovoPedido = StructuralObject.SetValidValue(value, "idnAppDesativarBotaoNovoPedido");
                ReportPropertyChanged("idnAppDesativarBotaoNovoPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean, independent of
        /// idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda. Both may be true.
        /// </summary>
        private Nullable<global::System.Boolean> _idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda
        {
            get
            {
                return _idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda;
            }
            set
            {
                ReportPropertyChanging("idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda");
                _idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda = StructuralObject.SetValidValue(value, "idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda");
                ReportPropertyChanged("idnImprimirAutomaticamenteApenasProdutosIncluidosAppPreVenda");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not inspect any OS records.
        /// </summary>
        private Nullable<global::System.Boolean> _idnBloquearExclusaoProdutosServicosOS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnBloquearExclusaoProdutosServicosOS
        {
            get
            {
                return _idnBloquearExclusaoProdutosServicosOS;
            }
            set
            {
                ReportPropertyChanging("idnBloquearExclusaoProdutosServicosOS");
                _idnBloquearExclusaoProdutosServicosOS = StructuralObject.SetValidValue(value, "idnBloquearExclusaoProdutosServicosOS");
                ReportPropertyChanged("idnBloquearExclusaoProdutosServicosOS");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is separate from idnAdicionarObsPedidoInfAdicionaisNota, and both
        /// may be set together.
        /// </summary>
        private Nullable<global::System.Boolean> _idnIncluirInfAdicionaisParceiroNasObservacoesPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnIncluirInfAdicionaisParceiroNasObservacoesPedido
        {
            get
            {
                return _idnIncluirInfAdicionaisParceiroNasObservacoesPedido;
            }
            set
            {
                ReportPropertyChanging("idnIncluirInfAdicionaisParceiroNasObservacoesPedido");
                _idnIncluirInfAdicionaisParceiroNasObservacoesPedido = StructuralObject.SetValidValue(value, "idnIncluirInfAdicionaisParceiroNasObservacoesPedido");
                ReportPropertyChanged("idnIncluirInfAdicionaisParceiroNasObservacoesPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean. The long name is repeated unchanged in all three literals of its
        /// setter.
        /// </summary>
        private Nullable<global::System.Boolean> _idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador
        {
            get
            {
                return _idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador;
            }
            set
            {
                ReportPropertyChanging("idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador");
                _idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador = StructuralObject.SetValidValue(value, "idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador");
                ReportPropertyChanged("idnExibirApenasPedidosAndamentoPreVendaDeliveryParaOperadorNaoAdministrador");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter reads no quantity or unit data.
        /// </summary>
        private Nullable<global::System.Boolean> _idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais
        {
            get
            {
                return _idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais;
            }
            set
            {
                ReportPropertyChanging("idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais");
                _idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais = StructuralObject.SetValidValue(value, "idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais");
                ReportPropertyChanged("idnPermitirAlterarQtdConvertidaImportacaoXMLMesmoComUnidadesIguais");
            }
        }
        /// <summary>
        /// Nullable Boolean. Unset reads as null, so readers choose how to treat it.
        /// </summary>
        private Nullable<global::System.Boolean> _idnPermitirInformarQuantidadeMaiorFaturamentoPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnPermitirInformarQuantidadeMaiorFaturamentoPedido
        {
            get
            {
                return _idnPermitirInformarQuantidadeMaiorFaturamentoPedido;
            }
            set
            {
                ReportPropertyChanging("idnPermitirInformarQuantidadeMaiorFaturamentoPedido");
                _idnPermitirInformarQuantidadeMaiorFaturamentoPedido = StructuralObject.SetValidValue(value, "idnPermitirInformarQuantidadeMaiorFaturamentoPedido");
                ReportPropertyChanged("idnPermitirInformarQuantidadeMaiorFaturamentoPedido");
            }
        }
        /// <summary>
        /// Optional string stored as assigned. The setter does not validate it against any allowed
        /// values.
        /// </summary>
        private global::System.String _protocoloComunicacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String protocoloComunicacao
        {
            get
            {
                return _protocoloComunicacao;
            }
            set
            {
                ReportPropertyChanging("protocoloComunicacao");
                _protocoloComunicacao = StructuralObject.SetValidValue(value, true, "protocoloComunicacao");
                ReportPropertyChanged("protocoloComunicacao");
            }
        }
        /// <summary>
        /// Nullable Boolean. Setting it does not change any other PreVenda property.
        /// </summary>
        private Nullable<global::System.Boolean> _idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda
        {
            get
            {
                return _idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda;
            }
            set
            {
                ReportPropertyChanging("idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda");
                _idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda = StructuralObject.SetValidValue(value, "idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda");
                ReportPropertyChanged("idnImprimirNoMesmoTicketProdutosMesmaImpressoraPreVenda");
            }
        }
        /// <summary>
        /// Nullable Int32. The number is stored without interpretation, and no range is checked.
        /// </summary>
        private Nullable<global::System.Int32> _versaoNFeNFCe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> versaoNFeNFCe
        {
            get
            {
                return _versaoNFeNFCe;
            }
            set
            {
                ReportPropertyChanging("versaoNFeNFCe");
                _versaoNFeNFCe = StructuralObject.SetValidValue(value, "versaoNFeNFCe");
                ReportPropertyChanged("versaoNFeNFCe");
            }
        }
        /// <summary>
        /// Optional string, separate from protocoloComunicacao. Neither is derived from the other.
        /// </summary>
        private global::System.String _protocoloComunicacaoEPEC;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String protocoloComunicacaoEPEC
        {
            get
            {
                return _protocoloComunicacaoEPEC;
            }
            set
            {
                ReportPropertyChanging("protocoloComunicacaoEPEC");
                _protocoloComunicacaoEPEC = StructuralObject.SetValidValue(value, true, "protocoloComunicacaoEPEC");
                ReportPropertyChanged("protocoloComunicacaoEPEC");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is independent of caminhoImagemProduto and
        /// idnGravarImagemProdutosLocalPersonalizado.
        /// </summary>
        private Nullable<global::System.Boolean> _idnAppSincronizarImagemProdutos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> idnAppSincronizarImagemProdutos
        {
            get
            {
                return _idnAppSincronizarImagemProdutos;
            }
            set
            {
                ReportPropertyChanging("idnAppSincronizarImagemProdutos");
                _idnAppSincronizarImagemProdutos = StructuralObject.SetValidValue(value, "idnAppSincronizarImagemProdutos");
                ReportPropertyChanged("idnAppSincronizarImagemProdutos");
            }
        }
        /// <summary>
        /// Optional string, the third protocoloComunicacao-style value. Each of the three is stored
        /// on its own.
        /// </summary>
        private global::System.String _protocoloComunicacaoNFSe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String protocoloComunicacaoNFSe
        {
            get
            {
                return _protocoloComunicacaoNFSe;
            }
            set
            {
                ReportPropertyChanging("protocoloComunicacaoNFSe");
                _protocoloComunicacaoNFSe = StructuralObject.SetValidValue(value, true, "protocoloComunicacaoNFSe");
                ReportPropertyChanged("protocoloComunicacaoNFSe");
            }
        }
        /// <summary>
        /// Nullable DateTime. The setter compares the value with nothing and stores whatever is
        /// assigned, null included.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _dataInicioVigenciaNT2016_002;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataInicioVigenciaNT2016_002
        {
            get
            {
                return _dataInicioVigenciaNT2016_002;
            }
            set
            {
                ReportPropertyChanging("dataInicioVigenciaNT2016_002");
                _dataInicioVigenciaNT2016_002 = StructuralObject.SetValidValue(value, "dataInicioVigenciaNT2016_002");
                ReportPropertyChanged("dataInicioVigenciaNT2016_002");
            }
        }
        /// <summary>
        /// Nullable Int32, separate from idOperacaoAjusteEstoqueEntrada. The two may hold the same
        /// number.
        /// </summary>
        private Nullable<global::System.Int32> _idOperacaoAjusteEstoqueEntradaProducaoPedidos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idOperacaoAjusteEstoqueEntradaProducaoPedidos
        {
            get
            {
                return _idOperacaoAjusteEstoqueEntradaProducaoPedidos;
            }
            set
            {
                ReportPropertyChanging("idOperacaoAjusteEstoqueEntradaProducaoPedidos");
                _idOperacaoAjusteEstoqueEntradaProducaoPedidos = StructuralObject.SetValidValue(value, "idOperacaoAjusteEstoqueEntradaProducaoPedidos");
                ReportPropertyChanged("idOperacaoAjusteEstoqueEntradaProducaoPedidos");
            }
        }
        /// <summary>
        /// Nullable Boolean. It is independent of idnCarregarQtdFaturarPedidoZerada, and both may
        /// be true together.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnCarregarQtdFaturarComoAProduzidaPedido;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnCarregarQtdFaturarComoAProduzidaPedido
        {
            get
            {
                return _idnCarregarQtdFaturarComoAProduzidaPedido;
            }
            set
            {
                ReportPropertyChanging("idnCarregarQtdFaturarComoAProduzidaPedido");
                _idnCarregarQtdFaturarComoAProduzidaPedido = StructuralObject.SetValidValue(value, "idnCarregarQtdFaturarComoAProduzidaPedido");
                ReportPropertyChanged("idnCarregarQtdFaturarComoAProduzidaPedido");
            }
        }
        /// <summary>
        /// Nullable Boolean, set independently of idnPermitirEncerrarApenasOSConcluida. Neither
        /// setter reads the other.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos
        {
            get
            {
                return _idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos;
            }
            set
            {
                ReportPropertyChanging("idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos");
                _idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos = StructuralObject.SetValidValue(value, "idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos");
                ReportPropertyChanged("idnPermitirConcluirApenasOSComTecnicoDefinidoProdutosServicos");
            }
        }
        /// <summary>
        /// Nullable Boolean. The setter does not check any OS state itself.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnPermitirEncerrarApenasOSConcluida;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnPermitirEncerrarApenasOSConcluida
        {
            get
            {
                return _idnPermitirEncerrarApenasOSConcluida;
            }
            set
            {
                ReportPropertyChanging("idnPermitirEncerrarApenasOSConcluida");
                _idnPermitirEncerrarApenasOSConcluida = StructuralObject.SetValidValue(value, "idnPermitirEncerrarApenasOSConcluida");
                ReportPropertyChanged("idnPermitirEncerrarApenasOSConcluida");
            }
        }
        /// <summary>
        /// Last property in the class. Like every optional value it starts null, its setter raises
        /// both notifications on each assignment, and nothing here links it to
        /// idnIncluirDadosVeiculoNFSe.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _idnIncluirObsServicoOSnaDescricaoServicoNFSe;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> idnIncluirObsServicoOSnaDescricaoServicoNFSe
        {
            get
            {
                return _idnIncluirObsServicoOSnaDescricaoServicoNFSe;
            }
            set
            {
                ReportPropertyChanging("idnIncluirObsServicoOSnaDescricaoServicoNFSe");
                _idnIncluirObsServicoOSnaDescricaoServicoNFSe = StructuralObject.SetValidValue(value, "idnIncluirObsServicoOSnaDescricaoServicoNFSe");
                ReportPropertyChanged("idnIncluirObsServicoOSnaDescricaoServicoNFSe");
            }
        }

        #endregion

    }
}
