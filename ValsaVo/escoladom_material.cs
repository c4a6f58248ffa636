using System.Data.Objects.DataClasses;

namespace ValsaVo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_material")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class escoladom_material : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new escoladom_material object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="activo">Initial value of the activo property.</param>
        public static escoladom_material Createescoladom_material(global::System.Int32 id, global::System.Byte[] ts, global::System.String nome, global::System.String descricao, global::System.Boolean activo)
        {
            // The factory sends each value through its property setter. A null ts, nome or
            // descricao therefore throws here, just as a later assignment would. The new object
            // belongs to no context until it is added to one.
            escoladom_material escoladom_material = new escoladom_material();
            escoladom_material.id = id;
            escoladom_material.ts = ts;
            escoladom_material.nome = nome;
            escoladom_material.descricao = descricao;
            escoladom_material.activo = activo;
            return escoladom_material;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // An equal key skips both notifications. The Entity Framework throws when the key
                // of an attached entity really changes, so assigning the current id again does no
                // harm.
                if (_id != value)
                {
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] ts
        {
            get
            {
                // GetValidValue returns a copy of the stored array. Writes into the result do not
                // reach the entity, and two reads are separate arrays, so compare their contents.
                return StructuralObject.GetValidValue(_ts);
            }
            set
            {
                // Unlike the key setter, this one reports a change even for an equal value.
                // Changing must run before the field write and Changed after it, because the
                // tracker records the original value between the two calls.
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                // The false argument makes a null name throw instead of being stored, in line with
                // IsNullable=false. Null is the only value rejected; no length check is made here.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }
        private global::System.String _nome;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean activo
        {
            get
            {
                return _activo;
            }
            set
            {
                ReportPropertyChanging("activo");
                // activo is a plain bool, so an instance built without the factory reads as
                // inactive until it is set.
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_presente_escoladom_material", "escoladom_material_presente")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<escoladom_material_presente> escoladom_material_presente
        {
            get
            {
                // The relationship name must match the one used by
                // escoladom_material_presente.escoladom_material, because both ends describe one
                // link. The collection holds only related rows that are loaded or attached, so it
                // can be empty while rows exist in the database.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_material_presente>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material_presente");
            }
            set
            {
                // A null assignment is skipped, so this setter never clears the collection. A
                // non-null one, such as a collection restored by the data-contract serializer, is
                // handed to the relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_material_presente>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material_presente", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_turma_escoladom_material", "escoladom_material_turma")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<escoladom_material_turma> escoladom_material_turma
        {
            get
            {
                // The relationship name matches escoladom_material_turma.escoladom_material. As
                // above, the collection shows only loaded or attached rows.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_material_turma>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material_turma");
            }
            set
            {
                // Null is ignored here as well, so assigning null leaves the existing collection
                // in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_material_turma>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material_turma", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
