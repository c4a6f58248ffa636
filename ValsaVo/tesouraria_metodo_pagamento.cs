namespace ValsaVo
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for monoModel.tesouraria_metodo_pagamento in the schema.
    /// </summary>
    /// <KeyProperties>
    /// id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_metodo_pagamento")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tesouraria_metodo_pagamento : EntityObject
    {
        /// <summary>
        /// Create a new tesouraria_metodo_pagamento object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="metodo">Initial value of the metodo property.</param>
        public static tesouraria_metodo_pagamento Createtesouraria_metodo_pagamento(int id, byte[] ts, string metodo)
        {
            // Entries are not a parameter. The collection starts empty and fills when entries are
            // loaded or linked to this method.
            tesouraria_metodo_pagamento tesouraria_metodo_pagamento = new tesouraria_metodo_pagamento();
            tesouraria_metodo_pagamento.id = id;
            tesouraria_metodo_pagamento.ts = ts;
            tesouraria_metodo_pagamento.metodo = metodo;
            return tesouraria_metodo_pagamento;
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
                // As in tesouraria_lancamento, re-assigning the same key raises no notifications.
                // Reporting a real key change on an entity attached to a context is rejected by
                // Entity Framework.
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
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private byte[] _ts;
        
        /// <summary>
        /// There are no comments for metodo in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string metodo
        {
            get
            {
                return _metodo;
            }
            set
            {
                ReportPropertyChanging("metodo");
                // With the second argument false, a null method name raises an exception instead
                // of being stored, in line with IsNullable=false.
                _metodo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("metodo");
            }
        }
        private string _metodo;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for tesouraria_lancamento in the schema.
        /// </summary>
        /// <remarks>
        /// By default the getter of this property does not result in the associated entities being loaded.
        /// Because of this, the Load method should be called before accessing this property.
        /// To disable this behavior, set opts:LazyLoadingEnabled="false" in the EntityContainer mapping element in the .msl file.
        /// </remarks>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_lancamento")]
        public EntityCollection<tesouraria_lancamento> tesouraria_lancamento
        {
            get
            {
                // Uses the same relationship name as the payment method reference on
                // tesouraria_lancamento, seen from the other role. So adding an entry here and
                // setting that entry's tesouraria_metodos_pagamento create the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_lancamento");
            }
            set
            {
                // Null is ignored, so the entries collection can be initialized but never replaced
                // with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_metodos_pagamento", "tesouraria_lancamento", value);
                }
            }
        }

        #endregion
    }
}
