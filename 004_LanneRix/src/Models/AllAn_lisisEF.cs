namespace LanneRix.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity keyed by Id_analisi. Every other property is nullable, so any of them may be null on
    /// rows that are read.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllAnàlisisEF")]
    public class AllAnàlisisEF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AllAnàlisisEF object.
        /// </summary>
        /// <param name="id_analisi">Initial value of the Id_analisi property.</param>
        public static AllAnàlisisEF CreateAllAnàlisisEF(global::System.Int64 id_analisi)
        {
            AllAnàlisisEF allAnàlisisEF = new AllAnàlisisEF();
            allAnàlisisEF.Id_analisi = id_analisi;
            return allAnàlisisEF;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_analisi
        {
            get
            {
                return _Id_analisi;
            }
            set
            {
                // The equality check lets the current key be reassigned on an attached entity,
                // where a real key change throws.
                if (_Id_analisi != value)
                {
                    ReportPropertyChanging("Id_analisi");
                    _Id_analisi = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_analisi");
                }
            }
        }
        private global::System.Int64 _Id_analisi;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_visita
        {
            get
            {
                return _Id_visita;
            }
            set
            {
                // Non-key setters report a change even when the value is unchanged. On an attached
                // entity, assigning the same value still marks the property modified and includes
                // it in the next update.
                ReportPropertyChanging("Id_visita");
                _Id_visita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_visita");
            }
        }
        private Nullable<global::System.Int64> _Id_visita;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_document
        {
            get
            {
                return _Id_document;
            }
            set
            {
                ReportPropertyChanging("Id_document");
                _Id_document = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_document");
            }
        }
        private Nullable<global::System.Int64> _Id_document;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DiaHoraRealitzat
        {
            get
            {
                return _DiaHoraRealitzat;
            }
            set
            {
                ReportPropertyChanging("DiaHoraRealitzat");
                _DiaHoraRealitzat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiaHoraRealitzat");
            }
        }
        private Nullable<global::System.DateTime> _DiaHoraRealitzat;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tipus_d_prova
        {
            get
            {
                return _Tipus_d_prova;
            }
            set
            {
                ReportPropertyChanging("Tipus_d_prova");
                // The true argument allows null. With false, SetValidValue would throw on null.
                _Tipus_d_prova = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tipus_d_prova");
            }
        }
        private string _Tipus_d_prova;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Observacions
        {
            get
            {
                return _Observacions;
            }
            set
            {
                ReportPropertyChanging("Observacions");
                _Observacions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observacions");
            }
        }
        private string _Observacions;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialista_origen
        {
            get
            {
                return _Id_especialista_origen;
            }
            set
            {
                ReportPropertyChanging("Id_especialista_origen");
                _Id_especialista_origen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialista_origen");
            }
        }
        private Nullable<global::System.Int64> _Id_especialista_origen;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomEspecialista
        {
            get
            {
                return _NomEspecialista;
            }
            set
            {
                ReportPropertyChanging("NomEspecialista");
                _NomEspecialista = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialista");
            }
        }
        private string _NomEspecialista;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomEspecialitat
        {
            get
            {
                return _NomEspecialitat;
            }
            set
            {
                ReportPropertyChanging("NomEspecialitat");
                _NomEspecialitat = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialitat");
            }
        }
        private string _NomEspecialitat;
    
        /// <summary>
        /// A scalar property, so the byte array is loaded with every query that materializes this
        /// entity, not on demand.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] Document
        {
            get
            {
                return StructuralObject.GetValidValue(_Document);
            }
            set
            {
                ReportPropertyChanging("Document");
                // Null is allowed here, so readers must check Document before using its length or
                // contents.
                _Document = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Document");
            }
        }
        private Byte[] _Document;

        #endregion
    }
}
