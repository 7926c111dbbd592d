/*
 * Defines an Entity Framework entity with an integer key, a required file name and an optional
 * last-compilation time. The static factory fills the two required values through the property
 * setters. Each setter brackets its assignment with change reports, so an object context tracking
 * the instance records which properties were modified before changes are saved.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace atualizadorNFeBasico {
    /// <summary>
    /// Tracked record of one file to precompile; the attributes bind it to the ArquivosPreCompilar
    /// type in the LanriLinModel model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanriLinModel", Name="ArquivosPreCompilar")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ArquivosPreCompilar : EntityObject {
        /// <summary>
        /// Only the non-nullable properties are parameters; dataUltimaCompilacao stays null until
        /// set.
        /// </summary>
        public static ArquivosPreCompilar
        CreateArquivosPreCompilar ( int id, string nomeArquivo ) {
            ArquivosPreCompilar arquivosPreCompilar = new ArquivosPreCompilar();
            arquivosPreCompilar.id                  = id;
            arquivosPreCompilar.nomeArquivo         = nomeArquivo;
            return arquivosPreCompilar;
        }
        private int _id;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int
        id {
            get {
                return _id;
            }
            set {
                // Assigning the same id again raises no change reports, unlike the other two
                // setters, which report on every assignment even when the value is equal.
                if ( _id != value ) {
                    // id is the entity key, so on an instance already attached to a context the
                    // change tracker rejects the change here.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private string _nomeArquivo;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string
        nomeArquivo {
            get {
                return _nomeArquivo;
            }
            set {
                ReportPropertyChanging("nomeArquivo");
                // The false argument marks the value as non-nullable, so assigning null throws
                // instead of storing it.
                _nomeArquivo = StructuralObject.SetValidValue(value, false, "nomeArquivo");
                ReportPropertyChanged("nomeArquivo");
            }
        }
        private Nullable<System.DateTime> _dataUltimaCompilacao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime>
        dataUltimaCompilacao {
            get {
                return _dataUltimaCompilacao;
            }
            set {
                ReportPropertyChanging("dataUltimaCompilacao");
                // The nullable overload of SetValidValue accepts null, matching IsNullable=true on
                // the attribute.
                _dataUltimaCompilacao =
                    StructuralObject.SetValidValue(value, "dataUltimaCompilacao");
                ReportPropertyChanged("dataUltimaCompilacao");
            }
        }
    }
}
