namespace ValsaVo
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity mapped to monoModel.escoladom_aula. IsReference=true makes the data contract
    /// serializer keep object identity. The cycle from this entity to its escoladom_presenca rows
    /// and back is then written once instead of recursing. descricao is the only nullable column.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_aula")]
    [DataContractAttribute(IsReference=true)]

    /// <summary>
    /// There are no comments for monoModel.escoladom_aula in the schema.
    /// </summary>

    [Serializable()]
    public class escoladom_aula : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_aula object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_turma">Initial value of the id_turma property.</param>
        /// <param name="titulo">Initial value of the titulo property.</param>
        /// <param name="id_periodo">Initial value of the id_periodo property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="aberto">Initial value of the aberto property.</param>
        public static escoladom_aula Createescoladom_aula(int id, byte[] ts, int id_turma, string titulo, int id_periodo, global::System.DateTime data, bool aberto)
        {
            // Only the non-nullable properties are parameters, so descricao stays null and both
            // navigation references stay empty until set. Each value goes through its property
            // setter, so a null titulo fails here rather than later.
            return new escoladom_aula
            {
                id = id, 
                ts = ts, 
                id_turma = id_turma, 
                titulo = titulo, 
                id_periodo = id_periodo, 
                data = data, 
                aberto = aberto
            };
        }

        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter skips notification when the value is unchanged, so
                // reassigning the same id to a tracked entity does nothing. The Entity Framework
                // rejects a real change to the key of an attached entity.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
        
    
        /// <summary>
        /// There are no comments for Property ts in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] ts
        {
            get
            {
                // Every read hands out a fresh copy of the stored array. Changing the returned
                // array never changes the entity. Two reads compared with == are never equal, even
                // for identical bytes, so compare element by element. A null stored value comes
                // back as null.
                if ((_ts != null))
                {
                    return ((byte[])(_ts.Clone()));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Like every non-key setter here, this reports a change even when the new value
                // equals the old one. That assignment still marks the property as modified.
                ReportPropertyChanging("ts");
                // The false argument rejects null, in line with IsNullable=false.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private byte[] _ts;
        
    
        /// <summary>
        /// There are no comments for Property id_turma in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_turma
        {
            get
            {
                return _id_turma;
            }
            set
            {
                ReportPropertyChanging("id_turma");
                _id_turma = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_turma");
            }
        }
        private int _id_turma;
        
    
        /// <summary>
        /// There are no comments for Property titulo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string titulo
        {
            get
            {
                return _titulo;
            }
            set
            {
                ReportPropertyChanging("titulo");
                // The false argument refuses null: StructuralObject.SetValidValue throws a
                // ConstraintException for a null titulo. An empty string is accepted.
                _titulo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("titulo");
            }
        }
        private string _titulo;
        
    
        /// <summary>
        /// There are no comments for Property descricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
    
        /// <summary>
        /// There are no comments for Property id_periodo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_periodo
        {
            get
            {
                return _id_periodo;
            }
            set
            {
                ReportPropertyChanging("id_periodo");
                _id_periodo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_periodo");
            }
        }
        private int _id_periodo;
        
    
        /// <summary>
        /// There are no comments for Property data in the schema.
        /// </summary>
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
                ReportPropertyChanging("data");
                // DateTime is a value type, so an entity built without a data value holds
                // DateTime.MinValue, never null.
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;
        
    
        /// <summary>
        /// There are no comments for Property aberto in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool aberto
        {
            get
            {
                return _aberto;
            }
            set
            {
                ReportPropertyChanging("aberto");
                _aberto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aberto");
            }
        }
        private bool _aberto;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for escoladom_turma in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_aula_escoladom_turma", "escoladom_turma")]
        public escoladom_turma escoladom_turma
        {
            // This is the object side of the link that id_turma holds as a number, reached through
            // FK_escoladom_aula_escoladom_turma. The getter can return null while id_turma is set,
            // when the related escoladom_turma has not been loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_turma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_turma").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for escoladom_turma in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_turma> escoladom_turmaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_turma");
            }
            set
            {
                // A null assignment is ignored. This setter can hand over an existing reference
                // object, as a serializer does through the DataMember, but it cannot clear one;
                // set escoladom_turma to null for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_turma>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_turma", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for escoladom_presenca in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_presenca_escoladom_aula", "escoladom_presenca")]
        public EntityCollection<escoladom_presenca> escoladom_presenca
        {
            get
            {
                // Returns the tracked collection for FK_escoladom_presenca_escoladom_aula. An aula
                // with no presenca rows yields an empty collection, not null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_presenca>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_presenca");
            }
            set
            {
                // Null is ignored here as well, so an existing collection is never replaced by
                // nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_presenca>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_presenca", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for escoladom_periodo in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_aula_escoladom_periodo", "escoladom_periodo")]
        public escoladom_periodo escoladom_periodo
        {
            get
            {
                // The same rule holds as for escoladom_turma: this can be null while id_periodo
                // has a value, if the periodo has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_periodo>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_periodo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_periodo>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_periodo").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for escoladom_periodo in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_periodo> escoladom_periodoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_periodo>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_periodo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_periodo>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_periodo", value);
                }
            }
        }
        #endregion

    }
}
