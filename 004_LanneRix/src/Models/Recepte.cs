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
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Recepte")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Recepte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Recepte object.
        /// </summary>
        /// <param name="id_medicament">Initial value of the Id_medicament property.</param>
        /// <param name="id_visita">Initial value of the Id_visita property.</param>
        public static Recepte CreateRecepte(global::System.Int64 id_medicament, global::System.Int64 id_visita)
        {
            // The key is the medicine id plus the visit id, so a visit holds at most one Recepte
            // per medicine. A second one for the same pair collides on the key.
            Recepte recepte = new Recepte();
            recepte.Id_medicament = id_medicament;
            recepte.Id_visita = id_visita;
            return recepte;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Id_medicament and Id_visita are scalars held next to the Medicament and Visite
        /// navigation properties. Nothing in this class copies one into the other.
        /// </summary>
        private global::System.Int64 _Id_medicament;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Id_medicament");
                    _Id_medicament = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_medicament");
                }
            }
        }
        /// <summary>
        /// Nom is stored separately from Medicament.Nom and is never filled from it here. Null is
        /// allowed.
        /// </summary>
        private global::System.String _Nom;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
            }
        }
        private global::System.Int64 _Id_visita;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Id_visita");
                    _Id_visita = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_visita");
                }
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
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Medicaments", "Medicaments")]
        public Medicament Medicament
        {
            get
            {
                // "Medicaments" is the medicine end of FK_Receptes_Medicaments, and
                // Medicament.Receptes uses the "Receptes" end. Both strings must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments").Value;
            }
            // Assigning null removes the link to the medicine. MedicamentReference ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Medicament> MedicamentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Medicament>("LanneRixDBModel.FK_Receptes_Medicaments", "Medicaments", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Visites", "Visites")]
        public Visite Visite
        {
            get
            {
                // "Visites" is the visit end of FK_Receptes_Visites and must match the model text
                // exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites").Value;
            }
            // Assigning null removes the link to the visit. VisiteReference ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Visite> VisiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites");
            }
            set
            {
                // Null is ignored, so this setter never clears the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Visite>("LanneRixDBModel.FK_Receptes_Visites", "Visites", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
