/*
 * Defines an Entity Framework entity for the monoModel type pessoa_estado: an integer key, a byte
 * array ts and a required string estado. It also has a collection navigation to the pessoa
 * entities linked through FK_pessoa_pessoa_estado. Each setter routes a change through partial
 * hooks and the EntityObject change-reporting calls so the object context records it.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_estado")]
    public partial class pessoa_estado : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_estado object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="estado">Initial value of the estado property.</param>
        public static pessoa_estado Createpessoa_estado(global::System.Int32 id, global::System.Byte[] ts, global::System.String estado)
        {
            // All three required members are set through their setters. A key of 0 equals the new
            // object's default, so it triggers no id notifications.
            pessoa_estado pessoa_estado = new pessoa_estado();
            pessoa_estado.id = id;
            pessoa_estado.ts = ts;
            pessoa_estado.estado = estado;
            return pessoa_estado;
        }

        #endregion
        #region Primitive Properties
    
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
                // Only the key setter compares before writing; equal assignments to ts or estado
                // still report a change.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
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
                OntsChanging(value);
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
                OntsChanged();
            }
        }
        private global::System.Byte[] _ts;
        partial void OntsChanging(global::System.Byte[] value);
        partial void OntsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String estado
        {
            get
            {
                return _estado;
            }
            set
            {
                OnestadoChanging(value);
                ReportPropertyChanging("estado");
                // The false flag makes estado a required string, like ts, so SetValidValue applies
                // the non-nullable rule declared in the attribute.
                _estado = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("estado");
                OnestadoChanged();
            }
        }
        private global::System.String _estado;
        partial void OnestadoChanging(global::System.String value);
        partial void OnestadoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// DataMember includes this collection in data contract serialization, while XmlIgnore and
        /// SoapIgnore exclude it from XML and SOAP output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_estado", "pessoa")]
        public EntityCollection<pessoa> pessoa
        {
            get
            {
                // The collection is fetched from the RelationshipManager on every read, keyed by
                // relationship name and role; no field on this class holds it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_estado", "pessoa");
            }
            set
            {
                // Null is ignored; only a non-null collection reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_estado", "pessoa", value);
                }
            }
        }

        #endregion
    }
    
}
