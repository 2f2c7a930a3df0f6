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
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="Medicaments_Pacients")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Medicaments_Pacients : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Medicaments_Pacients object.
        /// </summary>
        /// <param name="id_Medicament">Initial value of the Id_Medicament property.</param>
        /// <param name="id_Pacient">Initial value of the Id_Pacient property.</param>
        public static Medicaments_Pacients CreateMedicaments_Pacients(global::System.Int64 id_Medicament, global::System.Int64 id_Pacient)
        {
            // The two ids together form the key, so two objects with the same pair stand for the
            // same link. This class has no navigation properties, so the medicine and the patient
            // are reached only through these ids.
            Medicaments_Pacients medicaments_Pacients = new Medicaments_Pacients();
            medicaments_Pacients.Id_Medicament = id_Medicament;
            medicaments_Pacients.Id_Pacient = id_Pacient;
            return medicaments_Pacients;
        }

        #endregion
        #region Primitive Properties
        private global::System.Int64 _Id_Medicament;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_Medicament
        {
            get
            {
                return _Id_Medicament;
            }
            set
            {
                // Reassigning the same id raises no events. Both ids are part of the key, so
                // Entity Framework refuses a change once the object is tracked.
                if (_Id_Medicament != value)
                {
                    ReportPropertyChanging("Id_Medicament");
                    _Id_Medicament = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Medicament");
                }
            }
        }
        private global::System.Int64 _Id_Pacient;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Id_Pacient");
                    _Id_Pacient = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Pacient");
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
