using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanneRix.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Pacient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Pacient : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Pacient object.
        /// </summary>
        /// <param name="id_pacient">Initial value of the Id_pacient property.</param>
        public static Pacient CreatePacient(global::System.Int64 id_pacient)
        {
            // Only the key is set. Height, weight and the text fields stay null until assigned,
            // since all of them are nullable.
            Pacient pacient = new Pacient();
            pacient.Id_pacient = id_pacient;
            return pacient;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int64 _Id_pacient;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Id_pacient");
                    _Id_pacient = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_pacient");
                }
            }
        }
        /// <summary>
        /// Null means no height is recorded. The setter checks no range, so any double, including
        /// negative values or NaN, is stored as given.
        /// </summary>
        private Nullable<global::System.Double> _Estatura;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Estatura
        {
            get
            {
                return _Estatura;
            }
            set
            {
                // Non-key setters have no equality guard, so every assignment reports a change,
                // even one with the same value.
                ReportPropertyChanging("Estatura");
                _Estatura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estatura");
            }
        }
        /// <summary>
        /// Pes follows the same rules as Estatura: null means not recorded, and there is no range
        /// check.
        /// </summary>
        private Nullable<global::System.Double> _Pes;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Pes
        {
            get
            {
                return _Pes;
            }
            set
            {
                ReportPropertyChanging("Pes");
                _Pes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pes");
            }
        }
        /// <summary>
        /// Passing true to SetValidValue lets a null allergy list be stored instead of throwing.
        /// </summary>
        private global::System.String _Al_lergies;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Al_lergies
        {
            get
            {
                return _Al_lergies;
            }
            set
            {
                ReportPropertyChanging("Al_lergies");
                _Al_lergies = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Al_lergies");
            }
        }
        private global::System.String _Altres_observacions;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Altres_observacions
        {
            get
            {
                return _Altres_observacions;
            }
            set
            {
                ReportPropertyChanging("Altres_observacions");
                _Altres_observacions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Altres_observacions");
            }
        }
        /// <summary>
        /// Seguiment is free text with the same null rule as the other string fields.
        /// </summary>
        private global::System.String _Seguiment;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Seguiment
        {
            get
            {
                return _Seguiment;
            }
            set
            {
                ReportPropertyChanging("Seguiment");
                _Seguiment = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Seguiment");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Anàlisis_Pacient", "Anàlisis")]
        public EntityCollection<Anàlisis> Anàlisis
        {
            get
            {
                // The relationship and role names contain an accented letter and must match the
                // model text character for character.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Pacient", "Anàlisis");
            }
            set
            {
                // A null collection is ignored; the existing analyses stay linked.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Anàlisis>("LanneRixDBModel.FK_Anàlisis_Pacient", "Anàlisis", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Pacient_Usuari", "Usuari")]
        public Usuari Usuari
        {
            get
            {
                // Returns null when there is no linked user or it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari").Value;
            }
            // Assigning null here removes the link to the user. UsuariReference, by contrast,
            // ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari");
            }
            set
            {
                // Null is ignored, so this setter can never clear the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Pacient_Usuari", "Usuari", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Visites_Pacient", "Visites")]
        public EntityCollection<Visite> Visites
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Pacient", "Visites");
            }
            set
            {
                // A null collection is ignored; the existing visits stay linked.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Visite>("LanneRixDBModel.FK_Visites_Pacient", "Visites", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
