namespace LanneRix.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity keyed by Id_especialitat. Nom and Text_informatiu are both nullable.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LanneRixDBModel", Name="AllEspecialitatEF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AllEspecialitatEF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AllEspecialitatEF object.
        /// </summary>
        /// <param name="id_especialitat">Initial value of the Id_especialitat property.</param>
        public static AllEspecialitatEF CreateAllEspecialitatEF(global::System.Int64 id_especialitat)
        {
            AllEspecialitatEF allEspecialitatEF = new AllEspecialitatEF();
            allEspecialitatEF.Id_especialitat = id_especialitat;
            return allEspecialitatEF;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id_especialitat
        {
            get
            {
                return _Id_especialitat;
            }
            set
            {
                // The equality check lets the current key be reassigned on an attached entity,
                // where a real key change throws.
                if (_Id_especialitat != value)
                {
                    ReportPropertyChanging("Id_especialitat");
                    _Id_especialitat = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_especialitat");
                }
            }
        }
        private global::System.Int64 _Id_especialitat;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nom
        {
            get
            {
                return _Nom;
            }
            set
            {
                // This setter has no equality check. Assigning the same name on an attached entity
                // still marks it modified for the next SaveChanges.
                ReportPropertyChanging("Nom");
                _Nom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nom");
            }
        }
        private string _Nom;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Text_informatiu
        {
            get
            {
                return _Text_informatiu;
            }
            set
            {
                ReportPropertyChanging("Text_informatiu");
                _Text_informatiu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text_informatiu");
            }
        }
        private string _Text_informatiu;

        #endregion
    }
}
