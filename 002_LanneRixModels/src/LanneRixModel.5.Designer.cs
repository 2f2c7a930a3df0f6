namespace LanneRix.Models
{
    #region Entitats

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Usuari")]
    [global::System.Serializable()]
    public partial class Usuari : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fàbrica
    
        /// <summary>
        /// Create a new Usuari object.
        /// </summary>
        /// <param name="id_user">Initial value of the Id_user property.</param>
        public static Usuari CreateUsuari(global::System.Int64 id_user)
        {
            Usuari usuari = new Usuari();
            usuari.Id_user = id_user;
            return usuari;
        }

        #endregion

        #region Propietats escalars
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_user
        {
            get
            {
                return _Id_user;
            }
            set
            {
                if (_Id_user != value)
                {
                    OnId_userChanging(value);
                    ReportPropertyChanging("Id_user");
                    _Id_user = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_user");
                    OnId_userChanged();
                }
            }
        }
        private global::System.Int64 _Id_user;
        partial void OnId_userChanging(global::System.Int64 value);
        partial void OnId_userChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nif
        {
            get
            {
                return _Nif;
            }
            set
            {
                OnNifChanging(value);
                ReportPropertyChanging("Nif");
                _Nif = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nif");
                OnNifChanged();
            }
        }
        private global::System.String _Nif;
        partial void OnNifChanging(global::System.String value);
        partial void OnNifChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Contrasenya
        {
            get
            {
                return _Contrasenya;
            }
            set
            {
                OnContrasenyaChanging(value);
                ReportPropertyChanging("Contrasenya");
                _Contrasenya = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Contrasenya");
                OnContrasenyaChanged();
            }
        }
        private global::System.String _Contrasenya;
        partial void OnContrasenyaChanging(global::System.String value);
        partial void OnContrasenyaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                OnNomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
                OnNomChanged();
            }
        }
        private global::System.String _Nom;
        partial void OnNomChanging(global::System.String value);
        partial void OnNomChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom1
        {
            get
            {
                return _Cognom1;
            }
            set
            {
                OnCognom1Changing(value);
                ReportPropertyChanging("Cognom1");
                _Cognom1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom1");
                OnCognom1Changed();
            }
        }
        private global::System.String _Cognom1;
        partial void OnCognom1Changing(global::System.String value);
        partial void OnCognom1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Cognom2
        {
            get
            {
                return _Cognom2;
            }
            set
            {
                OnCognom2Changing(value);
                ReportPropertyChanging("Cognom2");
                _Cognom2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognom2");
                OnCognom2Changed();
            }
        }
        private global::System.String _Cognom2;
        partial void OnCognom2Changing(global::System.String value);
        partial void OnCognom2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nacionalitat
        {
            get
            {
                return _Nacionalitat;
            }
            set
            {
                OnNacionalitatChanging(value);
                ReportPropertyChanging("Nacionalitat");
                _Nacionalitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nacionalitat");
                OnNacionalitatChanged();
            }
        }
        private global::System.String _Nacionalitat;
        partial void OnNacionalitatChanging(global::System.String value);
        partial void OnNacionalitatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telefon1
        {
            get
            {
                return _Telefon1;
            }
            set
            {
                OnTelefon1Changing(value);
                ReportPropertyChanging("Telefon1");
                _Telefon1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefon1");
                OnTelefon1Changed();
            }
        }
        private global::System.String _Telefon1;
        partial void OnTelefon1Changing(global::System.String value);
        partial void OnTelefon1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Telefon2
        {
            get
            {
                return _Telefon2;
            }
            set
            {
                OnTelefon2Changing(value);
                ReportPropertyChanging("Telefon2");
                _Telefon2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefon2");
                OnTelefon2Changed();
            }
        }
        private global::System.String _Telefon2;
        partial void OnTelefon2Changing(global::System.String value);
        partial void OnTelefon2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Data_naixement
        {
            get
            {
                return _Data_naixement;
            }
            set
            {
                OnData_naixementChanging(value);
                ReportPropertyChanging("Data_naixement");
                _Data_naixement = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Data_naixement");
                OnData_naixementChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Data_naixement;
        partial void OnData_naixementChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnData_naixementChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                OnPaisChanging(value);
                ReportPropertyChanging("Pais");
                _Pais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pais");
                OnPaisChanged();
            }
        }
        private global::System.String _Pais;
        partial void OnPaisChanging(global::System.String value);
        partial void OnPaisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Ciutat
        {
            get
            {
                return _Ciutat;
            }
            set
            {
                OnCiutatChanging(value);
                ReportPropertyChanging("Ciutat");
                _Ciutat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ciutat");
                OnCiutatChanged();
            }
        }
        private global::System.String _Ciutat;
        partial void OnCiutatChanging(global::System.String value);
        partial void OnCiutatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Carrer
        {
            get
            {
                return _Carrer;
            }
            set
            {
                OnCarrerChanging(value);
                ReportPropertyChanging("Carrer");
                _Carrer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Carrer");
                OnCarrerChanged();
            }
        }
        private global::System.String _Carrer;
        partial void OnCarrerChanging(global::System.String value);
        partial void OnCarrerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Fotografia
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Fotografia);
            }
            set
            {
                OnFotografiaChanging(value);
                ReportPropertyChanging("Fotografia");
                _Fotografia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fotografia");
                OnFotografiaChanged();
            }
        }
        private global::System.Byte[] _Fotografia;
        partial void OnFotografiaChanging(global::System.Byte[] value);
        partial void OnFotografiaChanged();

        #endregion

        #region Propietats de navegació
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Administrador_Usuari", "Administrador")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Administrador Administrador
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Administrador>("LanneRixDBModel.FK_Administrador_Usuari", "Administrador").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Administrador>("LanneRixDBModel.FK_Administrador_Usuari", "Administrador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Administrador> AdministradorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Administrador>("LanneRixDBModel.FK_Administrador_Usuari", "Administrador");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Administrador>("LanneRixDBModel.FK_Administrador_Usuari", "Administrador", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Empleat_del_centre_Usuari", "Empleat_del_centre")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Empleat_del_centre Empleat_del_centre
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Empleat_del_centre").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Empleat_del_centre").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Empleat_del_centre> Empleat_del_centreReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Empleat_del_centre");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Empleat_del_centre>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Empleat_del_centre", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Usuari", "Especialista")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Especialista Especialista
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Especialista_Usuari", "Especialista").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Especialista_Usuari", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Especialista> EspecialistaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Especialista_Usuari", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Especialista_Usuari", "Especialista", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Pacient_Usuari", "Pacient")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Pacient Pacient
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Pacient_Usuari", "Pacient").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Pacient_Usuari", "Pacient").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Pacient> PacientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Pacient_Usuari", "Pacient");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Pacient_Usuari", "Pacient", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Visite")]
    [global::System.Serializable()]
    public partial class Visite : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fàbrica
    
        /// <summary>
        /// Create a new Visite object.
        /// </summary>
        /// <param name="id_visita">Initial value of the Id_visita property.</param>
        public static Visite CreateVisite(global::System.Int64 id_visita)
        {
            Visite visite = new Visite();
            visite.Id_visita = id_visita;
            return visite;
        }

        #endregion

        #region Propietats escalars
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_visita
        {
            get
            {
                return _Id_visita;
            }
            set
            {
                if (_Id_visita != value)
                {
                    OnId_visitaChanging(value);
                    ReportPropertyChanging("Id_visita");
                    _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_visita");
                    OnId_visitaChanged();
                }
            }
        }
        private global::System.Int64 _Id_visita;
        partial void OnId_visitaChanging(global::System.Int64 value);
        partial void OnId_visitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_pacient
        {
            get
            {
                return _Id_pacient;
            }
            set
            {
                OnId_pacientChanging(value);
                ReportPropertyChanging("Id_pacient");
                _Id_pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_pacient");
                OnId_pacientChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_pacient;
        partial void OnId_pacientChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_pacientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_especialista
        {
            get
            {
                return _Id_especialista;
            }
            set
            {
                OnId_especialistaChanging(value);
                ReportPropertyChanging("Id_especialista");
                _Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialista");
                OnId_especialistaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_especialista;
        partial void OnId_especialistaChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_especialistaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_horari_visita
        {
            get
            {
                return _Id_horari_visita;
            }
            set
            {
                OnId_horari_visitaChanging(value);
                ReportPropertyChanging("Id_horari_visita");
                _Id_horari_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_horari_visita");
                OnId_horari_visitaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_horari_visita;
        partial void OnId_horari_visitaChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_horari_visitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Observacions
        {
            get
            {
                return _Observacions;
            }
            set
            {
                OnObservacionsChanging(value);
                ReportPropertyChanging("Observacions");
                _Observacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observacions");
                OnObservacionsChanged();
            }
        }
        private global::System.String _Observacions;
        partial void OnObservacionsChanging(global::System.String value);
        partial void OnObservacionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Pendent
        {
            get
            {
                return _Pendent;
            }
            set
            {
                OnPendentChanging(value);
                ReportPropertyChanging("Pendent");
                _Pendent = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pendent");
                OnPendentChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _Pendent;
        partial void OnPendentChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPendentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DiaHoraRealitzat
        {
            get
            {
                return _DiaHoraRealitzat;
            }
            set
            {
                OnDiaHoraRealitzatChanging(value);
                ReportPropertyChanging("DiaHoraRealitzat");
                _DiaHoraRealitzat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiaHoraRealitzat");
                OnDiaHoraRealitzatChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DiaHoraRealitzat;
        partial void OnDiaHoraRealitzatChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDiaHoraRealitzatChanged();

        #endregion

        #region Propietats de navegació
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Visites", "Anàlisis")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::LanneRix.Models.Anàlisis> Anàlisis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::LanneRix.Models.Anàlisis>("LanneRixDBModel.FK_Anàlisis_Visites", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::LanneRix.Models.Anàlisis>("LanneRixDBModel.FK_Anàlisis_Visites", "Anàlisis", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_Especialista", "Especialista")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Especialista Especialista
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Visites_Especialista", "Especialista").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Visites_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Especialista> EspecialistaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Visites_Especialista", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Especialista>("LanneRixDBModel.FK_Visites_Especialista", "Especialista", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_HorariVisites", "HorariVisites")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.HorariVisite HorariVisite
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.HorariVisite>("LanneRixDBModel.FK_Visites_HorariVisites", "HorariVisites").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.HorariVisite>("LanneRixDBModel.FK_Visites_HorariVisites", "HorariVisites").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.HorariVisite> HorariVisiteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.HorariVisite>("LanneRixDBModel.FK_Visites_HorariVisites", "HorariVisites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.HorariVisite>("LanneRixDBModel.FK_Visites_HorariVisites", "HorariVisites", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_Pacient", "Pacient")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::LanneRix.Models.Pacient Pacient
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Visites_Pacient", "Pacient").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Visites_Pacient", "Pacient").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::LanneRix.Models.Pacient> PacientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Visites_Pacient", "Pacient");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::LanneRix.Models.Pacient>("LanneRixDBModel.FK_Visites_Pacient", "Pacient", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Visites", "Receptes")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::LanneRix.Models.Recepte> Receptes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::LanneRix.Models.Recepte>("LanneRixDBModel.FK_Receptes_Visites", "Receptes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::LanneRix.Models.Recepte>("LanneRixDBModel.FK_Receptes_Visites", "Receptes", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="VisitesPacientsEF")]
    [global::System.Serializable()]
    public partial class VisitesPacientsEF : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fàbrica
    
        /// <summary>
        /// Create a new VisitesPacientsEF object.
        /// </summary>
        /// <param name="id_visita">Initial value of the Id_visita property.</param>
        public static VisitesPacientsEF CreateVisitesPacientsEF(global::System.Int64 id_visita)
        {
            VisitesPacientsEF visitesPacientsEF = new VisitesPacientsEF();
            visitesPacientsEF.Id_visita = id_visita;
            return visitesPacientsEF;
        }

        #endregion

        #region Propietats escalars
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_visita
        {
            get
            {
                return _Id_visita;
            }
            set
            {
                if (_Id_visita != value)
                {
                    OnId_visitaChanging(value);
                    ReportPropertyChanging("Id_visita");
                    _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_visita");
                    OnId_visitaChanged();
                }
            }
        }
        private global::System.Int64 _Id_visita;
        partial void OnId_visitaChanging(global::System.Int64 value);
        partial void OnId_visitaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Hora
        {
            get
            {
                return _Hora;
            }
            set
            {
                OnHoraChanging(value);
                ReportPropertyChanging("Hora");
                _Hora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hora");
                OnHoraChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Hora;
        partial void OnHoraChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnHoraChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomEspecialista
        {
            get
            {
                return _NomEspecialista;
            }
            set
            {
                OnNomEspecialistaChanging(value);
                ReportPropertyChanging("NomEspecialista");
                _NomEspecialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialista");
                OnNomEspecialistaChanged();
            }
        }
        private global::System.String _NomEspecialista;
        partial void OnNomEspecialistaChanging(global::System.String value);
        partial void OnNomEspecialistaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NomEspecialitat
        {
            get
            {
                return _NomEspecialitat;
            }
            set
            {
                OnNomEspecialitatChanging(value);
                ReportPropertyChanging("NomEspecialitat");
                _NomEspecialitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomEspecialitat");
                OnNomEspecialitatChanged();
            }
        }
        private global::System.String _NomEspecialitat;
        partial void OnNomEspecialitatChanging(global::System.String value);
        partial void OnNomEspecialitatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Observacions
        {
            get
            {
                return _Observacions;
            }
            set
            {
                OnObservacionsChanging(value);
                ReportPropertyChanging("Observacions");
                _Observacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Observacions");
                OnObservacionsChanged();
            }
        }
        private global::System.String _Observacions;
        partial void OnObservacionsChanging(global::System.String value);
        partial void OnObservacionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_especialista
        {
            get
            {
                return _Id_especialista;
            }
            set
            {
                OnId_especialistaChanging(value);
                ReportPropertyChanging("Id_especialista");
                _Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialista");
                OnId_especialistaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_especialista;
        partial void OnId_especialistaChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_especialistaChanged();

        #endregion

    }
    
    #endregion

    #region Entitats complexes
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="LanneRixDBModel", Name="GetHorariIdEspecialista_Result")]
    [global::System.Serializable()]
    public partial class GetHorariIdEspecialista_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Fàbrica
    
        /// <summary>
        /// Create a new GetHorariIdEspecialista_Result object.
        /// </summary>
        /// <param name="id_horadisponible">Initial value of the id_horadisponible property.</param>
        public static GetHorariIdEspecialista_Result CreateGetHorariIdEspecialista_Result(global::System.Int64 id_horadisponible)
        {
            GetHorariIdEspecialista_Result getHorariIdEspecialista_Result = new GetHorariIdEspecialista_Result();
            getHorariIdEspecialista_Result.id_horadisponible = id_horadisponible;
            return getHorariIdEspecialista_Result;
        }

        #endregion

        #region Propietats escalars
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Column1
        {
            get
            {
                return _Column1;
            }
            set
            {
                OnColumn1Changing(value);
                ReportPropertyChanging("Column1");
                _Column1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Column1");
                OnColumn1Changed();
            }
        }
        private global::System.String _Column1;
        partial void OnColumn1Changing(global::System.String value);
        partial void OnColumn1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 id_horadisponible
        {
            get
            {
                return _id_horadisponible;
            }
            set
            {
                OnId_horadisponibleChanging(value);
                ReportPropertyChanging("id_horadisponible");
                _id_horadisponible = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_horadisponible");
                OnId_horadisponibleChanged();
            }
        }
        private global::System.Int64 _id_horadisponible;
        partial void OnId_horadisponibleChanging(global::System.Int64 value);
        partial void OnId_horadisponibleChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="LanneRixDBModel", Name="GetHorarisEspecialista_Result")]
    [global::System.Serializable()]
    public partial class GetHorarisEspecialista_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Propietats escalars
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> startdate
        {
            get
            {
                return _startdate;
            }
            set
            {
                OnstartdateChanging(value);
                ReportPropertyChanging("startdate");
                _startdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("startdate");
                OnstartdateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _startdate;
        partial void OnstartdateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnstartdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> enddate
        {
            get
            {
                return _enddate;
            }
            set
            {
                OnenddateChanging(value);
                ReportPropertyChanging("enddate");
                _enddate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("enddate");
                OnenddateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _enddate;
        partial void OnenddateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnenddateChanged();

        #endregion

    }

    #endregion

}
