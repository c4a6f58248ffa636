namespace ValsaVo
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity mapped to monoModel.escoladom_material_presente. One row pairs an id_presenca with an
    /// id_material and records presente for that pair. Nothing in this class stops two rows with
    /// the same pair. IsReference=true keeps object identity when serialized with its related
    /// entities.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_material_presente")]
    [DataContractAttribute(IsReference=true)]

    /// <summary>
    /// There are no comments for monoModel.escoladom_material_presente in the schema.
    /// </summary>

    [Serializable()]
    public class escoladom_material_presente : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_material_presente object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_presenca">Initial value of the id_presenca property.</param>
        /// <param name="id_material">Initial value of the id_material property.</param>
        /// <param name="presente">Initial value of the presente property.</param>
        public static escoladom_material_presente Createescoladom_material_presente(int id, byte[] ts, int id_presenca, int id_material, bool presente)
        {
            // Every non-key column is non-nullable, so every property is a parameter. Both
            // navigation references start empty.
            return new escoladom_material_presente
            {
                id = id, 
                ts = ts, 
                id_presenca = id_presenca, 
                id_material = id_material, 
                presente = presente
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
                // Only the key setter ignores an unchanged value. The Entity Framework rejects a
                // real change to the key of an attached entity.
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
                if ((_ts != null))
                {
                    // The getter copies the stored bytes on each read, so callers cannot alter the
                    // entity through the result. Two reads compared with == are always unequal;
                    // compare contents instead.
                    return ((byte[])(_ts.Clone()));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // This setter and the other non-key setters report a change even for an equal
                // value, so such an assignment still marks the property modified.
                ReportPropertyChanging("ts");
                // The false argument rejects null, in line with IsNullable=false.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private byte[] _ts;
        
    
        /// <summary>
        /// There are no comments for Property id_presenca in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_presenca
        {
            get
            {
                return _id_presenca;
            }
            set
            {
                ReportPropertyChanging("id_presenca");
                _id_presenca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_presenca");
            }
        }
        private int _id_presenca;
        
    
        /// <summary>
        /// There are no comments for Property id_material in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_material
        {
            get
            {
                return _id_material;
            }
            set
            {
                ReportPropertyChanging("id_material");
                _id_material = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_material");
            }
        }
        private int _id_material;
        
    
        /// <summary>
        /// There are no comments for Property presente in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool presente
        {
            get
            {
                return _presente;
            }
            set
            {
                ReportPropertyChanging("presente");
                // presente is a plain bool with no third state. A row built without it reads as
                // false.
                _presente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("presente");
            }
        }
        private bool _presente;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for escoladom_material in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_presente_escoladom_material", "escoladom_material")]
        public escoladom_material escoladom_material
        {
            get
            {
                // This reference and id_material describe the same link. It can read null while
                // id_material is set, if the escoladom_material has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for escoladom_material in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_material> escoladom_materialReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material");
            }
            set
            {
                // A null assignment is skipped, so this setter cannot clear the link; assign null
                // to escoladom_material for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_presente_escoladom_material", "escoladom_material", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for escoladom_presenca in the schema.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_presente_escoladom_presenca", "escoladom_presenca")]
        public escoladom_presenca escoladom_presenca
        {
            get
            {
                // The same rule holds as for escoladom_material: this can be null while
                // id_presenca has a value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_presenca>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_presenca").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_presenca>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_presenca").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for escoladom_presenca in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_presenca> escoladom_presencaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_presenca>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_presenca");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_presenca>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_presenca", value);
                }
            }
        }
        #endregion

    }
}
