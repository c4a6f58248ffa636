/*
 * Defines the change-tracked "config_igreja" entity of monoModel: an integer key, a required
 * byte-array ts and an optional byte-array logo. The setters report each change to the change
 * tracker around the assignment. Createconfig_igreja builds an instance with only the required
 * members.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="config_igreja")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class config_igreja : EntityObject
    {
        /// <summary>
        /// logo is the only optional member, so it is left null here and can be set afterwards.
        /// </summary>
        public static config_igreja Createconfig_igreja(global::System.Int32 id, global::System.Byte[] ts)
        {
            config_igreja config_igreja = new config_igreja();
            config_igreja.id = id;
            config_igreja.ts = ts;
            return config_igreja;
        }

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
        public global::System.Byte[] ts
        {
            get
            {
                return StructuralObject.GetValidValue(_ts);
            }
            set
            {
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] logo
        {
            get
            {
                // As with ts, the getter hands back a copy, so edits to the returned array are not
                // tracked; assign a new array to change logo.
                return StructuralObject.GetValidValue(_logo);
            }
            set
            {
                ReportPropertyChanging("logo");
                // true lets logo be set to null, whereas ts passes false and throws on null.
                _logo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logo");
            }
        }
        private global::System.Byte[] _logo;
    }
}
