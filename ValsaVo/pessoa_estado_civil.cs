/*
 * Defines an Entity Framework entity for the monoModel type pessoa_estado_civil: an integer key, a
 * byte array ts and a required string estado_civil. It has a one-to-many navigation to pessoa
 * through FK_pessoa_pessoa_estado_civil. Each scalar change passes through a partial Changing hook
 * and ReportPropertyChanging, then SetValidValue, ReportPropertyChanged and a partial Changed
 * hook, in that order.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_estado_civil")]
    public partial class pessoa_estado_civil : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_estado_civil object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="estado_civil">Initial value of the estado_civil property.</param>
        public static pessoa_estado_civil Createpessoa_estado_civil(global::System.Int32 id, global::System.Byte[] ts, global::System.String estado_civil)
        {
            // The factory covers exactly the three non-nullable members and writes them through
            // the setters, so hooks run. An id of 0 matches the default field value and raises
            // nothing.
            pessoa_estado_civil pessoa_estado_civil = new pessoa_estado_civil();
            pessoa_estado_civil.id = id;
            pessoa_estado_civil.ts = ts;
            pessoa_estado_civil.estado_civil = estado_civil;
            return pessoa_estado_civil;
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
                // Guard on the key only: setting id from 3 to 3 is a no-op with no notifications,
                // whereas ts and estado_civil always report.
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
        public global::System.String estado_civil
        {
            get
            {
                return _estado_civil;
            }
            set
            {
                Onestado_civilChanging(value);
                ReportPropertyChanging("estado_civil");
                // Passing false declares estado_civil non-nullable, matching its attribute, so
                // SetValidValue validates the value under that rule before storing it.
                _estado_civil = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("estado_civil");
                Onestado_civilChanged();
            }
        }
        private global::System.String _estado_civil;
        partial void Onestado_civilChanging(global::System.String value);
        partial void Onestado_civilChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The collection takes part in data contract serialization through DataMember but is
        /// skipped by XML and SOAP serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_estado_civil", "pessoa")]
        public EntityCollection<pessoa> pessoa
        {
            get
            {
                // No backing field exists; each read goes to the RelationshipManager with the
                // relationship name and the role pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa");
            }
            set
            {
                // A null value is dropped without effect; a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa", value);
                }
            }
        }

        #endregion
    }
    
}
