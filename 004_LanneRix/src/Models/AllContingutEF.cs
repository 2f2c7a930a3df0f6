namespace LanneRix.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity keyed by Id_contingut, with a single nullable text field.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllContingutEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AllContingutEF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AllContingutEF object.
        /// </summary>
        /// <param name="id_contingut">Initial value of the Id_contingut property.</param>
        public static AllContingutEF CreateAllContingutEF(global::System.Int64 id_contingut)
        {
            AllContingutEF allContingutEF = new AllContingutEF();
            allContingutEF.Id_contingut = id_contingut;
            return allContingutEF;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_contingut
        {
            get
            {
                return _Id_contingut;
            }
            set
            {
                // The equality check lets the current key be reassigned on an attached entity,
                // where a real key change throws.
                if (_Id_contingut != value)
                {
                    ReportPropertyChanging("Id_contingut");
                    _Id_contingut = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_contingut");
                }
            }
        }
        private global::System.Int64 _Id_contingut;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Text_info
        {
            get
            {
                return _Text_info;
            }
            set
            {
                ReportPropertyChanging("Text_info");
                // Null is accepted. Any assignment, even of the same text, marks the property
                // modified.
                _Text_info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_info");
            }
        }
        private string _Text_info;

        #endregion
    }
}
