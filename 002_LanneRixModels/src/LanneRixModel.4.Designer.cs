using System;

namespace LanneRix.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Medicament")]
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
                    id_medicamentChanging(value);
                    ReportPropertyChanging("id_medicament");
                    _id_medicament = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_medicament");
                    id_medicamentChanged();
                }
            }
        }
        private global::System.Int64 _id_medicament;
        partial void id_medicamentChanging(global::System.Int64 value);
        partial void id_medicamentChanged();
    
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
                NomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
                NomChanged();
            }
        }
        private global::System.String _Nom;
        partial void NomChanging(global::System.String value);
        partial void NomChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Medicaments", "Receptes")]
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
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Medicaments_Pacients")]
    public partial class Medicaments_Pacients : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Medicaments_Pacients object.
        /// </summary>
        /// <param name="id_Medicament">Initial value of the Id_Medicament property.</param>
        /// <param name="id_Pacient">Initial value of the Id_Pacient property.</param>
        public static Medicaments_Pacients CreateMedicaments_Pacients(global::System.Int64 id_Medicament, global::System.Int64 id_Pacient)
        {
            Medicaments_Pacients medicaments_Pacients = new Medicaments_Pacients();
            medicaments_Pacients.Id_Medicament = id_Medicament;
            medicaments_Pacients.Id_Pacient = id_Pacient;
            return medicaments_Pacients;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_Medicament
        {
            get
            {
                return _Id_Medicament;
            }
            set
            {
                if (_Id_Medicament != value)
                {
                    Id_MedicamentChanging(value);
                    ReportPropertyChanging("Id_Medicament");
                    _Id_Medicament = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Medicament");
                    Id_MedicamentChanged();
                }
            }
        }
        private global::System.Int64 _Id_Medicament;
        partial void Id_MedicamentChanging(global::System.Int64 value);
        partial void Id_MedicamentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_Pacient
        {
            get
            {
                return _Id_Pacient;
            }
            set
            {
                if (_Id_Pacient != value)
                {
                    Id_PacientChanging(value);
                    ReportPropertyChanging("Id_Pacient");
                    _Id_Pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Pacient");
                    Id_PacientChanged();
                }
            }
        }
        private global::System.Int64 _Id_Pacient;
        partial void Id_PacientChanging(global::System.Int64 value);
        partial void Id_PacientChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Pacient")]
    public partial class Pacient : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Pacient object.
        /// </summary>
        /// <param name="id_pacient">Initial value of the Id_pacient property.</param>
        public static Pacient CreatePacient(global::System.Int64 id_pacient)
        {
            Pacient pacient = new Pacient();
            pacient.Id_pacient = id_pacient;
            return pacient;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_pacient
        {
            get
            {
                return _Id_pacient;
            }
            set
            {
                if (_Id_pacient != value)
                {
                    Id_pacientChanging(value);
                    ReportPropertyChanging("Id_pacient");
                    _Id_pacient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_pacient");
                    Id_pacientChanged();
                }
            }
        }
        private global::System.Int64 _Id_pacient;
        partial void Id_pacientChanging(global::System.Int64 value);
        partial void Id_pacientChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Double> Estatura
        {
            get
            {
                return _Estatura;
            }
            set
            {
                EstaturaChanging(value);
                ReportPropertyChanging("Estatura");
                _Estatura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estatura");
                EstaturaChanged();
            }
        }
        private Nullable<global::System.Double> _Estatura;
        partial void EstaturaChanging(Nullable<global::System.Double> value);
        partial void EstaturaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Double> Pes
        {
            get
            {
                return _Pes;
            }
            set
            {
                PesChanging(value);
                ReportPropertyChanging("Pes");
                _Pes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pes");
                PesChanged();
            }
        }
        private Nullable<global::System.Double> _Pes;
        partial void PesChanging(Nullable<global::System.Double> value);
        partial void PesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Al_lergies
        {
            get
            {
                return _Al_lergies;
            }
            set
            {
                Al_lergiesChanging(value);
                ReportPropertyChanging("Al_lergies");
                _Al_lergies = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Al_lergies");
                Al_lergiesChanged();
            }
        }
        private global::System.String _Al_lergies;
        partial void Al_lergiesChanging(global::System.String value);
        partial void Al_lergiesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Altres_observacions
        {
            get
            {
                return _Altres_observacions;
            }
            set
            {
                Altres_observacionsChanging(value);
                ReportPropertyChanging("Altres_observacions");
                _Altres_observacions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Altres_observacions");
                Altres_observacionsChanged();
            }
        }
        private global::System.String _Altres_observacions;
        partial void Altres_observacionsChanging(global::System.String value);
        partial void Altres_observacionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Seguiment
        {
            get
            {
                return _Seguiment;
            }
            set
            {
                SeguimentChanging(value);
                ReportPropertyChanging("Seguiment");
                _Seguiment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Seguiment");
                SeguimentChanged();
            }
        }
        private global::System.String _Seguiment;
        partial void SeguimentChanging(global::System.String value);
        partial void SeguimentChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Pacient", "Anàlisis")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Pacient", "Anàlisis");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Pacient", "Anàlisis", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Pacient_Usuari", "Usuari")]
        public Usuari Usuari
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_Pacient", "Visites")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Visite> Visites
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Pacient", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Pacient", "Visites", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Recepte")]
    public partial class Recepte : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Recepte object.
        /// </summary>
        /// <param name="id_medicament">Initial value of the Id_medicament property.</param>
        /// <param name="id_visita">Initial value of the Id_visita property.</param>
        public static Recepte CreateRecepte(global::System.Int64 id_medicament, global::System.Int64 id_visita)
        {
            Recepte recepte = new Recepte();
            recepte.Id_medicament = id_medicament;
            recepte.Id_visita = id_visita;
            return recepte;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Id_medicament
        {
            get
            {
                return _Id_medicament;
            }
            set
            {
                if (_Id_medicament != value)
                {
                    Id_medicamentChanging(value);
                    ReportPropertyChanging("Id_medicament");
                    _Id_medicament = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_medicament");
                    Id_medicamentChanged();
                }
            }
        }
        private global::System.Int64 _Id_medicament;
        partial void Id_medicamentChanging(global::System.Int64 value);
        partial void Id_medicamentChanged();
    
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
                NomChanging(value);
                ReportPropertyChanging("Nom");
                _Nom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
                NomChanged();
            }
        }
        private global::System.String _Nom;
        partial void NomChanging(global::System.String value);
        partial void NomChanged();
    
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
                    Id_visitaChanging(value);
                    ReportPropertyChanging("Id_visita");
                    _Id_visita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_visita");
                    Id_visitaChanged();
                }
            }
        }
        private global::System.Int64 _Id_visita;
        partial void Id_visitaChanging(global::System.Int64 value);
        partial void Id_visitaChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Medicaments", "Medicaments")]
        public Medicament Medicament
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Medicament> MedicamentReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Visites", "Visites")]
        public Visite Visite
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Visite> VisiteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// There are no comments for sysdiagram in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="sysdiagram")]
    public partial class sysdiagram : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new sysdiagram object.
        /// </summary>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="principal_id">Initial value of the principal_id property.</param>
        /// <param name="diagram_id">Initial value of the diagram_id property.</param>
        public static sysdiagram Createsysdiagram(global::System.String name, global::System.Int32 principal_id, global::System.Int32 diagram_id)
        {
            sysdiagram sysdiagram = new sysdiagram();
            sysdiagram.name = name;
            sysdiagram.principal_id = principal_id;
            sysdiagram.diagram_id = diagram_id;
            return sysdiagram;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for name in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                nameChanging(value);
                ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                nameChanged();
            }
        }
        private global::System.String _name;
        partial void nameChanging(global::System.String value);
        partial void nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                principal_idChanging(value);
                ReportPropertyChanging("principal_id");
                _principal_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("principal_id");
                principal_idChanged();
            }
        }
        private global::System.Int32 _principal_id;
        partial void principal_idChanging(global::System.Int32 value);
        partial void principal_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                if (_diagram_id != value)
                {
                    diagram_idChanging(value);
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                    diagram_idChanged();
                }
            }
        }
        private global::System.Int32 _diagram_id;
        partial void diagram_idChanging(global::System.Int32 value);
        partial void diagram_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> version
        {
            get
            {
                return _version;
            }
            set
            {
                versionChanging(value);
                ReportPropertyChanging("version");
                _version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                versionChanged();
            }
        }
        private Nullable<global::System.Int32> _version;
        partial void versionChanging(Nullable<global::System.Int32> value);
        partial void versionChanged();
    
        /// <summary>
        /// There are no comments for definition in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] definition
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_definition);
            }
            set
            {
                definitionChanging(value);
                ReportPropertyChanging("definition");
                _definition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("definition");
                definitionChanged();
            }
        }
        private global::System.Byte[] _definition;
        partial void definitionChanging(global::System.Byte[] value);
        partial void definitionChanged();

        #endregion

    }

    #endregion
    
}
