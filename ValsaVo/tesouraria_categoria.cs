using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_categoria")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tesouraria_categoria : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objecto tesouraria_categoria.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade id.</param>
        /// <param name="ts">Valor inicial da propriedade ts.</param>
        /// <param name="id_parent">Valor inicial da propriedade id_parent.</param>
        /// <param name="id_tipo_lancamento">Valor inicial da propriedade id_tipo_lancamento.</param>
        /// <param name="nome">Valor inicial da propriedade nome.</param>
        /// <param name="activo">Valor inicial da propriedade activo.</param>
        public static tesouraria_categoria Createtesouraria_categoria(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_parent, global::System.Int32 id_tipo_lancamento, global::System.String nome, global::System.Boolean activo)
        {
            // Only scalar properties are set and no navigation reference is linked, so a new
            // category starts with no tipo object attached. Every one of these properties is
            // non-nullable. A null nome or ts makes the factory throw through the setters.
            tesouraria_categoria tesouraria_categoria = new tesouraria_categoria();
            tesouraria_categoria.id = id;
            tesouraria_categoria.ts = ts;
            tesouraria_categoria.id_parent = id_parent;
            tesouraria_categoria.id_tipo_lancamento = id_tipo_lancamento;
            tesouraria_categoria.nome = nome;
            tesouraria_categoria.activo = activo;
            return tesouraria_categoria;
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
                // The key setter compares before reporting, so assigning the same id raises no
                // notifications. Entity Framework rejects a reported change to the key of an
                // attached entity. A factory call with id 0 on a new object reports nothing, since
                // 0 is already the field's value.
                if (_id != value)
                {
                    // Changing must be reported before the field is overwritten, so the change
                    // tracker can still read the original value.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;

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
                // Unlike id, this setter reports a change even when the new value equals the old
                // one. The other non-key setters behave the same way.
                ReportPropertyChanging("ts");
                // With the second argument false, a null ts raises an exception instead of being
                // stored.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_parent
        {
            get
            {
                return _id_parent;
            }
            set
            {
                // This class has no navigation property for id_parent, so the parent is reached
                // only through this id.
                ReportPropertyChanging("id_parent");
                _id_parent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_parent");
            }
        }
        private global::System.Int32 _id_parent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_tipo_lancamento
        {
            get
            {
                return _id_tipo_lancamento;
            }
            set
            {
                ReportPropertyChanging("id_tipo_lancamento");
                _id_tipo_lancamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_tipo_lancamento");
            }
        }
        private global::System.Int32 _id_tipo_lancamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // A null nome raises an exception here, in line with IsNullable=false.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean activo
        {
            get
            {
                return _activo;
            }
            set
            {
                ReportPropertyChanging("activo");
                _activo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activo");
            }
        }
        private global::System.Boolean _activo;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_tipo_lancamento")]
        public tesouraria_tipo_lancamento tesouraria_tipo_lancamento
        {
            get
            {
                // Value is null when the tipo has not been loaded into the context. Inside a LINQ
                // to Entities query, as in TesourariaMapa.btVer_Click, this path is translated
                // into the query and needs no loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_tipo_lancamento>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_tipo_lancamento").Value;
            }
            // Assigning null removes the link to the tipo.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_tipo_lancamento>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_tipo_lancamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_tipo_lancamento> tesouraria_tipo_lancamentoReference
        {
            get
            {
                // The relationship and role names are looked up in the model metadata at run time,
                // so they must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_tipo_lancamento>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_tipo_lancamento");
            }
            set
            {
                // Null is ignored, so this setter never clears the tipo reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_tipo_lancamento>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_tipo_lancamento", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_lancamento")]
        public EntityCollection<tesouraria_lancamento> tesouraria_lancamento
        {
            get
            {
                // Holds only the entries already loaded into the context, so an empty collection
                // does not show that the category has no entries. Call Load on it to fetch them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_lancamento");
            }
            set
            {
                // Null is ignored, so the collection can be initialized but never replaced with
                // null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_lancamento", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
