/*
 * An Entity Framework entity of type versao in LanriLinModel, with key id, a required int versao1
 * and an optional versaoAtualizacao. Createversao fills the two required values and leaves
 * versaoAtualizacao null. Each setter runs its partial hooks and tells the change tracker before
 * and after the write, so the owning ObjectContext can save it. Unlike id, versao1 and
 * versaoAtualizacao report even when the new value equals the old one.
 */
#pragma warning disable 1591

namespace atualizadorNFeBasico
{
    /// <summary>
    /// No Metadoc available for this type
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="versao")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class versao : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new versao object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="versao1">Initial value of the versao1 property.</param>
        public static versao Createversao(int id, int versao1)
        {
            versao versao = new versao();
            // Createversao(0, 7): the id setter finds 0 equal to the default _id and does nothing,
            // while versao1 always runs its hooks and reports.
            versao.id = id;
            versao.versao1 = versao1;
            return versao;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // A write of the same id returns here without hooks or reports.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        /// <summary>
        /// Partial hooks with no body are dropped by the compiler; another part of this partial
        /// class can give them bodies.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();

        /// <summary>
        /// The database version. The column is named versao, like the table, so the property
        /// gets the suffix 1.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int versao1
        {
            get
            {
                return _versao1;
            }
            // There is no equality check here, so writing the same number still runs both hooks
            // and both change reports.
            set
            {
                Onversao1Changing(value);
                ReportPropertyChanging("versao1");
                _versao1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "versao1");
                ReportPropertyChanged("versao1");
                Onversao1Changed();
            }
        }
        private int _versao1;
        partial void Onversao1Changing(int value);
        partial void Onversao1Changed();

        /// <summary>
        /// The system version; null when the row has none.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> versaoAtualizacao
        {
            get
            {
                return _versaoAtualizacao;
            }
            set
            {
                // Reports on every write, as versao1 does; null is an accepted value because the
                // column is declared nullable.
                OnversaoAtualizacaoChanging(value);
                ReportPropertyChanging("versaoAtualizacao");
                _versaoAtualizacao = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "versaoAtualizacao");
                ReportPropertyChanged("versaoAtualizacao");
                OnversaoAtualizacaoChanged();
            }
        }
        private global::System.Nullable<int> _versaoAtualizacao;
        partial void OnversaoAtualizacaoChanging(global::System.Nullable<int> value);
        partial void OnversaoAtualizacaoChanged();

        #endregion

    }
}
