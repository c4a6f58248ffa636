namespace ValsaVo
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity mapped to monoModel.escoladom_inscrito. It links one pessoa to one escoladom_turma
    /// with one escoladom_tipo_inscrito, each held both as an id column and as a navigation
    /// property. IsReference=true keeps object identity across the cycle with escoladom_presenca
    /// during data contract serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_inscrito")]
    [DataContractAttribute(IsReference=true)]

    /// <summary>
    /// There are no comments for monoModel.escoladom_inscrito in the schema.
    /// </summary>

    [Serializable()]
    public class escoladom_inscrito : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_inscrito object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_pessoa">Initial value of the id_pessoa property.</param>
        /// <param name="id_turma">Initial value of the id_turma property.</param>
        /// <param name="data_inicio">Initial value of the data_inicio property.</param>
        /// <param name="id_tipo_inscrito">Initial value of the id_tipo_inscrito property.</param>
        public static escoladom_inscrito Createescoladom_inscrito(int id, byte[] ts, int id_pessoa, int id_turma, global::System.DateTime data_inicio, int id_tipo_inscrito)
        {
            // data_fim is the one property not taken here; it starts as null. All other columns
            // are non-nullable, so each needs a value from the caller.
            return new escoladom_inscrito
            {
                id = id, 
                ts = ts, 
                id_pessoa = id_pessoa, 
                id_turma = id_turma, 
                data_inicio = data_inicio, 
                id_tipo_inscrito = id_tipo_inscrito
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
                // The equality check lets the same id be assigned again without raising change
                // events. The Entity Framework rejects an actual change to the key of an attached
                // entity.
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
                // Each read returns a new copy of the stored array. Editing the result leaves the
                // entity unchanged. Two reads compared with == are never equal even for the same
                // bytes, so compare contents element by element.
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
                // Unlike id, this setter and the other non-key setters always report a change,
                // even for an equal value, so the property is still marked modified.
                ReportPropertyChanging("ts");
                // The false argument rejects null, in line with IsNullable=false.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private byte[] _ts;
        
    
        /// <summary>
        /// There are no comments for Property id_pessoa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_pessoa
        {
            get
            {
                return _id_pessoa;
            }
            set
            {
                ReportPropertyChanging("id_pessoa");
                _id_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_pessoa");
            }
        }
        private int _id_pessoa;
        
    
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
        /// There are no comments for Property data_inicio in the schema.
        /// </summary>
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
                ReportPropertyChanging("data_inicio");
                // DateTime cannot be null, so an inscrito built without data_inicio holds
                // DateTime.MinValue.
                _data_inicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_inicio");
            }
        }
        private global::System.DateTime _data_inicio;
        
    
        /// <summary>
        /// There are no comments for Property data_fim in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> data_fim
        {
            get
            {
                return _data_fim;
            }
            set
            {
                ReportPropertyChanging("data_fim");
                // data_fim is the only nullable date, and Createescoladom_inscrito leaves it null.
                // Lifted comparisons treat null as unknown. With data_fim null, both data_fim <
                // data_inicio and data_fim >= data_inicio are false, so check HasValue before
                // relying on either.
                _data_fim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_fim");
            }
        }
        private Nullable<global::System.DateTime> _data_fim;
        
    
        /// <summary>
        /// There are no comments for Property id_tipo_inscrito in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_tipo_inscrito
        {
            get
            {
                return _id_tipo_inscrito;
            }
            set
            {
                ReportPropertyChanging("id_tipo_inscrito");
                _id_tipo_inscrito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_tipo_inscrito");
            }
        }
        private int _id_tipo_inscrito;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for escoladom_turma in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_escoladom_turma", "escoladom_turma")]
        public escoladom_turma escoladom_turma
        {
            get
            {
                // The numeric id_turma and this object describe the same link. This getter can
                // return null while id_turma is set, if the related escoladom_turma has not been
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_turma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_turma").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_turma");
            }
            set
            {
                // A null assignment is skipped. This setter can hand over an existing reference
                // object, for example during deserialization, but cannot clear the link; assign
                // null to escoladom_turma instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_turma>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_turma", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for pessoa in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_pessoa", "pessoa")]
        public pessoa pessoa
        {
            get
            {
                // The same applies to id_pessoa and this reference: it may read null while the id
                // is set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_escoladom_inscrito_pessoa", "pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_escoladom_inscrito_pessoa", "pessoa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for pessoa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa> pessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_escoladom_inscrito_pessoa", "pessoa");
            }
            set
            {
                // Null is ignored, as for the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa>("monoModel.FK_escoladom_inscrito_pessoa", "pessoa", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for escoladom_presenca in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_presenca_escoladom_inscrito", "escoladom_presenca")]
        public EntityCollection<escoladom_presenca> escoladom_presenca
        {
            get
            {
                // Returns the tracked collection for FK_escoladom_presenca_escoladom_inscrito. It
                // is empty, not null, when no presenca rows are related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_presenca>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_presenca");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_presenca>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_presenca", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for escoladom_tipo_inscrito in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_tipo_inscrito")]
        public escoladom_tipo_inscrito escoladom_tipo_inscrito
        {
            get
            {
                // The same loading rule holds as for turma and pessoa: this may be null while
                // id_tipo_inscrito has a value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_tipo_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_tipo_inscrito").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_tipo_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_tipo_inscrito").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for escoladom_tipo_inscrito in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_tipo_inscrito> escoladom_tipo_inscritoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_tipo_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_tipo_inscrito");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_tipo_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_tipo_inscrito", value);
                }
            }
        }
        #endregion

    }
}
