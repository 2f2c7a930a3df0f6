#pragma warning disable 1591

namespace LanneRix.Models {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllPacientsEF")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AllPacientsEF : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new AllPacientsEF object.
        /// </summary>
        /// <param name="id_pacient">Initial value of the Id_pacient property.</param>
        public static AllPacientsEF CreateAllPacientsEF(long id_pacient) {
            AllPacientsEF allPacientsEF = new AllPacientsEF();
            allPacientsEF.Id_pacient = id_pacient;
            return allPacientsEF;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id_pacient {
            get {
                return _Id_pacient;
            }
            set {
                if (_Id_pacient != value) {
                    this.OnId_pacientChanging(value);
                    this.ReportPropertyChanging("Id_pacient");
                    _Id_pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_pacient");
                    this.OnId_pacientChanged();
                }
            }
        }
        private long _Id_pacient;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nif {
            get {
                return _Nif;
            }
            set {
                this.OnNifChanging(value);
                this.ReportPropertyChanging("Nif");
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.OnNifChanged();
            }
        }
        private string _Nif;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return _Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom1 {
            get {
                return _Cognom1;
            }
            set {
                this.OnCognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.OnCognom1Changed();
            }
        }
        private string _Cognom1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom2 {
            get {
                return _Cognom2;
            }
            set {
                this.OnCognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.OnCognom2Changed();
            }
        }
        private string _Cognom2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_visita {
            get {
                return _Id_visita;
            }
            set {
                this.OnId_visitaChanging(value);
                this.ReportPropertyChanging("Id_visita");
                _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_visita");
                this.OnId_visitaChanged();
            }
        }
        private global::System.Nullable<long> _Id_visita;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_especialista {
            get {
                return _Id_especialista;
            }
            set {
                this.OnId_especialistaChanging(value);
                this.ReportPropertyChanging("Id_especialista");
                _Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista");
                this.OnId_especialistaChanged();
            }
        }
        private global::System.Nullable<long> _Id_especialista;

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllUsuariEF")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AllUsuariEF : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new AllUsuariEF object.
        /// </summary>
        /// <param name="id_user">Initial value of the Id_user property.</param>
        public static AllUsuariEF CreateAllUsuariEF(long id_user) {
            AllUsuariEF allUsuariEF = new AllUsuariEF();
            allUsuariEF.Id_user = id_user;
            return allUsuariEF;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id_user {
            get {
                return _Id_user;
            }
            set {
                if (_Id_user != value) {
                    this.OnId_userChanging(value);
                    this.ReportPropertyChanging("Id_user");
                    _Id_user = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_user");
                    this.OnId_userChanged();
                }
            }
        }
        private long _Id_user;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nif {
            get {
                return _Nif;
            }
            set {
                this.OnNifChanging(value);
                this.ReportPropertyChanging("Nif");
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.OnNifChanged();
            }
        }
        private string _Nif;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contrasenya {
            get {
                return _Contrasenya;
            }
            set {
                this.OnContrasenyaChanging(value);
                this.ReportPropertyChanging("Contrasenya");
                _Contrasenya = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contrasenya");
                this.OnContrasenyaChanged();
            }
        }
        private string _Contrasenya;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return _Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom1 {
            get {
                return _Cognom1;
            }
            set {
                this.OnCognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.OnCognom1Changed();
            }
        }
        private string _Cognom1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom2 {
            get {
                return _Cognom2;
            }
            set {
                this.OnCognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.OnCognom2Changed();
            }
        }
        private string _Cognom2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nacionalitat {
            get {
                return _Nacionalitat;
            }
            set {
                this.OnNacionalitatChanging(value);
                this.ReportPropertyChanging("Nacionalitat");
                _Nacionalitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nacionalitat");
                this.OnNacionalitatChanged();
            }
        }
        private string _Nacionalitat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return _Email;
            }
            set {
                this.OnEmailChanging(value);
                this.ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
                this.OnEmailChanged();
            }
        }
        private string _Email;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon1 {
            get {
                return _Telefon1;
            }
            set {
                this.OnTelefon1Changing(value);
                this.ReportPropertyChanging("Telefon1");
                _Telefon1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefon1");
                this.OnTelefon1Changed();
            }
        }
        private string _Telefon1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefon2 {
            get {
                return _Telefon2;
            }
            set {
                this.OnTelefon2Changing(value);
                this.ReportPropertyChanging("Telefon2");
                _Telefon2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefon2");
                this.OnTelefon2Changed();
            }
        }
        private string _Telefon2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Data_naixement {
            get {
                return _Data_naixement;
            }
            set {
                this.OnData_naixementChanging(value);
                this.ReportPropertyChanging("Data_naixement");
                _Data_naixement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data_naixement");
                this.OnData_naixementChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Data_naixement;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pais {
            get {
                return _Pais;
            }
            set {
                this.OnPaisChanging(value);
                this.ReportPropertyChanging("Pais");
                _Pais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Pais");
                this.OnPaisChanged();
            }
        }
        private string _Pais;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ciutat {
            get {
                return _Ciutat;
            }
            set {
                this.OnCiutatChanging(value);
                this.ReportPropertyChanging("Ciutat");
                _Ciutat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ciutat");
                this.OnCiutatChanged();
            }
        }
        private string _Ciutat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Carrer {
            get {
                return _Carrer;
            }
            set {
                this.OnCarrerChanging(value);
                this.ReportPropertyChanging("Carrer");
                _Carrer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Carrer");
                this.OnCarrerChanged();
            }
        }
        private string _Carrer;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Fotografia {
            get {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Fotografia);
            }
            set {
                this.OnFotografiaChanging(value);
                this.ReportPropertyChanging("Fotografia");
                _Fotografia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fotografia");
                this.OnFotografiaChanged();
            }
        }
        private byte[] _Fotografia;

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllVisitesEF")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AllVisitesEF : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new AllVisitesEF object.
        /// </summary>
        /// <param name="id_pacient">Initial value of the Id_pacient property.</param>
        /// <param name="id_visita">Initial value of the Id_visita property.</param>
        public static AllVisitesEF CreateAllVisitesEF(global::System.Int64 id_pacient, global::System.Int64 id_visita) {
            AllVisitesEF allVisitesEF = new AllVisitesEF();
            allVisitesEF.Id_pacient = id_pacient;
            allVisitesEF.Id_visita = id_visita;
            return allVisitesEF;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id_pacient {
            get {
                return _Id_pacient;
            }
            set {
                this.OnId_pacientChanging(value);
                this.ReportPropertyChanging("Id_pacient");
                _Id_pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_pacient");
                this.OnId_pacientChanged();
            }
        }
        private long _Id_pacient;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nif {
            get {
                return _Nif;
            }
            set {
                this.OnNifChanging(value);
                this.ReportPropertyChanging("Nif");
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.OnNifChanged();
            }
        }
        private string _Nif;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return _Nom;
            }
            set {
                this.OnNomChanging(value);
                this.ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.OnNomChanged();
            }
        }
        private string _Nom;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom1 {
            get {
                return _Cognom1;
            }
            set {
                this.OnCognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.OnCognom1Changed();
            }
        }
        private string _Cognom1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom2 {
            get {
                return _Cognom2;
            }
            set {
                this.OnCognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.OnCognom2Changed();
            }
        }
        private string _Cognom2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id_visita {
            get {
                return _Id_visita;
            }
            set {
                if (_Id_visita != value) {
                    this.OnId_visitaChanging(value);
                    this.ReportPropertyChanging("Id_visita");
                    _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_visita");
                    this.OnId_visitaChanged();
                }
            }
        }
        private long _Id_visita;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_especialista {
            get {
                return _Id_especialista;
            }
            set {
                this.OnId_especialistaChanging(value);
                this.ReportPropertyChanging("Id_especialista");
                _Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista");
                this.OnId_especialistaChanged();
            }
        }
        private global::System.Nullable<long> _Id_especialista;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Hora {
            get {
                return _Hora;
            }
            set {
                this.OnHoraChanging(value);
                this.ReportPropertyChanging("Hora");
                _Hora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hora");
                this.OnHoraChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Hora;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacions {
            get {
                return _Observacions;
            }
            set {
                this.OnObservacionsChanging(value);
                this.ReportPropertyChanging("Observacions");
                _Observacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Observacions");
                this.OnObservacionsChanged();
            }
        }
        private string _Observacions;
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Anàlisis")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Anàlisis : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new Anàlisis object.
        /// </summary>
        /// <param name="id_analisi">Initial value of the Id_analisi property.</param>
        public static Anàlisis CreateAnàlisis(long id_analisi) {
            Anàlisis anàlisis = new Anàlisis();
            anàlisis.Id_analisi = id_analisi;
            return anàlisis;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id_analisi {
            get {
                return _Id_analisi;
            }
            set {
                if (_Id_analisi != value) {
                    this.OnId_analisiChanging(value);
                    this.ReportPropertyChanging("Id_analisi");
                    _Id_analisi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_analisi");
                    this.OnId_analisiChanged();
                }
            }
        }
        private long _Id_analisi;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipus_d_prova {
            get {
                return _Tipus_d_prova;
            }
            set {
                this.OnTipus_d_provaChanging(value);
                this.ReportPropertyChanging("Tipus_d_prova");
                _Tipus_d_prova = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tipus_d_prova");
                this.OnTipus_d_provaChanged();
            }
        }
        private string _Tipus_d_prova;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Documents_Adjunts {
            get {
                return _Documents_Adjunts;
            }
            set {
                this.OnDocuments_AdjuntsChanging(value);
                this.ReportPropertyChanging("Documents_Adjunts");
                _Documents_Adjunts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Documents_Adjunts");
                this.OnDocuments_AdjuntsChanged();
            }
        }
        private global::System.Nullable<long> _Documents_Adjunts;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_especialista_origen {
            get {
                return _Id_especialista_origen;
            }
            set {
                this.OnId_especialista_origenChanging(value);
                this.ReportPropertyChanging("Id_especialista_origen");
                _Id_especialista_origen = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista_origen");
                this.OnId_especialista_origenChanged();
            }
        }
        private global::System.Nullable<long> _Id_especialista_origen;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_Empleat {
            get {
                return _Id_Empleat;
            }
            set {
                this.OnId_EmpleatChanging(value);
                this.ReportPropertyChanging("Id_Empleat");
                _Id_Empleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Empleat");
                this.OnId_EmpleatChanged();
            }
        }
        private global::System.Nullable<long> _Id_Empleat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_pacient {
            get {
                return _Id_pacient;
            }
            set {
                this.OnId_pacientChanging(value);
                this.ReportPropertyChanging("Id_pacient");
                _Id_pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_pacient");
                this.OnId_pacientChanged();
            }
        }
        private global::System.Nullable<long> _Id_pacient;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id_visita {
            get {
                return _Id_visita;
            }
            set {
                this.OnId_visitaChanging(value);
                this.ReportPropertyChanging("Id_visita");
                _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_visita");
                this.OnId_visitaChanged();
            }
        }
        private global::System.Nullable<long> _Id_visita;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacions {
            get {
                return _Observacions;
            }
            set {
                this.OnObservacionsChanging(value);
                this.ReportPropertyChanging("Observacions");
                _Observacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Observacions");
                this.OnObservacionsChanged();
            }
        }
        private string _Observacions;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DiaHoraRealitzat {
            get {
                return _DiaHoraRealitzat;
            }
            set {
                this.OnDiaHoraRealitzatChanging(value);
                this.ReportPropertyChanging("DiaHoraRealitzat");
                _DiaHoraRealitzat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiaHoraRealitzat");
                this.OnDiaHoraRealitzatChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DiaHoraRealitzat;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Documents_PDF", "Documents_PDF")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Documents_PDF Documents_PDF {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Documents_PDF> Documents_PDFReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LanneRix.Models.Empleat_del_centre Empleat_del_centre {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Empleat_del_centre> Empleat_del_centreReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Especialista", "Especialista")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LanneRix.Models.Especialista Especialista {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Especialista> EspecialistaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Pacient", "Pacient")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Pacient Pacient {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Pacient> PacientReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Visites", "Visites")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LanneRix.Models.Visite Visite {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Visite> VisiteReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites", value);
                }
            }
        }
    }

    #endregion

}

#pragma warning restore 1591
