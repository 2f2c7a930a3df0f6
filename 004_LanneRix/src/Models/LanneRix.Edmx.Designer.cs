#pragma warning disable 1591

namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Contingut")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Contingut : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Contingut object.
        /// </summary>
        /// <param name="id_contingut">Initial value of the Id_contingut property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_contingut = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Text_info = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Imatge
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Imatge);
            }
            set
            {
                OnImatgeChanging(value);
                ReportPropertyChanging("Imatge");
                _Imatge = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _NameFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ContentType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentType");
                OnContentTypeChanged();
            }
        }
        private global::System.String _ContentType;
        partial void OnContentTypeChanging(global::System.String value);
        partial void OnContentTypeChanged();
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Documents_PDF")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Documents_PDF : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Documents_PDF object.
        /// </summary>
        /// <param name="id_document">Initial value of the Id_document property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_document = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Fitxer_adjunt
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Fitxer_adjunt);
            }
            set
            {
                OnFitxer_adjuntChanging(value);
                ReportPropertyChanging("Fitxer_adjunt");
                _Fitxer_adjunt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Documents_PDF", "Anàlisis")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Documents_PDF", "Anàlisis", value);
                }
            }
        }
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Empleat_del_centre")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Empleat_del_centre : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Empleat_del_centre object.
        /// </summary>
        /// <param name="id_Empleat">Initial value of the Id_Empleat property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_Empleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Carrec_profesional = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Empleat_del_centre", "Anàlisis")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Empleat_del_centre", "Anàlisis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Empleat_del_centre_Usuari", "Usuari")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Usuari Usuari
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Usuari> UsuariReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari", value);
                }
            }
        }
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Especialista")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Especialista : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Especialista object.
        /// </summary>
        /// <param name="id_especialista">Initial value of the Id_especialista property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                OnId_especialitatChanging(value);
                ReportPropertyChanging("Id_especialitat");
                _Id_especialitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_especialitat");
                OnId_especialitatChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_especialitat;
        partial void OnId_especialitatChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_especialitatChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Especialista", "Anàlisis")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Especialista", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Especialista", "Anàlisis", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Especialitat", "Especialitat")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Especialitat Especialitat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Especialitat> EspecialitatReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Usuari", "Usuari")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Usuari Usuari
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Usuari> UsuariReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_HorariVisites_Especialista", "HorariVisites")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<HorariVisite> HorariVisites
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HorariVisite>("LanneRixDBModel.FK_HorariVisites_Especialista", "HorariVisites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HorariVisite>("LanneRixDBModel.FK_HorariVisites_Especialista", "HorariVisites", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_Especialista", "Visites")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Visite> Visites
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Especialista", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Especialista", "Visites", value);
                }
            }
        }
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Especialitat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Especialitat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Especialitat object.
        /// </summary>
        /// <param name="id_especialitat">Initial value of the Id_especialitat property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_especialitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
                _Text_informatiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Especialitat", "Especialista")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Especialista> Especialistas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Especialista>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Especialista>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialista", value);
                }
            }
        }
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="HorariEmpleat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HorariEmpleat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new HorariEmpleat object.
        /// </summary>
        /// <param name="id_horari">Initial value of the Id_horari property.</param>
        /// <param name="horari">Initial value of the horari property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Id_empleat
        {
            get
            {
                return _Id_empleat;
            }
            set
            {
                OnId_empleatChanging(value);
                ReportPropertyChanging("Id_empleat");
                _Id_empleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id_empleat");
                OnId_empleatChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _Id_empleat;
        partial void OnId_empleatChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnId_empleatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Dia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DiaSetmana
        {
            get
            {
                return _DiaSetmana;
            }
            set
            {
                OnDiaSetmanaChanging(value);
                ReportPropertyChanging("DiaSetmana");
                _DiaSetmana = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiaSetmana");
                OnDiaSetmanaChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DiaSetmana;
        partial void OnDiaSetmanaChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDiaSetmanaChanged();
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="HorariVisite")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HorariVisite : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new HorariVisite object.
        /// </summary>
        /// <param name="id_horari">Initial value of the Id_horari property.</param>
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _Id_horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> horari
        {
            get
            {
                return _horari;
            }
            set
            {
                OnhorariChanging(value);
                ReportPropertyChanging("horari");
                _horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("horari");
                OnhorariChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _horari;
        partial void OnhorariChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnhorariChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                Onid_especialistaChanging(value);
                ReportPropertyChanging("id_especialista");
                _id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_especialista");
                Onid_especialistaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _id_especialista;
        partial void Onid_especialistaChanging(global::System.Nullable<global::System.Int64> value);
        partial void Onid_especialistaChanged();
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_HorariVisites_Especialista", "Especialista")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LanneRix.Models.Especialista Especialista
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LanneRix.Models.Especialista> EspecialistaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LanneRix.Models.Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_HorariVisites", "Visites")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Visite> Visites
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_HorariVisites", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_HorariVisites", "Visites", value);
                }
            }
        }
        #endregion
    }
}
namespace LanneRix.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="HoresDisponiblesEspecialista")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class HoresDisponiblesEspecialista : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new HoresDisponiblesEspecialista object.
        /// </summary>
        /// <param name="id_horadisponible">Initial value of the id_horadisponible property.</param>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _id_horadisponible = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                Onid_especialistaChanging(value);
                ReportPropertyChanging("id_especialista");
                _id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_especialista");
                Onid_especialistaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _id_especialista;
        partial void Onid_especialistaChanging(global::System.Nullable<global::System.Int64> value);
        partial void Onid_especialistaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                OnActiuChanging(value);
                ReportPropertyChanging("Actiu");
                _Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Actiu");
                OnActiuChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Actiu;
        partial void OnActiuChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnActiuChanged();
        #endregion
    }
}
#pragma warning restore 1591
