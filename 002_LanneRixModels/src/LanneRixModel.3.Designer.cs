using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace LanneRix.Models
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="Contingut")]
    public partial class Contingut : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Contingut object.
        /// </summary>
        /// <param name="id_contingut">Initial value of Id_contingut.</param>
        public static Contingut CreateContingut(global::System.Int64 id_contingut)
        {
            Contingut contingut = new Contingut();
            contingut.Id_contingut = id_contingut;
            return contingut;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_contingut
        {
            get
            {
                return _Id_contingut;
            }
            set
            {
                if (_Id_contingut != value)
                {
                    OnId_contingutChanging(value);
                    ReportPropertyChanging("Id_contingut");
                    _Id_contingut = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_contingut");
                    OnId_contingutChanged();
                }
            }
        }
        private global::System.Int64 _Id_contingut;
        partial void OnId_contingutChanging(global::System.Int64 value);
        partial void OnId_contingutChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Text_info
        {
            get
            {
                return _Text_info;
            }
            set
            {
                OnText_infoChanging(value);
                ReportPropertyChanging("Text_info");
                _Text_info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_info");
                OnText_infoChanged();
            }
        }
        private global::System.String _Text_info;
        partial void OnText_infoChanging(global::System.String value);
        partial void OnText_infoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Imatge
        {
            get
            {
                return StructuralObject.GetValidValue(_Imatge);
            }
            set
            {
                OnImatgeChanging(value);
                ReportPropertyChanging("Imatge");
                _Imatge = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Imatge");
                OnImatgeChanged();
            }
        }
        private global::System.Byte[] _Imatge;
        partial void OnImatgeChanging(global::System.Byte[] value);
        partial void OnImatgeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NameFile
        {
            get
            {
                return _NameFile;
            }
            set
            {
                OnNameFileChanging(value);
                ReportPropertyChanging("NameFile");
                _NameFile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NameFile");
                OnNameFileChanged();
            }
        }
        private global::System.String _NameFile;
        partial void OnNameFileChanging(global::System.String value);
        partial void OnNameFileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                OnContentTypeChanging(value);
                ReportPropertyChanging("ContentType");
                _ContentType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentType");
                OnContentTypeChanged();
            }
        }
        private global::System.String _ContentType;
        partial void OnContentTypeChanging(global::System.String value);
        partial void OnContentTypeChanged();

        #endregion

    
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="Documents_PDF")]
    public partial class Documents_PDF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Documents_PDF object.
        /// </summary>
        /// <param name="id_document">Initial value of Id_document.</param>
        public static Documents_PDF CreateDocuments_PDF(global::System.Int64 id_document)
        {
            Documents_PDF documents_PDF = new Documents_PDF();
            documents_PDF.Id_document = id_document;
            return documents_PDF;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_document
        {
            get
            {
                return _Id_document;
            }
            set
            {
                if (_Id_document != value)
                {
                    OnId_documentChanging(value);
                    ReportPropertyChanging("Id_document");
                    _Id_document = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_document");
                    OnId_documentChanged();
                }
            }
        }
        private global::System.Int64 _Id_document;
        partial void OnId_documentChanging(global::System.Int64 value);
        partial void OnId_documentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte[] Fitxer_adjunt
        {
            get
            {
                return StructuralObject.GetValidValue(_Fitxer_adjunt);
            }
            set
            {
                OnFitxer_adjuntChanging(value);
                ReportPropertyChanging("Fitxer_adjunt");
                _Fitxer_adjunt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fitxer_adjunt");
                OnFitxer_adjuntChanged();
            }
        }
        private global::System.Byte[] _Fitxer_adjunt;
        partial void OnFitxer_adjuntChanging(global::System.Byte[] value);
        partial void OnFitxer_adjuntChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Anàlisis_Documents_PDF", "Anàlisis")]
        public EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Anàlisis", value);
                }
            }
        }

        #endregion

    
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="Empleat_del_centre")]
    public partial class Empleat_del_centre : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Empleat_del_centre object.
        /// </summary>
        /// <param name="id_Empleat">Initial value of Id_Empleat.</param>
        public static Empleat_del_centre CreateEmpleat_del_centre(global::System.Int64 id_Empleat)
        {
            Empleat_del_centre empleat_del_centre = new Empleat_del_centre();
            empleat_del_centre.Id_Empleat = id_Empleat;
            return empleat_del_centre;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_Empleat
        {
            get
            {
                return _Id_Empleat;
            }
            set
            {
                if (_Id_Empleat != value)
                {
                    OnId_EmpleatChanging(value);
                    ReportPropertyChanging("Id_Empleat");
                    _Id_Empleat = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Empleat");
                    OnId_EmpleatChanged();
                }
            }
        }
        private global::System.Int64 _Id_Empleat;
        partial void OnId_EmpleatChanging(global::System.Int64 value);
        partial void OnId_EmpleatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Carrec_profesional
        {
            get
            {
                return _Carrec_profesional;
            }
            set
            {
                OnCarrec_profesionalChanging(value);
                ReportPropertyChanging("Carrec_profesional");
                _Carrec_profesional = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Carrec_profesional");
                OnCarrec_profesionalChanged();
            }
        }
        private global::System.String _Carrec_profesional;
        partial void OnCarrec_profesionalChanging(global::System.String value);
        partial void OnCarrec_profesionalChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Anàlisis_Empleat_del_centre", "Anàlisis")]
        public EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Anàlisis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Empleat_del_centre_Usuari", "Usuari")]
        public Usuari Usuari
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari", value);
                }
            }
        }

        #endregion

    
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="Especialista")]
    public partial class Especialista : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Especialista object.
        /// </summary>
        /// <param name="id_especialista">Initial value of Id_especialista.</param>
        public static Especialista CreateEspecialista(global::System.Int64 id_especialista)
        {
            Especialista especialista = new Especialista();
            especialista.Id_especialista = id_especialista;
            return especialista;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_especialista
        {
            get
            {
                return _Id_especialista;
            }
            set
            {
                if (_Id_especialista != value)
                {
                    OnId_especialistaChanging(value);
                    ReportPropertyChanging("Id_especialista");
                    _Id_especialista = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_especialista");
                    OnId_especialistaChanged();
                }
            }
        }
        private global::System.Int64 _Id_especialista;
        partial void OnId_especialistaChanging(global::System.Int64 value);
        partial void OnId_especialistaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                OnId_especialitatChanging(value);
                ReportPropertyChanging("Id_especialitat");
                _Id_especialitat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialitat");
                OnId_especialitatChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_especialitat;
        partial void OnId_especialitatChanging(Nullable<global::System.Int64> value);
        partial void OnId_especialitatChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Anàlisis_Especialista", "Anàlisis")]
        public EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Especialista", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Especialista", "Anàlisis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Especialista_Especialitat", "Especialitat")]
        public Especialitat Especialitat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Especialitat> EspecialitatReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Especialista_Usuari", "Usuari")]
        public Usuari Usuari
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_HorariVisites_Especialista", "HorariVisites")]
        public EntityCollection<HorariVisite> HorariVisites
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HorariVisite>("LanneRixDBModel.FK_HorariVisites_Especialista", "HorariVisites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HorariVisite>("LanneRixDBModel.FK_HorariVisites_Especialista", "HorariVisites", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Visites_Especialista", "Visites")]
        public EntityCollection<Visite> Visites
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Especialista", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Especialista", "Visites", value);
                }
            }
        }

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="Especialitat")]
    public partial class Especialitat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Especialitat object.
        /// </summary>
        /// <param name="id_especialitat">Initial value of Id_especialitat.</param>
        public static Especialitat CreateEspecialitat(global::System.Int64 id_especialitat)
        {
            Especialitat especialitat = new Especialitat();
            especialitat.Id_especialitat = id_especialitat;
            return especialitat;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                if (_Id_especialitat != value)
                {
                    OnId_especialitatChanging(value);
                    ReportPropertyChanging("Id_especialitat");
                    _Id_especialitat = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_especialitat");
                    OnId_especialitatChanged();
                }
            }
        }
        private global::System.Int64 _Id_especialitat;
        partial void OnId_especialitatChanging(global::System.Int64 value);
        partial void OnId_especialitatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                _Nom = StructuralObject.SetValidValue(value, true);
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
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Text_informatiu
        {
            get
            {
                return _Text_informatiu;
            }
            set
            {
                OnText_informatiuChanging(value);
                ReportPropertyChanging("Text_informatiu");
                _Text_informatiu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_informatiu");
                OnText_informatiuChanged();
            }
        }
        private global::System.String _Text_informatiu;
        partial void OnText_informatiuChanging(global::System.String value);
        partial void OnText_informatiuChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Especialista_Especialitat", "Especialista")]
        public EntityCollection<Especialista> Especialistas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Especialista>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Especialista>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialista", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="HorariEmpleat")]
    public partial class HorariEmpleat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HorariEmpleat object.
        /// </summary>
        /// <param name="id_horari">Initial value of Id_horari.</param>
        /// <param name="horari">Initial value of horari.</param>
        public static HorariEmpleat CreateHorariEmpleat(global::System.Int64 id_horari, global::System.DateTime horari)
        {
            HorariEmpleat horariEmpleat = new HorariEmpleat();
            horariEmpleat.Id_horari = id_horari;
            horariEmpleat.horari = horari;
            return horariEmpleat;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_horari
        {
            get
            {
                return _Id_horari;
            }
            set
            {
                if (_Id_horari != value)
                {
                    OnId_horariChanging(value);
                    ReportPropertyChanging("Id_horari");
                    _Id_horari = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_horari");
                    OnId_horariChanged();
                }
            }
        }
        private global::System.Int64 _Id_horari;
        partial void OnId_horariChanging(global::System.Int64 value);
        partial void OnId_horariChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime horari
        {
            get
            {
                return _horari;
            }
            set
            {
                OnhorariChanging(value);
                ReportPropertyChanging("horari");
                _horari = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horari");
                OnhorariChanged();
            }
        }
        private global::System.DateTime _horari;
        partial void OnhorariChanging(global::System.DateTime value);
        partial void OnhorariChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> Id_empleat
        {
            get
            {
                return _Id_empleat;
            }
            set
            {
                OnId_empleatChanging(value);
                ReportPropertyChanging("Id_empleat");
                _Id_empleat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_empleat");
                OnId_empleatChanged();
            }
        }
        private Nullable<global::System.Int64> _Id_empleat;
        partial void OnId_empleatChanging(Nullable<global::System.Int64> value);
        partial void OnId_empleatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dia
        {
            get
            {
                return _Dia;
            }
            set
            {
                OnDiaChanging(value);
                ReportPropertyChanging("Dia");
                _Dia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dia");
                OnDiaChanged();
            }
        }
        private global::System.String _Dia;
        partial void OnDiaChanging(global::System.String value);
        partial void OnDiaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DiaSetmana
        {
            get
            {
                return _DiaSetmana;
            }
            set
            {
                OnDiaSetmanaChanging(value);
                ReportPropertyChanging("DiaSetmana");
                _DiaSetmana = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiaSetmana");
                OnDiaSetmanaChanged();
            }
        }
        private Nullable<global::System.Int32> _DiaSetmana;
        partial void OnDiaSetmanaChanging(Nullable<global::System.Int32> value);
        partial void OnDiaSetmanaChanged();

        #endregion

    
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="HorariVisite")]
    public partial class HorariVisite : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HorariVisite object.
        /// </summary>
        /// <param name="id_horari">Initial value of Id_horari.</param>
        public static HorariVisite CreateHorariVisite(global::System.Int64 id_horari)
        {
            HorariVisite horariVisite = new HorariVisite();
            horariVisite.Id_horari = id_horari;
            return horariVisite;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 Id_horari
        {
            get
            {
                return _Id_horari;
            }
            set
            {
                if (_Id_horari != value)
                {
                    OnId_horariChanging(value);
                    ReportPropertyChanging("Id_horari");
                    _Id_horari = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_horari");
                    OnId_horariChanged();
                }
            }
        }
        private global::System.Int64 _Id_horari;
        partial void OnId_horariChanging(global::System.Int64 value);
        partial void OnId_horariChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> horari
        {
            get
            {
                return _horari;
            }
            set
            {
                OnhorariChanging(value);
                ReportPropertyChanging("horari");
                _horari = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horari");
                OnhorariChanged();
            }
        }
        private Nullable<global::System.DateTime> _horari;
        partial void OnhorariChanging(Nullable<global::System.DateTime> value);
        partial void OnhorariChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                Onid_especialistaChanging(value);
                ReportPropertyChanging("id_especialista");
                _id_especialista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_especialista");
                Onid_especialistaChanged();
            }
        }
        private Nullable<global::System.Int64> _id_especialista;
        partial void Onid_especialistaChanging(Nullable<global::System.Int64> value);
        partial void Onid_especialistaChanged();

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_HorariVisites_Especialista", "Especialista")]
        public Especialista Especialista
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Especialista> EspecialistaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LanneRixDBModel", "FK_Visites_HorariVisites", "Visites")]
        public EntityCollection<Visite> Visites
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_HorariVisites", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_HorariVisites", "Visites", value);
                }
            }
        }

        #endregion
    
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="LanneRixDBModel", Name="HoresDisponiblesEspecialista")]
    public partial class HoresDisponiblesEspecialista : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new HoresDisponiblesEspecialista object.
        /// </summary>
        /// <param name="id_horadisponible">Initial value of id_horadisponible.</param>
        public static HoresDisponiblesEspecialista CreateHoresDisponiblesEspecialista(global::System.Int64 id_horadisponible)
        {
            HoresDisponiblesEspecialista horesDisponiblesEspecialista = new HoresDisponiblesEspecialista();
            horesDisponiblesEspecialista.id_horadisponible = id_horadisponible;
            return horesDisponiblesEspecialista;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> startdate
        {
            get
            {
                return _startdate;
            }
            set
            {
                OnstartdateChanging(value);
                ReportPropertyChanging("startdate");
                _startdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("startdate");
                OnstartdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _startdate;
        partial void OnstartdateChanging(Nullable<global::System.DateTime> value);
        partial void OnstartdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> enddate
        {
            get
            {
                return _enddate;
            }
            set
            {
                OnenddateChanging(value);
                ReportPropertyChanging("enddate");
                _enddate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("enddate");
                OnenddateChanged();
            }
        }
        private Nullable<global::System.DateTime> _enddate;
        partial void OnenddateChanging(Nullable<global::System.DateTime> value);
        partial void OnenddateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 id_horadisponible
        {
            get
            {
                return _id_horadisponible;
            }
            set
            {
                if (_id_horadisponible != value)
                {
                    Onid_horadisponibleChanging(value);
                    ReportPropertyChanging("id_horadisponible");
                    _id_horadisponible = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_horadisponible");
                    Onid_horadisponibleChanged();
                }
            }
        }
        private global::System.Int64 _id_horadisponible;
        partial void Onid_horadisponibleChanging(global::System.Int64 value);
        partial void Onid_horadisponibleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                Onid_especialistaChanging(value);
                ReportPropertyChanging("id_especialista");
                _id_especialista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_especialista");
                Onid_especialistaChanged();
            }
        }
        private Nullable<global::System.Int64> _id_especialista;
        partial void Onid_especialistaChanging(Nullable<global::System.Int64> value);
        partial void Onid_especialistaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                _Actiu = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }

        private Nullable<global::System.Int32> _Actiu;
        partial void OnActiuChanging(Nullable<global::System.Int32> value);
        partial void OnActiuChanged();

        #endregion

    
    }
    #endregion

    
}
