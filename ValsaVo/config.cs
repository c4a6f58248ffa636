/*
 * Defines the change-tracked "config" entity of monoModel, which holds an integer key, a
 * byte-array ts and two required strings, nome and valor. Each setter reports the change before
 * and after storing the value, so the context's change tracker records it. Createconfig fills
 * every required member in one call.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="config")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class config : EntityObject
    {
        /// <summary>
        /// All four parameters map to non-nullable properties, so a null ts, nome or valor makes
        /// the matching setter throw. The returned entity therefore has every member set. It is not
        /// tracked by any context until it is passed to AddToconfig.
        /// </summary>
        public static config Createconfig(global::System.Int32 id, global::System.Byte[] ts, global::System.String nome, global::System.String valor)
        {
            config config = new config();
            config.id = id;
            config.ts = ts;
            config.nome = nome;
            config.valor = valor;
            return config;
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
                // Only a different key triggers the notifications; assigning the current id does
                // nothing.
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
                // Returns a copy of the stored bytes rather than the array itself.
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
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String valor
        {
            get
            {
                return _valor;
            }
            set
            {
                ReportPropertyChanging("valor");
                // false rejects null, so neither valor nor nome can be cleared to null once set.
                _valor = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("valor");
            }
        }
        private global::System.String _valor;
    }
}
