/*
 * An Entity Framework entity of type notafiscal in LanriLinModel, keyed by id alone and carrying
 * no other data. Createnotafiscal builds one. The id setter tells the entity's change tracker
 * before and after each real change, so the owning ObjectContext can save it.
 */
#pragma warning disable 1591

namespace atualizadorNFeBasico
{
    /// <summary>
    /// No Metadoc available for this type
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="notafiscal")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class notafiscal : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new notafiscal object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static notafiscal Createnotafiscal(int id)
        {
            // Goes through the setter rather than the field, so an id of 0 reports nothing: _id
            // already holds 0, and the setter skips equal values.
            notafiscal notafiscal = new notafiscal();
            notafiscal.id = id;
            return notafiscal;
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
                // Equal values return early, so neither the partial hooks nor the change tracker
                // see a write that changes nothing.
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
        /// Partial hooks with no body are dropped by the compiler, calls included; another part of
        /// this partial class can give them bodies to check or react to id changes.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();

        #endregion

    }
}
