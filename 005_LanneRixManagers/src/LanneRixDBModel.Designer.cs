#pragma warning disable 1591

using System;

namespace LanneRix.Managers
{
    #region Entitats
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_document");
                    this._Id_document = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_document");
                }
            }
        }
        private global::System.Int64 _Id_document;
    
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
                this.ReportPropertyChanging("Fitxer_adjunt");
                this._Fitxer_adjunt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fitxer_adjunt");
            }
        }
        private global::System.Byte[] _Fitxer_adjunt;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Documents_PDF", "Anàlisis")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_Empleat");
                    this._Id_Empleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_Empleat");
                }
            }
        }
        private global::System.Int64 _Id_Empleat;
    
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
                this.ReportPropertyChanging("Carrec_profesional");
                this._Carrec_profesional = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Carrec_profesional");
            }
        }
        private global::System.String _Carrec_profesional;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Empleat_del_centre", "Anàlisis")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Usuari Usuari
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Empleat_del_centre_Usuari", "Usuari", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_especialista");
                    this._Id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_especialista");
                }
            }
        }
        private global::System.Int64 _Id_especialista;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                this.ReportPropertyChanging("Id_especialitat");
                this._Id_especialitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_especialitat");
            }
        }
        private Nullable<global::System.Int64> _Id_especialitat;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Especialista", "Anàlisis")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Especialitat Especialitat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Especialitat> EspecialitatReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Especialitat>("LanneRixDBModel.FK_Especialista_Especialitat", "Especialitat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Usuari", "Usuari")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Usuari Usuari
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Especialista_Usuari", "Usuari", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_HorariVisites_Especialista", "HorariVisites")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_especialitat");
                    this._Id_especialitat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_especialitat");
                }
            }
        }
        private global::System.Int64 _Id_especialitat;
    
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
                this.ReportPropertyChanging("Nom");
                this._Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;
    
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
                this.ReportPropertyChanging("Text_informatiu");
                this._Text_informatiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Text_informatiu");
            }
        }
        private global::System.String _Text_informatiu;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Especialista_Especialitat", "Especialista")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_horari");
                    this._Id_horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_horari");
                }
            }
        }
        private global::System.Int64 _Id_horari;
    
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
                this.ReportPropertyChanging("horari");
                this._horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("horari");
            }
        }
        private global::System.DateTime _horari;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> Id_empleat
        {
            get
            {
                return _Id_empleat;
            }
            set
            {
                this.ReportPropertyChanging("Id_empleat");
                this._Id_empleat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id_empleat");
            }
        }
        private Nullable<global::System.Int64> _Id_empleat;
    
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
                this.ReportPropertyChanging("Dia");
                this._Dia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dia");
            }
        }
        private global::System.String _Dia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DiaSetmana
        {
            get
            {
                return _DiaSetmana;
            }
            set
            {
                this.ReportPropertyChanging("DiaSetmana");
                this._DiaSetmana = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiaSetmana");
            }
        }
        private Nullable<global::System.Int32> _DiaSetmana;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
                    this.ReportPropertyChanging("Id_horari");
                    this._Id_horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id_horari");
                }
            }
        }
        private global::System.Int64 _Id_horari;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> horari
        {
            get
            {
                return _horari;
            }
            set
            {
                this.ReportPropertyChanging("horari");
                this._horari = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("horari");
            }
        }
        private Nullable<global::System.DateTime> _horari;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                this.ReportPropertyChanging("id_especialista");
                this._id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_especialista");
            }
        }
        private Nullable<global::System.Int64> _id_especialista;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_HorariVisites_Especialista", "Especialista")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Especialista Especialista
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Especialista> EspecialistaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Especialista>("LanneRixDBModel.FK_HorariVisites_Especialista", "Especialista", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_HorariVisites", "Visites")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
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
        public Nullable<global::System.DateTime> startdate
        {
            get
            {
                return _startdate;
            }
            set
            {
                this.ReportPropertyChanging("startdate");
                this._startdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("startdate");
            }
        }
        private Nullable<global::System.DateTime> _startdate;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> enddate
        {
            get
            {
                return _enddate;
            }
            set
            {
                this.ReportPropertyChanging("enddate");
                this._enddate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("enddate");
            }
        }
        private Nullable<global::System.DateTime> _enddate;
    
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
                    this.ReportPropertyChanging("id_horadisponible");
                    this._id_horadisponible = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_horadisponible");
                }
            }
        }
        private global::System.Int64 _id_horadisponible;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> id_especialista
        {
            get
            {
                return _id_especialista;
            }
            set
            {
                this.ReportPropertyChanging("id_especialista");
                this._id_especialista = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_especialista");
            }
        }
        private Nullable<global::System.Int64> _id_especialista;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> Actiu
        {
            get
            {
                return _Actiu;
            }
            set
            {
                this.ReportPropertyChanging("Actiu");
                this._Actiu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Actiu");
            }
        }
        private Nullable<global::System.Int32> _Actiu;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Medicament")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Medicament : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Medicament object.
        /// </summary>
        /// <param name="id_medicament">Initial value of the id_medicament property.</param>
        public static Medicament CreateMedicament(global::System.Int64 id_medicament)
        {
            Medicament medicament = new Medicament();
            medicament.id_medicament = id_medicament;
            return medicament;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 id_medicament
        {
            get
            {
                return _id_medicament;
            }
            set
            {
                if (_id_medicament != value)
                {
                    this.ReportPropertyChanging("id_medicament");
                    this._id_medicament = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_medicament");
                }
            }
        }
        private global::System.Int64 _id_medicament;
    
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
                this.ReportPropertyChanging("Nom");
                this._Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nom");
            }
        }
        private global::System.String _Nom;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Medicaments", "Receptes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Recepte> Receptes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Recepte>("LanneRixDBModel.FK_Receptes_Medicaments", "Receptes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Recepte>("LanneRixDBModel.FK_Receptes_Medicaments", "Receptes", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}

#pragma warning restore 1591
