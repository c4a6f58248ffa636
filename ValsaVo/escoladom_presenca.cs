/*
 * Holds one escoladom_presenca entity of the monoModel Entity Framework model: a presenca flag
 * recorded for one escoladom_aula, optionally tied to one escoladom_inscrito, and owning a
 * collection of escoladom_material_presente. Scalar setters wrap each write in
 * ReportPropertyChanging and ReportPropertyChanged so the object context can track it. The aula
 * and inscrito references and the material collection are fetched from the inherited
 * RelationshipManager on every access rather than stored in fields. The static factory requires
 * id_aula but not id_inscrito, so a new presenca starts with id_inscrito null.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Serializable and DataContract(IsReference=true) let the object graph, including the links
    /// back from aula and inscrito, be serialized with each entity written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_presenca")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class escoladom_presenca : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_presenca object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_aula">Initial value of the id_aula property.</param>
        /// <param name="presenca">Initial value of the presenca property.</param>
        public static escoladom_presenca Createescoladom_presenca(int id, global::System.Byte[] ts, int id_aula, bool presenca)
        {
            // Fills the four non-nullable scalars; id_inscrito is left at null, its default.
            escoladom_presenca escoladom_presenca = new escoladom_presenca();
            escoladom_presenca.id = id;
            escoladom_presenca.ts = ts;
            escoladom_presenca.id_aula = id_aula;
            escoladom_presenca.presenca = presenca;
            return escoladom_presenca;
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
                // Only a changed key is reported, so setting id to its current value does nothing.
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
                // Non-nullable byte array: the false flag makes SetValidValue refuse null.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_aula
        {
            get
            {
                return _id_aula;
            }
            set
            {
                ReportPropertyChanging("id_aula");
                // Reports every write even when id_aula is unchanged, unlike the key setter.
                _id_aula = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_aula");
            }
        }
        private int _id_aula;
    
        /// <summary>
        /// Nullable&lt;int&gt; mirrors IsNullable=true, so null means no inscrito id is set; the
        /// value-type overload of SetValidValue takes no null flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_inscrito
        {
            get
            {
                return _id_inscrito;
            }
            set
            {
                ReportPropertyChanging("id_inscrito");
                _id_inscrito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_inscrito");
            }
        }
        private Nullable<int> _id_inscrito;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool presenca
        {
            get
            {
                return _presenca;
            }
            set
            {
                ReportPropertyChanging("presenca");
                // presenca is a plain bool, so it is always true or false, with no third unknown
                // state.
                _presenca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("presenca");
            }
        }
        private bool _presenca;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XML and SOAP serializers ignore it; data contracts keep it.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_presenca_escoladom_aula", "escoladom_aula")]
        public escoladom_aula escoladom_aula
        {
            get
            {
                // Returns the aula held by the reference, or null when none is set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_aula>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_aula").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_aula>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_aula").Value = value;
            }
        }
        /// <summary>
        /// Hands out the EntityReference itself for loading or inspection; Browsable(false) keeps
        /// it off designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_aula> escoladom_aulaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_aula>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_aula");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the aula.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_aula>("monoModel.FK_escoladom_presenca_escoladom_aula", "escoladom_aula", value);
                }
            }
        }

        /// <summary>
        /// Matches the nullable id_inscrito, so a null related inscrito is a normal state here.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_presenca_escoladom_inscrito", "escoladom_inscrito")]
        public escoladom_inscrito escoladom_inscrito
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_inscrito>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_inscrito").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_inscrito>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_inscrito").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_inscrito> escoladom_inscritoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_inscrito>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_inscrito");
            }
            set
            {
                // As with the aula reference, null is dropped rather than passed on.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_inscrito>("monoModel.FK_escoladom_presenca_escoladom_inscrito", "escoladom_inscrito", value);
                }
            }
        }
    
        /// <summary>
        /// Live collection of escoladom_material_presente rows tied to this presenca; Add and
        /// Remove on the returned EntityCollection change the relationship.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_presente_escoladom_presenca", "escoladom_material_presente")]
        public EntityCollection<escoladom_material_presente> escoladom_material_presente
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_material_presente>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_material_presente");
            }
            set
            {
                // A null collection is ignored; only a real one is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_material_presente>("monoModel.FK_escoladom_material_presente_escoladom_presenca", "escoladom_material_presente", value);
                }
            }
        }

        #endregion
    }
}
