using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LanneRix.Models
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Medicament")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Medicament : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Medicament object.
        /// </summary>
        /// <param name="id_medicament">Initial value of the id_medicament property.</param>
        public static Medicament CreateMedicament(global::System.Int64 id_medicament)
        {
            // Only the key is set here. Nom stays null until assigned, which the model allows.
            Medicament medicament = new Medicament();
            medicament.id_medicament = id_medicament;
            return medicament;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int64 _id_medicament;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id_medicament
        {
            get
            {
                return _id_medicament;
            }
            set
            {
                // Assigning the same key again raises no change events. Entity Framework refuses a
                // different key value once the entity is tracked, unless it is still being added.
                if (_id_medicament != value)
                {
                    ReportPropertyChanging("id_medicament");
                    _id_medicament = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_medicament");
                }
            }
        }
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
                // Nom has no equality guard, so assigning an equal string still reports a change
                // and marks the property modified.
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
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
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Receptes_Medicaments", "Receptes")]
        public EntityCollection<Recepte> Receptes
        {
            get
            {
                // The relationship and role names must match the model text exactly. This end is
                // "Receptes"; Recepte uses the "Medicaments" end of the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Recepte>("LanneRixDBModel.FK_Receptes_Medicaments", "Receptes");
            }
            set
            {
                // Assigning null is ignored and the current collection stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Recepte>("LanneRixDBModel.FK_Receptes_Medicaments", "Receptes", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
