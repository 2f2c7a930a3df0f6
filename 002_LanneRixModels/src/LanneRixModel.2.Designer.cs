using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanneRix.Models
{
    #region Entitats
    
    /// <summary>
    /// No hi ha comentaris de documentació per a AllPacientsEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllPacientsEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllPacientsEF : EntityObject
    {
        /// <summary>
        /// Crea un nou objecte AllPacientsEF.
        /// </summary>
        /// <param name="id_pacient">Valor inicial de la propietat Id_pacient.</param>
        public static AllPacientsEF CreateAllPacientsEF(global::System.Int64 id_pacient)
        {
            AllPacientsEF allPacientsEF = new AllPacientsEF();
            allPacientsEF.Id_pacient = id_pacient;
            return allPacientsEF;
        }
        #region Propietats primitives
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_pacient.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_pacient
        {
            get
            {
                return this._Id_pacient;
            }
            set
            {
                if (this._Id_pacient != value)
                {
                    this.Id_pacientChanging(value);
                    this.ReportPropertyChanging("Id_pacient");
                    this._Id_pacient = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_pacient");
                    this.Id_pacientChanged();
                }
            }
        }
        private global::System.Int64 _Id_pacient;
        partial void Id_pacientChanging(global::System.Int64 value);
        partial void Id_pacientChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nif.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nif
        {
            get
            {
                return this._Nif;
            }
            set
            {
                this.NifChanging(value);
                this.ReportPropertyChanging("Nif");
                this._Nif = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.NifChanged();
            }
        }
        private global::System.String _Nif;
        partial void NifChanging(global::System.String value);
        partial void NifChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nom.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return this._Nom;
            }
            set
            {
                this.NomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.NomChanged();
            }
        }
        private global::System.String _Nom;
        partial void NomChanging(global::System.String value);
        partial void NomChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return this._Cognom1;
            }
            set
            {
                this.Cognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                this._Cognom1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.Cognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void Cognom1Changing(global::System.String value);
        partial void Cognom1Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return this._Cognom2;
            }
            set
            {
                this.Cognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                this._Cognom2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.Cognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void Cognom2Changing(global::System.String value);
        partial void Cognom2Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_visita.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_visita
        {
            get
            {
                return this._Id_visita;
            }
            set
            {
                this.Id_visitaChanging(value);
                this.ReportPropertyChanging("Id_visita");
                this._Id_visita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_visita");
                this.Id_visitaChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_visita;
        partial void Id_visitaChanging(Nullable<global::System.Int64> value);
        partial void Id_visitaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_especialista.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialista
        {
            get
            {
                return this._Id_especialista;
            }
            set
            {
                this.Id_especialistaChanging(value);
                this.ReportPropertyChanging("Id_especialista");
                this._Id_especialista = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista");
                this.Id_especialistaChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_especialista;
        partial void Id_especialistaChanging(Nullable<global::System.Int64> value);
        partial void Id_especialistaChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No hi ha comentaris de documentació per a AllUsuariEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllUsuariEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllUsuariEF : EntityObject
    {
        /// <summary>
        /// Crea un nou objecte AllUsuariEF.
        /// </summary>
        /// <param name="id_user">Valor inicial de la propietat Id_user.</param>
        public static AllUsuariEF CreateAllUsuariEF(global::System.Int64 id_user)
        {
            AllUsuariEF allUsuariEF = new AllUsuariEF();
            allUsuariEF.Id_user = id_user;
            return allUsuariEF;
        }
        #region Propietats primitives
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_user.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_user
        {
            get
            {
                return this._Id_user;
            }
            set
            {
                if (this._Id_user != value)
                {
                    this.Id_userChanging(value);
                    this.ReportPropertyChanging("Id_user");
                    this._Id_user = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_user");
                    this.Id_userChanged();
                }
            }
        }
        private global::System.Int64 _Id_user;
        partial void Id_userChanging(global::System.Int64 value);
        partial void Id_userChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nif.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nif
        {
            get
            {
                return this._Nif;
            }
            set
            {
                this.NifChanging(value);
                this.ReportPropertyChanging("Nif");
                this._Nif = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.NifChanged();
            }
        }
        private global::System.String _Nif;
        partial void NifChanging(global::System.String value);
        partial void NifChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Contrasenya.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Contrasenya
        {
            get
            {
                return this._Contrasenya;
            }
            set
            {
                this.ContrasenyaChanging(value);
                this.ReportPropertyChanging("Contrasenya");
                this._Contrasenya = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contrasenya");
                this.ContrasenyaChanged();
            }
        }
        private global::System.String _Contrasenya;
        partial void ContrasenyaChanging(global::System.String value);
        partial void ContrasenyaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nom.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return this._Nom;
            }
            set
            {
                this.NomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.NomChanged();
            }
        }
        private global::System.String _Nom;
        partial void NomChanging(global::System.String value);
        partial void NomChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return this._Cognom1;
            }
            set
            {
                this.Cognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                this._Cognom1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.Cognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void Cognom1Changing(global::System.String value);
        partial void Cognom1Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return this._Cognom2;
            }
            set
            {
                this.Cognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                this._Cognom2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.Cognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void Cognom2Changing(global::System.String value);
        partial void Cognom2Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nacionalitat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nacionalitat
        {
            get
            {
                return this._Nacionalitat;
            }
            set
            {
                this.NacionalitatChanging(value);
                this.ReportPropertyChanging("Nacionalitat");
                this._Nacionalitat = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nacionalitat");
                this.NacionalitatChanged();
            }
        }
        private global::System.String _Nacionalitat;
        partial void NacionalitatChanging(global::System.String value);
        partial void NacionalitatChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Email.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this.EmailChanging(value);
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
                this.EmailChanged();
            }
        }
        private global::System.String _Email;
        partial void EmailChanging(global::System.String value);
        partial void EmailChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Telefon1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefon1
        {
            get
            {
                return this._Telefon1;
            }
            set
            {
                this.Telefon1Changing(value);
                this.ReportPropertyChanging("Telefon1");
                this._Telefon1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefon1");
                this.Telefon1Changed();
            }
        }
        private global::System.String _Telefon1;
        partial void Telefon1Changing(global::System.String value);
        partial void Telefon1Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Telefon2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefon2
        {
            get
            {
                return this._Telefon2;
            }
            set
            {
                this.Telefon2Changing(value);
                this.ReportPropertyChanging("Telefon2");
                this._Telefon2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Telefon2");
                this.Telefon2Changed();
            }
        }
        private global::System.String _Telefon2;
        partial void Telefon2Changing(global::System.String value);
        partial void Telefon2Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Data_naixement.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Data_naixement
        {
            get
            {
                return this._Data_naixement;
            }
            set
            {
                this.Data_naixementChanging(value);
                this.ReportPropertyChanging("Data_naixement");
                this._Data_naixement = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Data_naixement");
                this.Data_naixementChanged();
            }
        }
        private Nullable<global::System.DateTime> _Data_naixement;
        partial void Data_naixementChanging(Nullable<global::System.DateTime> value);
        partial void Data_naixementChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Pais.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Pais
        {
            get
            {
                return this._Pais;
            }
            set
            {
                this.PaisChanging(value);
                this.ReportPropertyChanging("Pais");
                this._Pais = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Pais");
                this.PaisChanged();
            }
        }
        private global::System.String _Pais;
        partial void PaisChanging(global::System.String value);
        partial void PaisChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Ciutat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ciutat
        {
            get
            {
                return this._Ciutat;
            }
            set
            {
                this.CiutatChanging(value);
                this.ReportPropertyChanging("Ciutat");
                this._Ciutat = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Ciutat");
                this.CiutatChanged();
            }
        }
        private global::System.String _Ciutat;
        partial void CiutatChanging(global::System.String value);
        partial void CiutatChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Carrer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Carrer
        {
            get
            {
                return this._Carrer;
            }
            set
            {
                this.CarrerChanging(value);
                this.ReportPropertyChanging("Carrer");
                this._Carrer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Carrer");
                this.CarrerChanged();
            }
        }
        private global::System.String _Carrer;
        partial void CarrerChanging(global::System.String value);
        partial void CarrerChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Fotografia.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Fotografia
        {
            get
            {
                return StructuralObject.GetValidValue(this._Fotografia);
            }
            set
            {
                this.FotografiaChanging(value);
                this.ReportPropertyChanging("Fotografia");
                this._Fotografia = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fotografia");
                this.FotografiaChanged();
            }
        }
        private global::System.Byte[] _Fotografia;
        partial void FotografiaChanging(global::System.Byte[] value);
        partial void FotografiaChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No hi ha comentaris de documentació per a AllVisitesEF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllVisitesEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AllVisitesEF : EntityObject
    {
        /// <summary>
        /// Crea un nou objecte AllVisitesEF.
        /// </summary>
        /// <param name="id_pacient">Valor inicial de la propietat Id_pacient.</param>
        /// <param name="id_visita">Valor inicial de la propietat Id_visita.</param>
        public static AllVisitesEF CreateAllVisitesEF(global::System.Int64 id_pacient, global::System.Int64 id_visita)
        {
            AllVisitesEF allVisitesEF = new AllVisitesEF();
            allVisitesEF.Id_pacient = id_pacient;
            allVisitesEF.Id_visita = id_visita;
            return allVisitesEF;
        }
        #region Propietats primitives
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_pacient.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_pacient
        {
            get
            {
                return this._Id_pacient;
            }
            set
            {
                this.Id_pacientChanging(value);
                this.ReportPropertyChanging("Id_pacient");
                this._Id_pacient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_pacient");
                this.Id_pacientChanged();
            }
        }
        private global::System.Int64 _Id_pacient;
        partial void Id_pacientChanging(global::System.Int64 value);
        partial void Id_pacientChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nif.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nif
        {
            get
            {
                return this._Nif;
            }
            set
            {
                this.NifChanging(value);
                this.ReportPropertyChanging("Nif");
                this._Nif = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nif");
                this.NifChanged();
            }
        }
        private global::System.String _Nif;
        partial void NifChanging(global::System.String value);
        partial void NifChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Nom.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return this._Nom;
            }
            set
            {
                this.NomChanging(value);
                this.ReportPropertyChanging("Nom");
                this._Nom = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
                this.NomChanged();
            }
        }
        private global::System.String _Nom;
        partial void NomChanging(global::System.String value);
        partial void NomChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return this._Cognom1;
            }
            set
            {
                this.Cognom1Changing(value);
                this.ReportPropertyChanging("Cognom1");
                this._Cognom1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom1");
                this.Cognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void Cognom1Changing(global::System.String value);
        partial void Cognom1Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Cognom2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return this._Cognom2;
            }
            set
            {
                this.Cognom2Changing(value);
                this.ReportPropertyChanging("Cognom2");
                this._Cognom2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Cognom2");
                this.Cognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void Cognom2Changing(global::System.String value);
        partial void Cognom2Changed();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_visita.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_visita
        {
            get
            {
                return this._Id_visita;
            }
            set
            {
                if (this._Id_visita != value)
                {
                    this.Id_visitaChanging(value);
                    this.ReportPropertyChanging("Id_visita");
                    this._Id_visita = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_visita");
                    this.Id_visitaChanged();
                }
            }
        }
        private global::System.Int64 _Id_visita;
        partial void Id_visitaChanging(global::System.Int64 value);
        partial void Id_visitaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_especialista.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialista
        {
            get
            {
                return this._Id_especialista;
            }
            set
            {
                this.Id_especialistaChanging(value);
                this.ReportPropertyChanging("Id_especialista");
                this._Id_especialista = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista");
                this.Id_especialistaChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_especialista;
        partial void Id_especialistaChanging(Nullable<global::System.Int64> value);
        partial void Id_especialistaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Hora.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Hora
        {
            get
            {
                return this._Hora;
            }
            set
            {
                this.HoraChanging(value);
                this.ReportPropertyChanging("Hora");
                this._Hora = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hora");
                this.HoraChanged();
            }
        }
        private Nullable<global::System.DateTime> _Hora;
        partial void HoraChanging(Nullable<global::System.DateTime> value);
        partial void HoraChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Observacions.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Observacions
        {
            get
            {
                return this._Observacions;
            }
            set
            {
                this.ObservacionsChanging(value);
                this.ReportPropertyChanging("Observacions");
                this._Observacions = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Observacions");
                this.ObservacionsChanged();
            }
        }
        private global::System.String _Observacions;
        partial void ObservacionsChanging(global::System.String value);
        partial void ObservacionsChanged();
        #endregion
    
    }
    
    /// <summary>
    /// No hi ha comentaris de documentació per a Anàlisis.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Anàlisis")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Anàlisis : EntityObject
    {
        /// <summary>
        /// Crea un nou objecte Anàlisis.
        /// </summary>
        /// <param name="id_analisi">Valor inicial de la propietat Id_analisi.</param>
        public static Anàlisis CreateAnàlisis(global::System.Int64 id_analisi)
        {
            Anàlisis anàlisi = new Anàlisis();
            anàlisi.Id_analisi = id_analisi;
            return anàlisi;
        }
        #region Propietats primitives
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_analisi.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_analisi
        {
            get
            {
                return this._Id_analisi;
            }
            set
            {
                if (this._Id_analisi != value)
                {
                    this.Id_analisiChanging(value);
                    this.ReportPropertyChanging("Id_analisi");
                    this._Id_analisi = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_analisi");
                    this.Id_analisiChanged();
                }
            }
        }
        private global::System.Int64 _Id_analisi;
        partial void Id_analisiChanging(global::System.Int64 value);
        partial void Id_analisiChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Tipus_d_prova.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tipus_d_prova
        {
            get
            {
                return this._Tipus_d_prova;
            }
            set
            {
                this.Tipus_d_provaChanging(value);
                this.ReportPropertyChanging("Tipus_d_prova");
                this._Tipus_d_prova = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tipus_d_prova");
                this.Tipus_d_provaChanged();
            }
        }
        private global::System.String _Tipus_d_prova;
        partial void Tipus_d_provaChanging(global::System.String value);
        partial void Tipus_d_provaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Documents_Adjunts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Documents_Adjunts
        {
            get
            {
                return this._Documents_Adjunts;
            }
            set
            {
                this.Documents_AdjuntsChanging(value);
                this.ReportPropertyChanging("Documents_Adjunts");
                this._Documents_Adjunts = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Documents_Adjunts");
                this.Documents_AdjuntsChanged();
            }
        }
        private Nullable<global::System.Int64> _Documents_Adjunts;
        partial void Documents_AdjuntsChanging(Nullable<global::System.Int64> value);
        partial void Documents_AdjuntsChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_especialista_origen.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialista_origen
        {
            get
            {
                return this._Id_especialista_origen;
            }
            set
            {
                this.Id_especialista_origenChanging(value);
                this.ReportPropertyChanging("Id_especialista_origen");
                this._Id_especialista_origen = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialista_origen");
                this.Id_especialista_origenChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_especialista_origen;
        partial void Id_especialista_origenChanging(Nullable<global::System.Int64> value);
        partial void Id_especialista_origenChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_Empleat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_Empleat
        {
            get
            {
                return this._Id_Empleat;
            }
            set
            {
                this.Id_EmpleatChanging(value);
                this.ReportPropertyChanging("Id_Empleat");
                this._Id_Empleat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_Empleat");
                this.Id_EmpleatChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_Empleat;
        partial void Id_EmpleatChanging(Nullable<global::System.Int64> value);
        partial void Id_EmpleatChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_pacient.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_pacient
        {
            get
            {
                return this._Id_pacient;
            }
            set
            {
                this.Id_pacientChanging(value);
                this.ReportPropertyChanging("Id_pacient");
                this._Id_pacient = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_pacient");
                this.Id_pacientChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_pacient;
        partial void Id_pacientChanging(Nullable<global::System.Int64> value);
        partial void Id_pacientChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Id_visita.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_visita
        {
            get
            {
                return this._Id_visita;
            }
            set
            {
                this.Id_visitaChanging(value);
                this.ReportPropertyChanging("Id_visita");
                this._Id_visita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_visita");
                this.Id_visitaChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_visita;
        partial void Id_visitaChanging(Nullable<global::System.Int64> value);
        partial void Id_visitaChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Observacions.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Observacions
        {
            get
            {
                return this._Observacions;
            }
            set
            {
                this.ObservacionsChanging(value);
                this.ReportPropertyChanging("Observacions");
                this._Observacions = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Observacions");
                this.ObservacionsChanged();
            }
        }
        private global::System.String _Observacions;
        partial void ObservacionsChanging(global::System.String value);
        partial void ObservacionsChanged();
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat DiaHoraRealitzat.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DiaHoraRealitzat
        {
            get
            {
                return this._DiaHoraRealitzat;
            }
            set
            {
                this.DiaHoraRealitzatChanging(value);
                this.ReportPropertyChanging("DiaHoraRealitzat");
                this._DiaHoraRealitzat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiaHoraRealitzat");
                this.DiaHoraRealitzatChanged();
            }
        }
        private Nullable<global::System.DateTime> _DiaHoraRealitzat;
        partial void DiaHoraRealitzatChanging(Nullable<global::System.DateTime> value);
        partial void DiaHoraRealitzatChanged();
        #endregion
    
        #region Propietats de navegació
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Documents_PDF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Documents_PDF", "Documents_PDF")]
        public Documents_PDF Documents_PDF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF").Value = value;
            }
        }
        /// <summary>
        /// Obtén o estableix informació de l'EntityReference per a la propietat Documents_PDF.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Documents_PDF> Documents_PDFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Documents_PDF>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Documents_PDF", value);
                }
            }
        }

        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Empleat_del_centre.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre")]
        public Empleat_del_centre Empleat_del_centre
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre").Value = value;
            }
        }
        /// <summary>
        /// Obtén o estableix informació de l'EntityReference per a la propietat Empleat_del_centre.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empleat_del_centre> Empleat_del_centreReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empleat_del_centre>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Empleat_del_centre", value);
                }
            }
        }
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Especialista.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Especialista", "Especialista")]
        public Especialista Especialista
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// Obtén o estableix informació de l'EntityReference per a la propietat Especialista.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Especialista> EspecialistaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Especialista>("LanneRixDBModel.FK_Anàlisis_Especialista", "Especialista", value);
                }
            }
        }
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Pacient.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Pacient", "Pacient")]
        public Pacient Pacient
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient").Value = value;
            }
        }
        /// <summary>
        /// Obtén o estableix informació de l'EntityReference per a la propietat Pacient.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pacient> PacientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pacient>("LanneRixDBModel.FK_Anàlisis_Pacient", "Pacient", value);
                }
            }
        }
        
        /// <summary>
        /// No hi ha comentaris de documentació per a la propietat Visites.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Visites", "Visites")]
        public Visite Visite
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites").Value = value;
            }
        }
        /// <summary>
        /// Obtén o estableix informació de l'EntityReference per a la propietat Visites.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Visite> VisiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Visite>("LanneRixDBModel.FK_Anàlisis_Visites", "Visites", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
