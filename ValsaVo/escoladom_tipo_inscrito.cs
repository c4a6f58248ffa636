/*
 * Defines the escoladom_tipo_inscrito entity of the monoModel Entity Framework model, which
 * carries two required strings, tipom and tipof, and owns a collection of escoladom_inscrito. Its
 * setters report each write to the change tracker through ReportPropertyChanging and
 * ReportPropertyChanged. The inherited RelationshipManager serves the inscrito collection on each
 * access.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true on the data contract keeps the back-links from escoladom_inscrito from
    /// being written again and again during serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_tipo_inscrito")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class escoladom_tipo_inscrito : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_tipo_inscrito object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="tipom">Initial value of the tipom property.</param>
        /// <param name="tipof">Initial value of the tipof property.</param>
        public static escoladom_tipo_inscrito Createescoladom_tipo_inscrito(int id, global::System.Byte[] ts, global::System.String tipom, global::System.String tipof)
        {
            // Every scalar here is non-nullable, so the factory takes all of them; a null tipom,
            // tipof or ts fails inside its setter.
            escoladom_tipo_inscrito escoladom_tipo_inscrito = new escoladom_tipo_inscrito();
            escoladom_tipo_inscrito.id = id;
            escoladom_tipo_inscrito.ts = ts;
            escoladom_tipo_inscrito.tipom = tipom;
            escoladom_tipo_inscrito.tipof = tipof;
            return escoladom_tipo_inscrito;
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
                // The key setter fires its notifications only when the id actually differs.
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
                // The false flag forbids null, so SetValidValue rejects a null array.
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipom
        {
            get
            {
                return _tipom;
            }
            set
            {
                ReportPropertyChanging("tipom");
                // tipom and tipof are both required: the false flag rejects null, and no check
                // ties one value to the other.
                _tipom = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipom");
            }
        }
        private global::System.String _tipom;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipof
        {
            get
            {
                return _tipof;
            }
            set
            {
                ReportPropertyChanging("tipof");
                // Same rule as tipom: null is refused and every write is reported.
                _tipof = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipof");
            }
        }
        private global::System.String _tipof;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Many side of the inscrito relationship, hidden from XML and SOAP serialization; the
        /// returned EntityCollection is live, so Add and Remove on it change which inscrito rows
        /// point at this entity.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_inscrito")]
        public EntityCollection<escoladom_inscrito> escoladom_inscrito
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_inscrito");
            }
            set
            {
                // Null is ignored rather than clearing the collection; only a non-null value
                // reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_tipo_inscrito", "escoladom_inscrito", value);
                }
            }
        }

        #endregion
    }
}
