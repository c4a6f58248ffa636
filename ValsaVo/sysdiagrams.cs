/*
 * Entity Framework entity with a required integer key, diagram_id, and a required string, name.
 * Both setters wrap the store in ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker records modifications for SaveChanges.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// SQL Server's diagram table, kept in the model only because monoEntities names the set. No
    /// code reads or writes it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="sysdiagrams")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysdiagrams : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                // Unlike the name setter, the key setter reports only when the value differs, so
                // re-assigning the same diagram_id leaves the entity unchanged.
                if (_diagram_id != value)
                {
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                }
            }
        }
        private global::System.Int32 _diagram_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Passing false declares name non-nullable, so a null makes SetValidValue throw
                // before _name is replaced.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    }
}
