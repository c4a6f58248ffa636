/*
 * Defines an Entity Framework entity for the monoModel type pessoa_cargo, with all properties
 * non-nullable: an integer key, a byte array ts, integers id_pessoa and id_cargo, and the dates
 * data_inicio and data_fim. Two single-valued navigations, to cargo and to pessoa, are each
 * exposed twice: as the related entity itself and as the EntityReference that wraps it. Both forms
 * are resolved through the RelationshipManager by relationship name. Scalar setters follow the
 * Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed hook
 * sequence that lets the object context track edits.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_cargo")]
    public partial class pessoa_cargo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_cargo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_pessoa">Initial value of the id_pessoa property.</param>
        /// <param name="id_cargo">Initial value of the id_cargo property.</param>
        /// <param name="data_inicio">Initial value of the data_inicio property.</param>
        /// <param name="data_fim">Initial value of the data_fim property.</param>
        public static pessoa_cargo Createpessoa_cargo(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_pessoa, global::System.Int32 id_cargo, global::System.DateTime data_inicio, global::System.DateTime data_fim)
        {
            // Every property of this entity is required, so the factory takes all six values. It
            // assigns them through the setters, so each assignment raises change notifications,
            // except an id equal to the field's starting 0.
            pessoa_cargo pessoa_cargo = new pessoa_cargo();
            pessoa_cargo.id = id;
            pessoa_cargo.ts = ts;
            pessoa_cargo.id_pessoa = id_pessoa;
            pessoa_cargo.id_cargo = id_cargo;
            pessoa_cargo.data_inicio = data_inicio;
            pessoa_cargo.data_fim = data_fim;
            return pessoa_cargo;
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
                // Equal-value guard on the key: writing the same id twice notifies only once. The
                // remaining setters in this class have no such guard.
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
                // Passing false marks ts non-nullable, in line with IsNullable=false above, so
                // SetValidValue checks it under that rule.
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
        public global::System.Int32 id_pessoa
        {
            get
            {
                return _id_pessoa;
            }
            set
            {
                Onid_pessoaChanging(value);
                ReportPropertyChanging("id_pessoa");
                // Int32 cannot be null, so the single-argument overload is used; this setter
                // applies no range check to the value.
                _id_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_pessoa");
                Onid_pessoaChanged();
            }
        }
        private global::System.Int32 _id_pessoa;
        partial void Onid_pessoaChanging(global::System.Int32 value);
        partial void Onid_pessoaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_cargo
        {
            get
            {
                return _id_cargo;
            }
            set
            {
                Onid_cargoChanging(value);
                ReportPropertyChanging("id_cargo");
                _id_cargo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_cargo");
                Onid_cargoChanged();
            }
        }
        private global::System.Int32 _id_cargo;
        partial void Onid_cargoChanging(global::System.Int32 value);
        partial void Onid_cargoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_inicio
        {
            get
            {
                return _data_inicio;
            }
            set
            {
                Ondata_inicioChanging(value);
                ReportPropertyChanging("data_inicio");
                _data_inicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_inicio");
                Ondata_inicioChanged();
            }
        }
        private global::System.DateTime _data_inicio;
        partial void Ondata_inicioChanging(global::System.DateTime value);
        partial void Ondata_inicioChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_fim
        {
            get
            {
                return _data_fim;
            }
            set
            {
                Ondata_fimChanging(value);
                ReportPropertyChanging("data_fim");
                // data_fim is set on its own; this setter does not compare it with data_inicio.
                _data_fim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_fim");
                Ondata_fimChanged();
            }
        }
        private global::System.DateTime _data_fim;
        partial void Ondata_fimChanging(global::System.DateTime value);
        partial void Ondata_fimChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The getter unwraps the EntityReference's Value and returns whatever the reference
        /// currently holds. The setter writes Value directly with no null filter, unlike
        /// cargoReference below.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_cargo_cargo", "cargo")]
        public cargo cargo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cargo>("monoModel.FK_pessoa_cargo_cargo", "cargo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cargo>("monoModel.FK_pessoa_cargo_cargo", "cargo").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference wrapper from property grids and design-time
        /// binding. The wrapper is the handle for loading or inspecting the relationship, while
        /// cargo yields the object itself.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<cargo> cargoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cargo>("monoModel.FK_pessoa_cargo_cargo", "cargo");
            }
            set
            {
                // Null is ignored, so this setter can replace the reference object but cannot
                // remove it. A non-null value goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cargo>("monoModel.FK_pessoa_cargo_cargo", "cargo", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_cargo_pessoa", "pessoa")]
        public pessoa pessoa
        {
            get
            {
                // Same pattern as cargo, for FK_pessoa_cargo_pessoa. pessoa and pessoaReference
                // read the same EntityReference, so a change made through one is visible through
                // the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_cargo_pessoa", "pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_cargo_pessoa", "pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<pessoa> pessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_cargo_pessoa", "pessoa");
            }
            set
            {
                // As with cargoReference, a null assignment leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa>("monoModel.FK_pessoa_cargo_pessoa", "pessoa", value);
                }
            }
        }

        #endregion
    }
    
}
