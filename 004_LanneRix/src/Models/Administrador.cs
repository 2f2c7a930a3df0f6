namespace LanneRix.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity for Administrador. IsReference=true makes DataContract serialization write shared
    /// objects once and refer to them, so the Usuari link cannot loop during serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Administrador")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Administrador : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Administrador object.
        /// </summary>
        /// <param name="id_administrador">Initial value of the Id_administrador property.</param>
        public static Administrador CreateAdministrador(global::System.Int64 id_administrador)
        {
            // The factory sets only the key; all other state starts at its default.
            Administrador administrador = new Administrador();
            administrador.Id_administrador = id_administrador;
            return administrador;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_administrador
        {
            get
            {
                return _Id_administrador;
            }
            set
            {
                // Once the entity is attached, changing a key property throws. The equality check
                // lets code reassign the current key without error or change tracking.
                if (_Id_administrador != value)
                {
                    ReportPropertyChanging("Id_administrador");
                    _Id_administrador = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_administrador");
                }
            }
        }
        private global::System.Int64 _Id_administrador;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Follows FK_Administrador_Usuari. When unloaded, reading it issues a lazy query through
        /// the owning context. XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization;
        /// DataMember keeps it in DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LanneRixDBModel", "FK_Administrador_Usuari", "Usuari")]
        [SoapIgnore()]
        public Usuari Usuari
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Usuari> UsuariReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari");
            }
            set
            {
                // A null assignment is ignored, so setting null leaves the existing reference in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Usuari>("LanneRixDBModel.FK_Administrador_Usuari", "Usuari", value);
                }
            }
        }

        #endregion
    }
}
