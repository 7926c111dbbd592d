#pragma warning disable 1591

namespace atualizadorNFeBasico
{
    /// <summary>
    /// No Metadoc available for this type
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="EventosBackup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class EventosBackup : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new EventosBackup object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="caminho">Initial value of the caminho property.</param>
        /// <param name="idnFalha">Initial value of the idnFalha property.</param>
        /// <param name="mensagem">Initial value of the mensagem property.</param>
        /// <param name="dataHora">Initial value of the dataHora property.</param>
        public static EventosBackup CreateEventosBackup(int id, string caminho, bool idnFalha, string mensagem, global::System.DateTime dataHora)
        {
            // The new object starts with id 0, idnFalha false, null strings and DateTime.MinValue.
            // Each assignment below runs the public setter, so a null caminho or mensagem throws
            // before the object is returned. An id of 0 raises no notification, because the setter
            // sees no change.
            EventosBackup eventosBackup = new EventosBackup();
            eventosBackup.id = id;
            eventosBackup.caminho = caminho;
            eventosBackup.idnFalha = idnFalha;
            eventosBackup.mensagem = mensagem;
            eventosBackup.dataHora = dataHora;
            return eventosBackup;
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
                // Only the key setter compares first, so reassigning the same key raises no hooks
                // or events; this matters because the change tracker rejects key changes on an
                // attached entity.
                if (_id != value)
                {
                    OnidChanging(value);
                    // Reporting before the field changes lets the tracker capture the original
                    // value, and the matching ReportPropertyChanged after the assignment completes
                    // the change.
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        /// <summary>
        /// If no other part of this partial class implements these hooks, C# removes the calls, so
        /// they cost nothing.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string caminho
        {
            get
            {
                return _caminho;
            }
            set
            {
                OncaminhoChanging(value);
                ReportPropertyChanging("caminho");
                // Passing false marks the string as non-nullable, so a null value makes
                // SetValidValue throw a ConstraintException. By then the Changing hook and
                // ReportPropertyChanging have already run, but _caminho keeps its old value.
                _caminho = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "caminho");
                ReportPropertyChanged("caminho");
                OncaminhoChanged();
            }
        }
        private string _caminho;
        partial void OncaminhoChanging(string value);
        partial void OncaminhoChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool idnFalha
        {
            get
            {
                return _idnFalha;
            }
            set
            {
                // Unlike id, this setter has no equality check, so assigning the current value
                // still raises both notifications and both hooks.
                OnidnFalhaChanging(value);
                ReportPropertyChanging("idnFalha");
                _idnFalha = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "idnFalha");
                ReportPropertyChanged("idnFalha");
                OnidnFalhaChanged();
            }
        }
        private bool _idnFalha;
        partial void OnidnFalhaChanging(bool value);
        partial void OnidnFalhaChanged();

        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                OnmensagemChanging(value);
                ReportPropertyChanging("mensagem");
                // The same non-null rule as caminho applies here: an empty string is accepted, and
                // only null throws.
                _mensagem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "mensagem");
                ReportPropertyChanged("mensagem");
                OnmensagemChanged();
            }
        }
        private string _mensagem;
        partial void OnmensagemChanging(string value);
        partial void OnmensagemChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime dataHora
        {
            get
            {
                return _dataHora;
            }
            set
            {
                OndataHoraChanging(value);
                ReportPropertyChanging("dataHora");
                // DateTime is a value type, so this validation cannot reject it; a dataHora that
                // is never set stays DateTime.MinValue.
                _dataHora = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "dataHora");
                ReportPropertyChanged("dataHora");
                OndataHoraChanged();
            }
        }
        private global::System.DateTime _dataHora;
        partial void OndataHoraChanging(global::System.DateTime value);
        partial void OndataHoraChanged();

        #endregion

    }
}
