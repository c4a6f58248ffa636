/*
 * Defines a change-tracked Entity Framework entity mapped to the "cargo" type of the monoModel
 * conceptual model. It holds an integer key, a byte-array ts and a required text cargo1, plus
 * optional funcao and observacao texts, a nullable activo flag and a collection of related
 * pessoa_cargo entities. Every scalar setter stores the value between ReportPropertyChanging and
 * ReportPropertyChanged, so the context's change tracker and any PropertyChanged listeners see the
 * edit. The navigation collection is kept by the RelationshipManager rather than in a field.
 * Instances are usually built with Createcargo and then queued through monoEntities.AddTocargos.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="cargo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class cargo : EntityObject
    {
        /// <summary>
        /// Sets only the three non-nullable members, in the order id, ts, cargo1. A null required
        /// value makes its setter throw, so Createcargo(1, null, "x") fails at ts before cargo1 is
        /// assigned. The optional members start out null.
        /// </summary>
        public static cargo Createcargo(global::System.Int32 id, global::System.Byte[] ts, global::System.String cargo1)
        {
            cargo cargo = new cargo();
            cargo.id = id;
            cargo.ts = ts;
            cargo.cargo1 = cargo1;
            return cargo;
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
                // Skips both notifications when the current key is assigned again, so an unchanged
                // id is never reported as a key modification.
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
                // GetValidValue returns a copy of the stored array, so editing the returned bytes
                // does not change the entity; assign a new array to record a change.
                return StructuralObject.GetValidValue(_ts);
            }
            set
            {
                ReportPropertyChanging("ts");
                // Passing false makes a null array throw, matching IsNullable=false. There is no
                // equality check here, so any assignment, even of identical bytes, is reported as
                // a change.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String cargo1
        {
            get
            {
                return _cargo1;
            }
            set
            {
                ReportPropertyChanging("cargo1");
                _cargo1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cargo1");
            }
        }
        private global::System.String _cargo1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String funcao
        {
            get
            {
                return _funcao;
            }
            set
            {
                ReportPropertyChanging("funcao");
                // true lets funcao be cleared to null, unlike cargo1, which passes false.
                _funcao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("funcao");
            }
        }
        private global::System.String _funcao;
    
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
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private global::System.String _observacao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> activo
        {
            get
            {
                return _activo;
            }
            set
            {
                ReportPropertyChanging("activo");
                // activo has three states: true, false and null.
                _activo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activo");
            }
        }
        private Nullable<global::System.Boolean> _activo;
    
        /// <summary>
        /// The collection is left out of XML and SOAP serialization but kept for data contract
        /// serialization. IsReference=true on the class lets the cargo to pessoa_cargo cycle be
        /// written as references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_cargo_cargo", "pessoa_cargo")]
        public EntityCollection<pessoa_cargo> pessoa_cargo
        {
            get
            {
                // Each read asks the relationship manager for the collection, using the
                // namespace-qualified association name and the target role; the collection is not
                // cached in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa_cargo>("monoModel.FK_pessoa_cargo_cargo", "pessoa_cargo");
            }
            set
            {
                // A null assignment is ignored, which leaves the existing related collection in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa_cargo>("monoModel.FK_pessoa_cargo_cargo", "pessoa_cargo", value);
                }
            }
        }
    }
}
