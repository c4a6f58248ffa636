/*
 * Defines an Entity Framework entity for the monoModel type pessoa_batismo. It holds an integer
 * key, a byte array ts, a required date and four optional strings, plus a one-to-many navigation
 * to pessoa entities. Every scalar setter runs the same sequence so the object context can track
 * the edit: a partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The
 * navigation has no backing field and goes through the RelationshipManager by the relationship
 * name FK_pessoa_pessoa_batismo. DataContract with IsReference set makes data contract
 * serialization keep shared instances as references.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_batismo")]
    public partial class pessoa_batismo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_batismo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="data">Initial value of the data property.</param>
        public static pessoa_batismo Createpessoa_batismo(global::System.Int32 id, global::System.Byte[] ts, global::System.DateTime data)
        {
            // Assignment goes through the public setters rather than the fields, so hooks and
            // change notifications fire. Only the three non-nullable members are set, and igreja,
            // pastor, observacao and local stay null. For an id of 0 the id setter sees no change,
            // because the new field already holds 0, and raises nothing.
            pessoa_batismo pessoa_batismo = new pessoa_batismo();
            pessoa_batismo.id = id;
            pessoa_batismo.ts = ts;
            pessoa_batismo.data = data;
            return pessoa_batismo;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter skips equal values. Assigning 7 when _id is already 7 runs
                // no hooks and reports no change. The other setters report even an unchanged
                // value.
                if (_id != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, while the old value is
                    // still stored. With no partial implementation the call does nothing.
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
                // The false flag declares ts non-nullable, matching IsNullable=false on the
                // attribute, so SetValidValue checks it under that rule before the field is
                // written.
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
        public global::System.DateTime data
        {
            get
            {
                return _data;
            }
            set
            {
                OndataChanging(value);
                ReportPropertyChanging("data");
                // DateTime is a value type and can never be null, so the overload without a
                // nullability flag is used.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String igreja
        {
            get
            {
                return _igreja;
            }
            set
            {
                OnigrejaChanging(value);
                ReportPropertyChanging("igreja");
                // The true flag marks igreja as nullable, the same rule used for pastor,
                // observacao and local below.
                _igreja = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("igreja");
                OnigrejaChanged();
            }
        }
        private global::System.String _igreja;
        partial void OnigrejaChanging(global::System.String value);
        partial void OnigrejaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pastor
        {
            get
            {
                return _pastor;
            }
            set
            {
                OnpastorChanging(value);
                ReportPropertyChanging("pastor");
                _pastor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pastor");
                OnpastorChanged();
            }
        }
        private global::System.String _pastor;
        partial void OnpastorChanging(global::System.String value);
        partial void OnpastorChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                OnobservacaoChanging(value);
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
                OnobservacaoChanged();
            }
        }
        private global::System.String _observacao;
        partial void OnobservacaoChanging(global::System.String value);
        partial void OnobservacaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String local
        {
            get
            {
                return _local;
            }
            set
            {
                OnlocalChanging(value);
                ReportPropertyChanging("local");
                _local = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("local");
                OnlocalChanged();
            }
        }
        private global::System.String _local;
        partial void OnlocalChanging(global::System.String value);
        partial void OnlocalChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization.
        /// DataMember still includes it in data contract serialization, where the class's
        /// IsReference setting preserves shared references.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_batismo", "pessoa")]
        public EntityCollection<pessoa> pessoa
        {
            get
            {
                // Each read asks the RelationshipManager for the collection by qualified
                // relationship name and target role, so nothing on this class caches it. Both
                // strings must stay in step with the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_batismo", "pessoa");
            }
            set
            {
                // A null assignment is ignored rather than clearing the collection. A non-null
                // collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_batismo", "pessoa", value);
                }
            }
        }

        #endregion
    }
    
}
