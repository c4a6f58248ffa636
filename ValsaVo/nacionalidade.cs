using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ValsaVo
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="nacionalidade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nacionalidade : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nacionalidade object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="nacionalidade1">Initial value of the nacionalidade1 property.</param>
        /// <param name="codigo">Initial value of the codigo property.</param>
        public static nacionalidade Createnacionalidade(global::System.Int32 id, global::System.Byte[] ts, global::System.String nacionalidade1, global::System.String codigo)
        {
            // Sets every property the model marks non-nullable, so the object starts in a state
            // the store accepts. A null ts, nacionalidade1 or codigo makes its setter throw a
            // ConstraintException before the object is returned. The three pessoa collections
            // start empty and need no argument here.
            nacionalidade nacionalidade = new nacionalidade();
            nacionalidade.id = id;
            nacionalidade.ts = ts;
            nacionalidade.nacionalidade1 = nacionalidade1;
            nacionalidade.codigo = codigo;
            return nacionalidade;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // id is the entity key, and the change tracker rejects a key change on an attached
                // entity that is not newly added. Skipping the report when the value is unchanged
                // lets callers assign the same id again without error. The other setters have no
                // such guard and report a change even for an equal value.
                if (_id != value)
                {
                    OnidChanging(value);
                    // This must run before the field is assigned so the tracker can capture the
                    // old value. The string must match the model property name exactly.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // false rejects null with a ConstraintException, matching IsNullable=false on the
                // attribute above.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
                OntsChanged();
            }
        }
        private global::System.Byte[] _ts;
        partial void OntsChanging(global::System.Byte[] value);
        partial void OntsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nacionalidade1
        {
            get
            {
                return _nacionalidade1;
            }
            set
            {
                Onnacionalidade1Changing(value);
                ReportPropertyChanging("nacionalidade1");
                _nacionalidade1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nacionalidade1");
                Onnacionalidade1Changed();
            }
        }
        private global::System.String _nacionalidade1;
        partial void Onnacionalidade1Changing(global::System.String value);
        partial void Onnacionalidade1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                OncodigoChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("codigo");
                OncodigoChanged();
            }
        }
        private global::System.String _codigo;
        partial void OncodigoChanging(global::System.String value);
        partial void OncodigoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade", "pessoa")]
        public EntityCollection<pessoa> pessoa
        {
            get
            {
                // The relationship name and role here must match those on pessoa.nacionalidade. If
                // only one end is renamed, the two sides no longer share an association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade", "pessoa");
            }
            set
            {
                // A null value is ignored, so a deserializer that supplies no collection leaves
                // the relationship manager's own collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade", "pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade1", "pessoa")]
        public EntityCollection<pessoa> pessoa1
        {
            get
            {
                // This is a separate association from the pessoa property above, so a pessoa
                // appears here only through FK_pessoa_nacionalidade1. Its inverse is
                // pessoa.nacionalidade1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade1", "pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade1", "pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade2", "pessoa")]
        public EntityCollection<pessoa> pais_origem
        {
            get
            {
                // Despite the name, this is the inverse of pessoa.nacionalidade2 through
                // FK_pessoa_nacionalidade2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade2", "pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_nacionalidade2", "pessoa", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
