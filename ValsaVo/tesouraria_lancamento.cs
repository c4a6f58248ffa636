namespace ValsaVo
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for monoModel.tesouraria_lancamento in the schema.
    /// </summary>
    /// <KeyProperties>
    /// id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_lancamento")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tesouraria_lancamento : EntityObject
    {
        /// <summary>
        /// Create a new tesouraria_lancamento object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_categoria">Initial value of the id_categoria property.</param>
        /// <param name="id_caixa">Initial value of the id_caixa property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="id_utilizador">Initial value of the id_utilizador property.</param>
        public static tesouraria_lancamento Createtesouraria_lancamento(int id, byte[] ts, int id_categoria, int id_caixa, string descricao, decimal valor, global::System.DateTime data, int id_utilizador)
        {
            // Only the non-nullable properties are parameters. id_pessoa and id_metodo_pagamento
            // stay null and no navigation property is set, so a new entry starts with no person
            // and no payment method. The class serializes with IsReference=true, so the cycle from
            // entry to payment method and back to its entries is written as references instead of
            // recursing.
            tesouraria_lancamento tesouraria_lancamento = new tesouraria_lancamento();
            tesouraria_lancamento.id = id;
            tesouraria_lancamento.ts = ts;
            tesouraria_lancamento.id_categoria = id_categoria;
            tesouraria_lancamento.id_caixa = id_caixa;
            tesouraria_lancamento.descricao = descricao;
            tesouraria_lancamento.valor = valor;
            tesouraria_lancamento.data = data;
            tesouraria_lancamento.id_utilizador = id_utilizador;
            return tesouraria_lancamento;
        }
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for id in the schema.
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
                // Only the key setter compares before reporting. Re-assigning the same id does
                // nothing, while Entity Framework rejects a reported change to the key of an
                // entity attached to a context. The factory passes the id through this check, so
                // passing 0 to a new object raises no notifications, since 0 is already the
                // field's value.
                if (_id != value)
                {
                    // ReportPropertyChanging must run before the field is overwritten, so the
                    // change tracker can still read the original value. ReportPropertyChanged
                    // after the write records the change and raises PropertyChanged.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
        
        /// <summary>
        /// There are no comments for ts in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] ts
        {
            get
            {
                return StructuralObject.GetValidValue(_ts);
            }
            set
            {
                // Unlike id, this setter and the other non-key setters report a change even when
                // the new value equals the old one. So every assignment on a tracked entry reaches
                // the change tracker.
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private byte[] _ts;
        
        /// <summary>
        /// There are no comments for id_categoria in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_categoria
        {
            get
            {
                return _id_categoria;
            }
            set
            {
                ReportPropertyChanging("id_categoria");
                _id_categoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_categoria");
            }
        }
        private int _id_categoria;
        
        /// <summary>
        /// There are no comments for id_caixa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_caixa
        {
            get
            {
                return _id_caixa;
            }
            set
            {
                ReportPropertyChanging("id_caixa");
                _id_caixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_caixa");
            }
        }
        private int _id_caixa;
        
        /// <summary>
        /// There are no comments for descricao in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // With the second argument false, a null description raises an exception instead
                // of being stored, in line with IsNullable=false on this property.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
        
        /// <summary>
        /// There are no comments for valor in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // No range check is made here, so zero and negative amounts are stored as given.
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
            }
        }
        private decimal _valor;
        
        /// <summary>
        /// There are no comments for id_pessoa in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_pessoa
        {
            get
            {
                return _id_pessoa;
            }
            // Null means the entry is not tied to any person. The factory leaves it null.
            set
            {
                ReportPropertyChanging("id_pessoa");
                _id_pessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_pessoa");
            }
        }
        private Nullable<int> _id_pessoa;
        
        /// <summary>
        /// There are no comments for data in the schema.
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
                // No range check is made here; any DateTime, including its time of day, is stored
                // as given.
                ReportPropertyChanging("data");
                _data = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
            }
        }
        private global::System.DateTime _data;
        
        /// <summary>
        /// There are no comments for id_utilizador in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_utilizador
        {
            get
            {
                return _id_utilizador;
            }
            set
            {
                ReportPropertyChanging("id_utilizador");
                _id_utilizador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_utilizador");
            }
        }
        private int _id_utilizador;
        
        /// <summary>
        /// There are no comments for id_metodo_pagamento in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_metodo_pagamento
        {
            get
            {
                return _id_metodo_pagamento;
            }
            // Null means no payment method is recorded for the entry. The factory leaves it null.
            set
            {
                ReportPropertyChanging("id_metodo_pagamento");
                _id_metodo_pagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_metodo_pagamento");
            }
        }
        private Nullable<int> _id_metodo_pagamento;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for pessoa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_pessoa", "pessoa")]
        public pessoa pessoa
        {
            get
            {
                // Value is null when no person is linked, and also when the linked person has not
                // been loaded into the context. Check id_pessoa to tell the two cases apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_tesouraria_lancamento_pessoa", "pessoa").Value;
            }
            // Assigning null here removes the link to the person.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_tesouraria_lancamento_pessoa", "pessoa").Value = value;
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
                // Returns the reference object even when no person is linked. Calling Load on it
                // fetches the related row on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa>("monoModel.FK_tesouraria_lancamento_pessoa", "pessoa");
            }
            set
            {
                // Null is ignored, so this setter can never unlink the person. Clear the link
                // through the pessoa property instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa>("monoModel.FK_tesouraria_lancamento_pessoa", "pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for tesouraria_caixa in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_caixa")]
        public tesouraria_caixa tesouraria_caixa
        {
            get
            {
                // Value is null when the cash box has not been loaded into the context, even
                // though id_caixa is always set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_caixa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_caixa").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for tesouraria_caixa in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_caixa> tesouraria_caixaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_caixa");
            }
            set
            {
                // Null is ignored, so this setter never clears the cash box reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_caixa>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_caixa", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for tesouraria_categoria in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_categoria")]
        public tesouraria_categoria tesouraria_categoria
        {
            get
            {
                // Value is null when the category has not been loaded into the context, even
                // though id_categoria is always set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_categoria>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_categoria").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_categoria>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_categoria").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for tesouraria_categoria in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_categoria> tesouraria_categoriaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_categoria>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_categoria");
            }
            set
            {
                // Null is ignored, so this setter never clears the category reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_categoria>("monoModel.FK_tesouraria_lancamento_tesouraria_categoria", "tesouraria_categoria", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for tesouraria_recibo in the schema.
        /// </summary>
        /// <remarks>
        /// By default the getter of this property does not result in the associated entities being loaded.
        /// Because of this, the Load method should be called before accessing this property.
        /// To disable this behavior, set opts:LazyLoadingEnabled="false" in the EntityContainer mapping element in the .msl file.
        /// </remarks>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_recibo")]
        public EntityCollection<tesouraria_recibo> tesouraria_recibo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_recibo>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_recibo");
            }
            set
            {
                // Null is ignored, so the receipts collection can be initialized but never
                // replaced with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_recibo>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_recibo", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for utilizador in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_utilizador", "utilizador")]
        public utilizador utilizador
        {
            get
            {
                // Value is null when the recording user has not been loaded into the context, even
                // though id_utilizador is always set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_tesouraria_lancamento_utilizador", "utilizador").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_tesouraria_lancamento_utilizador", "utilizador").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for utilizador in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilizador> utilizadorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_tesouraria_lancamento_utilizador", "utilizador");
            }
            set
            {
                // Null is ignored, so this setter never clears the user reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilizador>("monoModel.FK_tesouraria_lancamento_utilizador", "utilizador", value);
                }
            }
        }
        
        /// <summary>
        /// There are no comments for tesouraria_metodos_pagamento in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_metodos_pagamento")]
        public tesouraria_metodo_pagamento tesouraria_metodos_pagamento
        {
            get
            {
                // The relationship and role names are strings looked up in the model metadata at
                // run time, so they must match the model exactly. Here the role is
                // tesouraria_metodos_pagamento, while the class is tesouraria_metodo_pagamento.
                // Renaming either string here alone breaks the lookup.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_metodo_pagamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_metodos_pagamento").Value;
            }
            // Assigning null removes the payment method link. The entry itself stays otherwise
            // unchanged.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_metodo_pagamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_metodos_pagamento").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for tesouraria_metodos_pagamento in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_metodo_pagamento> tesouraria_metodos_pagamentoReference
        {
            get
            {
                // Returns the reference object even when no payment method is linked. Load on it
                // fetches the row when the entry came from a query without it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_metodo_pagamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_metodos_pagamento");
            }
            set
            {
                // Null is ignored, so this cannot clear the payment method. Set
                // tesouraria_metodos_pagamento to null for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_metodo_pagamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_metodos_pagamento", value);
                }
            }
        }

        #endregion
    }
}
