/*
 * Represents one row of the escoladom_material_turma entity in the monoModel Entity Framework
 * model, tying one escoladom_material to one escoladom_turma with an activo flag. Scalar values
 * live in private fields, and every write sits between ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker records it. The navigation
 * properties keep no fields of their own. Each access asks the RelationshipManager inherited from
 * EntityObject for the reference named by relationship and role. The static factory sets each
 * non-nullable property through those same setters before the instance goes to any context.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// EdmEntityTypeAttribute binds the class to the model's entity type. DataContract with
    /// IsReference=true writes each object once and refers back to it afterwards, so the cycles
    /// formed through navigation properties serialize without repeating.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_material_turma")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class escoladom_material_turma : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_material_turma object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_turma">Initial value of the id_turma property.</param>
        /// <param name="id_material">Initial value of the id_material property.</param>
        /// <param name="activo">Initial value of the activo property.</param>
        public static escoladom_material_turma Createescoladom_material_turma(int id, global::System.Byte[] ts, int id_turma, int id_material, bool activo)
        {
            // Assigns through the public setters rather than the fields, so the values pass the
            // same null checks and change notifications as later edits; nothing here attaches the
            // new object to a context.
            escoladom_material_turma escoladom_material_turma = new escoladom_material_turma();
            escoladom_material_turma.id = id;
            escoladom_material_turma.ts = ts;
            escoladom_material_turma.id_turma = id_turma;
            escoladom_material_turma.id_material = id_material;
            escoladom_material_turma.activo = activo;
            return escoladom_material_turma;
        }
        #region Primitive Properties
    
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
                // Only a different key triggers the notification pair, so assigning 7 over 7 fires
                // nothing; the other setters in this class report every write even when the value
                // is the same.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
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
                ReportPropertyChanging("ts");
                // The false argument declares ts non-nullable, so SetValidValue rejects a null
                // array instead of storing it.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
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
                // id_turma is stored as a plain int beside the escoladom_turma navigation property
                // below; this setter touches only the field.
                _id_turma = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_turma");
            }
        }
        private int _id_turma;
    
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool activo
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
        private bool _activo;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// SoapIgnore and XmlIgnore keep the related material out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization, where IsReference handles the
        /// back-reference.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_turma_escoladom_material", "escoladom_material")]
        public escoladom_material escoladom_material
        {
            get
            {
                // Returns the related entity held by the reference, which is null until one is set
                // or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for callers that need to load or inspect the
        /// relationship rather than the entity; Browsable(false) hides it from designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_material> escoladom_materialReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material");
            }
            set
            {
                // A null assignment is ignored, leaving the current reference in place; only a
                // non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_material>("monoModel.FK_escoladom_material_turma_escoladom_material", "escoladom_material", value);
                }
            }
        }

        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_turma_escoladom_turma", "escoladom_turma")]
        public escoladom_turma escoladom_turma
        {
            get
            {
                // Same pattern as escoladom_material above, over the turma relationship; the
                // relationship and role strings here must match those in the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_turma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_turma").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_turma> escoladom_turmaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_turma");
            }
            set
            {
                // Null is ignored here too, so this setter cannot clear the turma relationship;
                // assigning null to escoladom_turma sets the reference's Value instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_turma", value);
                }
            }
        }
    
        #endregion
    }
}
