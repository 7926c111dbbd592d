/*
 * Maps the liberacao entity of LanriLinModel onto an Entity Framework EntityObject that holds an
 * integer key and one required string, liberacao1. Createliberacao builds an instance through the
 * property setters. Each setter runs the partial Changing hook, reports the change to the tracker,
 * stores the validated value, reports completion and then runs the partial Changed hook.
 */
#pragma warning disable 1591

namespace atualizadorNFeBasico
{
    /// <summary>
    /// No Metadoc available for this type
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="liberacao")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class liberacao : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new liberacao object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="liberacao1">Initial value of the liberacao1 property.</param>
        public static liberacao Createliberacao(int id, string liberacao1)
        {
            // A new object already has id 0, so Createliberacao(0, "x") leaves the id setter
            // silent, while Createliberacao(5, "x") raises id notifications. liberacao1 is
            // assigned next and throws if it is null.
            liberacao liberacao = new liberacao();
            liberacao.id = id;
            liberacao.liberacao1 = liberacao1;
            return liberacao;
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
                // The comparison guards the entity key, so reassigning an equal key neither fires
                // the hooks nor reports a key change to the tracker.
                if (_id != value)
                {
                    OnidChanging(value);
                    // Reporting before the write lets the tracker record the old key, and
                    // ReportPropertyChanged after the write completes the change.
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string liberacao1
        {
            get
            {
                return _liberacao1;
            }
            set
            {
                Onliberacao1Changing(value);
                ReportPropertyChanging("liberacao1");
                // Passing false makes null invalid: SetValidValue throws a ConstraintException and
                // leaves _liberacao1 unchanged, even though the Changing hook and
                // ReportPropertyChanging have already run. An empty string is accepted.
                _liberacao1 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "liberacao1");
                ReportPropertyChanged("liberacao1");
                Onliberacao1Changed();
            }
        }
        private string _liberacao1;
        /// <summary>
        /// These hooks let another part of the partial class react to liberacao1 changes; if they
        /// are not implemented, C# removes the calls.
        /// </summary>
        partial void Onliberacao1Changing(string value);
        partial void Onliberacao1Changed();

        #endregion

    }
}
