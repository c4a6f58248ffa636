/*
 * Defines an Entity Framework entity for the monoModel type pessoa_relacao, which links records
 * through three single-valued navigations. Two of them are separate relationships to pessoa,
 * FK_pessoa_relacao_pessoa and FK_pessoa_relacao_pessoa1, and the third goes to
 * pessoa_tipo_relacao. Scalars are an integer key, a byte array ts, required id_pessoa and
 * id_relacao, optional id_de_pessoa, optional strings profissao and nome_pessoa, and a required
 * data_pessoa. Each navigation appears both as the entity and as its EntityReference, and both
 * forms read the same reference. Setters follow the hook, report, validate, report, hook sequence
 * that EntityObject change tracking relies on.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ValsaVo
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_relacao")]
    public partial class pessoa_relacao : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new pessoa_relacao object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_pessoa">Initial value of the id_pessoa property.</param>
        /// <param name="id_relacao">Initial value of the id_relacao property.</param>
        /// <param name="data_pessoa">Initial value of the data_pessoa property.</param>
        public static pessoa_relacao Createpessoa_relacao(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_pessoa, global::System.Int32 id_relacao, global::System.DateTime data_pessoa)
        {
            // Only the non-nullable members are parameters, so id_de_pessoa, profissao and
            // nome_pessoa start as null. Values are assigned through the setters, so hooks and
            // notifications fire for each one.
            pessoa_relacao pessoa_relacao = new pessoa_relacao();
            pessoa_relacao.id = id;
            pessoa_relacao.ts = ts;
            pessoa_relacao.id_pessoa = id_pessoa;
            pessoa_relacao.id_relacao = id_relacao;
            pessoa_relacao.data_pessoa = data_pessoa;
            return pessoa_relacao;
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
                // The key setter is the only one with an inequality test. Setting id to its
                // current value, say 12 to 12, leaves hooks and notifications silent.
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
                // False marks ts non-nullable, matching the attribute, so SetValidValue checks it
                // under that rule.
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
        public global::System.Int32 id_pessoa
        {
            get
            {
                return _id_pessoa;
            }
            set
            {
                Onid_pessoaChanging(value);
                ReportPropertyChanging("id_pessoa");
                // Int32 has no null, so no nullability flag is passed. Contrast id_de_pessoa
                // below, which may hold null.
                _id_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_pessoa");
                Onid_pessoaChanged();
            }
        }
        private global::System.Int32 _id_pessoa;
        partial void Onid_pessoaChanging(global::System.Int32 value);
        partial void Onid_pessoaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> id_de_pessoa
        {
            get
            {
                return _id_de_pessoa;
            }
            set
            {
                Onid_de_pessoaChanging(value);
                ReportPropertyChanging("id_de_pessoa");
                // id_de_pessoa is Nullable<Int32>, so null is a valid state here, in agreement
                // with IsNullable=true on the attribute; the Nullable overload of SetValidValue is
                // used.
                _id_de_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_de_pessoa");
                Onid_de_pessoaChanged();
            }
        }
        private Nullable<global::System.Int32> _id_de_pessoa;
        partial void Onid_de_pessoaChanging(Nullable<global::System.Int32> value);
        partial void Onid_de_pessoaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_relacao
        {
            get
            {
                return _id_relacao;
            }
            set
            {
                Onid_relacaoChanging(value);
                ReportPropertyChanging("id_relacao");
                _id_relacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_relacao");
                Onid_relacaoChanged();
            }
        }
        private global::System.Int32 _id_relacao;
        partial void Onid_relacaoChanging(global::System.Int32 value);
        partial void Onid_relacaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String profissao
        {
            get
            {
                return _profissao;
            }
            set
            {
                OnprofissaoChanging(value);
                ReportPropertyChanging("profissao");
                // The true flag permits null for profissao, and nome_pessoa below uses the same
                // rule. Both remain null after the factory unless set.
                _profissao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("profissao");
                OnprofissaoChanged();
            }
        }
        private global::System.String _profissao;
        partial void OnprofissaoChanging(global::System.String value);
        partial void OnprofissaoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nome_pessoa
        {
            get
            {
                return _nome_pessoa;
            }
            set
            {
                Onnome_pessoaChanging(value);
                ReportPropertyChanging("nome_pessoa");
                _nome_pessoa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome_pessoa");
                Onnome_pessoaChanged();
            }
        }
        private global::System.String _nome_pessoa;
        partial void Onnome_pessoaChanging(global::System.String value);
        partial void Onnome_pessoaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_pessoa
        {
            get
            {
                return _data_pessoa;
            }
            set
            {
                Ondata_pessoaChanging(value);
                ReportPropertyChanging("data_pessoa");
                // data_pessoa is a DateTime value type and required by its attribute, so it always
                // carries a value, with the default DateTime if never assigned.
                _data_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_pessoa");
                Ondata_pessoaChanged();
            }
        }
        private global::System.DateTime _data_pessoa;
        partial void Ondata_pessoaChanging(global::System.DateTime value);
        partial void Ondata_pessoaChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization by the ignore attributes but kept in data
        /// contract serialization through DataMember; the same holds for pessoa1 and
        /// pessoa_tipo_relacao.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa", "pessoa")]
        public pessoa pessoa
        {
            get
            {
                // Returns the Value of the FK_pessoa_relacao_pessoa reference. The setter writes
                // that Value directly with no null check, unlike pessoaReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa", "pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa", "pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<pessoa> pessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa", "pessoa");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the reference; non-null values go
                // to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa", "pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// This is a second relationship to the same pessoa type. It shares the role name pessoa
        /// but is told apart by the relationship name FK_pessoa_relacao_pessoa1, so pessoa and
        /// pessoa1 can point at different entities.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa1", "pessoa")]
        public pessoa pessoa1
        {
            get
            {
                // Only the relationship string separates this from the pessoa property; exchanging
                // the two strings would swap which link each property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<pessoa> pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa");
            }
            set
            {
                // Same null rule as pessoaReference: a null value leaves the reference as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to pessoa_tipo_relacao through its own relationship, with the role named
        /// pessoa_tipo_relacao rather than pessoa.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_tipo_relacao")]
        public pessoa_tipo_relacao pessoa_tipo_relacao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_tipo_relacao").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_tipo_relacao").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers by Browsable(false). It exposes the EntityReference for
        /// pessoa_tipo_relacao, the same one whose Value the property above reads and writes.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<pessoa_tipo_relacao> pessoa_tipo_relacaoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_tipo_relacao");
            }
            set
            {
                // A null assignment is skipped, so the existing reference stays in place; a
                // non-null one is initialized through the RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_tipo_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_tipo_relacao", value);
                }
            }
        }

        #endregion
    }
    
}
