/*
 * Entity Framework entity with two required scalar columns: id as the key, and nome. Each setter
 * reports the change to the object's change tracker before and after storing the value, which is
 * how SaveChanges finds modified rows.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A resource of the secretariat agenda: a key and a name. secretaria_agenda_appointment.ResourceID
    /// holds the id, with no relationship in the model.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="secretaria_agenda_resource")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class secretaria_agenda_resource : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality guard means assigning the current key again reports nothing, so
                // only a real key change goes through the tracker.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                // The false argument marks nome as not nullable, so SetValidValue rejects null by
                // throwing instead of storing it.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    }
}
