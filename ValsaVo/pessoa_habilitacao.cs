/*
 * Defines an Entity Framework entity for the monoModel type pessoa_habilitacao, holding an integer
 * key, a byte array ts and a required string habilitacao. A collection navigation reaches pessoa
 * entities through FK_pessoa_pessoa_habilitacao. Setters call the partial hooks and the
 * EntityObject ReportPropertyChanging and ReportPropertyChanged methods around each write so that
 * change tracking sees every edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_habilitacao")]
    public partial class pessoa_habilitacao : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_habilitacao object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="habilitacao">Initial value of the habilitacao property.</param>
        public static pessoa_habilitacao Createpessoa_habilitacao(global::System.Int32 id, global::System.Byte[] ts, global::System.String habilitacao)
        {
            // Only the required id, ts and habilitacao are parameters, and they are assigned
            // through the setters. A new object's id field already equals 0, so passing 0 skips
            // the id notifications.
            pessoa_habilitacao pessoa_habilitacao = new pessoa_habilitacao();
            pessoa_habilitacao.id = id;
            pessoa_habilitacao.ts = ts;
            pessoa_habilitacao.habilitacao = habilitacao;
            return pessoa_habilitacao;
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
                // The inequality test exists only on the key. Re-assigning an unchanged ts or
                // habilitacao still runs the full notification sequence.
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
        public global::System.String habilitacao
        {
            get
            {
                return _habilitacao;
            }
            set
            {
                OnhabilitacaoChanging(value);
                ReportPropertyChanging("habilitacao");
                // The false flag matches IsNullable=false, so SetValidValue handles habilitacao as
                // a required string, the same as ts.
                _habilitacao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("habilitacao");
                OnhabilitacaoChanged();
            }
        }
        private global::System.String _habilitacao;
        partial void OnhabilitacaoChanging(global::System.String value);
        partial void OnhabilitacaoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Serialized by the data contract serializer through DataMember; XmlIgnore and SoapIgnore
        /// leave it out of XML and SOAP output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_habilitacao", "pessoa")]
        public EntityCollection<pessoa> pessoa
        {
            get
            {
                // The RelationshipManager supplies the collection on each access, using the
                // relationship name from the attribute and the role pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa");
            }
            set
            {
                // Assigning null changes nothing; a non-null collection is passed on to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa", value);
                }
            }
        }

        #endregion
    }
    
}
