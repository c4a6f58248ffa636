using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValsaVo
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_recibo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tesouraria_recibo : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tesouraria_recibo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_lancamento">Initial value of the id_lancamento property.</param>
        /// <param name="data_emissao">Initial value of the data_emissao property.</param>
        /// <param name="numero_recibo">Initial value of the numero_recibo property.</param>
        /// <param name="serie_recibo">Initial value of the serie_recibo property.</param>
        /// <param name="nome_completo">Initial value of the nome_completo property.</param>
        /// <param name="contribuinte">Initial value of the contribuinte property.</param>
        /// <param name="impresso">Initial value of the impresso property.</param>
        public static tesouraria_recibo Createtesouraria_recibo(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_lancamento, global::System.DateTime data_emissao, global::System.Int32 numero_recibo, global::System.Int32 serie_recibo, global::System.String nome_completo, global::System.String contribuinte, global::System.Boolean impresso)
        {
            tesouraria_recibo tesouraria_recibo = new tesouraria_recibo();
            tesouraria_recibo.id = id;
            tesouraria_recibo.ts = ts;
            tesouraria_recibo.id_lancamento = id_lancamento;
            tesouraria_recibo.data_emissao = data_emissao;
            tesouraria_recibo.numero_recibo = numero_recibo;
            tesouraria_recibo.serie_recibo = serie_recibo;
            tesouraria_recibo.nome_completo = nome_completo;
            tesouraria_recibo.contribuinte = contribuinte;
            tesouraria_recibo.impresso = impresso;
            return tesouraria_recibo;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_lancamento
        {
            get
            {
                return _id_lancamento;
            }
            set
            {
                Onid_lancamentoChanging(value);
                ReportPropertyChanging("id_lancamento");
                _id_lancamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_lancamento");
                Onid_lancamentoChanged();
            }
        }
        private global::System.Int32 _id_lancamento;
        partial void Onid_lancamentoChanging(global::System.Int32 value);
        partial void Onid_lancamentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_emissao
        {
            get
            {
                return _data_emissao;
            }
            set
            {
                Ondata_emissaoChanging(value);
                ReportPropertyChanging("data_emissao");
                _data_emissao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_emissao");
                Ondata_emissaoChanged();
            }
        }
        private global::System.DateTime _data_emissao;
        partial void Ondata_emissaoChanging(global::System.DateTime value);
        partial void Ondata_emissaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 numero_recibo
        {
            get
            {
                return _numero_recibo;
            }
            set
            {
                Onnumero_reciboChanging(value);
                ReportPropertyChanging("numero_recibo");
                _numero_recibo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numero_recibo");
                Onnumero_reciboChanged();
            }
        }
        private global::System.Int32 _numero_recibo;
        partial void Onnumero_reciboChanging(global::System.Int32 value);
        partial void Onnumero_reciboChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 serie_recibo
        {
            get
            {
                return _serie_recibo;
            }
            set
            {
                Onserie_reciboChanging(value);
                ReportPropertyChanging("serie_recibo");
                _serie_recibo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serie_recibo");
                Onserie_reciboChanged();
            }
        }
        private global::System.Int32 _serie_recibo;
        partial void Onserie_reciboChanging(global::System.Int32 value);
        partial void Onserie_reciboChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome_completo
        {
            get
            {
                return _nome_completo;
            }
            set
            {
                Onnome_completoChanging(value);
                ReportPropertyChanging("nome_completo");
                _nome_completo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome_completo");
                Onnome_completoChanged();
            }
        }
        private global::System.String _nome_completo;
        partial void Onnome_completoChanging(global::System.String value);
        partial void Onnome_completoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String contribuinte
        {
            get
            {
                return _contribuinte;
            }
            set
            {
                OncontribuinteChanging(value);
                ReportPropertyChanging("contribuinte");
                _contribuinte = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("contribuinte");
                OncontribuinteChanged();
            }
        }
        private global::System.String _contribuinte;
        partial void OncontribuinteChanging(global::System.String value);
        partial void OncontribuinteChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String morada
        {
            get
            {
                return _morada;
            }
            set
            {
                OnmoradaChanging(value);
                ReportPropertyChanging("morada");
                _morada = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("morada");
                OnmoradaChanged();
            }
        }
        private global::System.String _morada;
        partial void OnmoradaChanging(global::System.String value);
        partial void OnmoradaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cidade
        {
            get
            {
                return _cidade;
            }
            set
            {
                OncidadeChanging(value);
                ReportPropertyChanging("cidade");
                _cidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cidade");
                OncidadeChanged();
            }
        }
        private global::System.String _cidade;
        partial void OncidadeChanging(global::System.String value);
        partial void OncidadeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                Oncodigo_postalChanging(value);
                ReportPropertyChanging("codigo_postal");
                _codigo_postal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigo_postal");
                Oncodigo_postalChanged();
            }
        }
        private global::System.String _codigo_postal;
        partial void Oncodigo_postalChanging(global::System.String value);
        partial void Oncodigo_postalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> id_pais
        {
            get
            {
                return _id_pais;
            }
            set
            {
                Onid_paisChanging(value);
                ReportPropertyChanging("id_pais");
                _id_pais = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_pais");
                Onid_paisChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _id_pais;
        partial void Onid_paisChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onid_paisChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean impresso
        {
            get
            {
                return _impresso;
            }
            set
            {
                OnimpressoChanging(value);
                ReportPropertyChanging("impresso");
                _impresso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("impresso");
                OnimpressoChanged();
            }
        }
        private global::System.Boolean _impresso;
        partial void OnimpressoChanging(global::System.Boolean value);
        partial void OnimpressoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_lancamento")]
        public tesouraria_lancamento tesouraria_lancamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_lancamento>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_lancamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_lancamento>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_lancamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_lancamento> tesouraria_lancamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_lancamento>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_lancamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_lancamento>("monoModel.FK_tesouraria_recibo_tesouraria_lancamento", "tesouraria_lancamento", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_tipo_lancamento")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tesouraria_tipo_lancamento : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tesouraria_tipo_lancamento object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="nome_tipo">Initial value of the nome_tipo property.</param>
        public static tesouraria_tipo_lancamento Createtesouraria_tipo_lancamento(global::System.Int32 id, global::System.Byte[] ts, global::System.String nome_tipo)
        {
            tesouraria_tipo_lancamento tesouraria_tipo_lancamento = new tesouraria_tipo_lancamento();
            tesouraria_tipo_lancamento.id = id;
            tesouraria_tipo_lancamento.ts = ts;
            tesouraria_tipo_lancamento.nome_tipo = nome_tipo;
            return tesouraria_tipo_lancamento;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome_tipo
        {
            get
            {
                return _nome_tipo;
            }
            set
            {
                Onnome_tipoChanging(value);
                ReportPropertyChanging("nome_tipo");
                _nome_tipo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome_tipo");
                Onnome_tipoChanged();
            }
        }
        private global::System.String _nome_tipo;
        partial void Onnome_tipoChanging(global::System.String value);
        partial void Onnome_tipoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_categoria")]
        public EntityCollection<tesouraria_categoria> tesouraria_categoria
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_categoria>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_categoria");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_categoria>("monoModel.FK_tesouraria_categoria_tesouraria_tipo_lancamento", "tesouraria_categoria", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="utilizador")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class utilizador : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new utilizador object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="username">Initial value of the username property.</param>
        /// <param name="password">Initial value of the password property.</param>
        /// <param name="nome_completo">Initial value of the nome_completo property.</param>
        /// <param name="direito_secretaria">Initial value of the direito_secretaria property.</param>
        /// <param name="direito_tesouraria">Initial value of the direito_tesouraria property.</param>
        /// <param name="direito_escola_dominical">Initial value of the direito_escola_dominical property.</param>
        /// <param name="direito_administração">Initial value of the direito_administração property.</param>
        /// <param name="activo">Initial value of the activo property.</param>
        public static utilizador Createutilizador(global::System.Int32 id, global::System.Byte[] ts, global::System.String username, global::System.String password, global::System.String nome_completo, global::System.Boolean direito_secretaria, global::System.Boolean direito_tesouraria, global::System.Boolean direito_escola_dominical, global::System.Boolean direito_administração, global::System.Boolean activo)
        {
            utilizador utilizador = new utilizador();
            utilizador.id = id;
            utilizador.ts = ts;
            utilizador.username = username;
            utilizador.password = password;
            utilizador.nome_completo = nome_completo;
            utilizador.direito_secretaria = direito_secretaria;
            utilizador.direito_tesouraria = direito_tesouraria;
            utilizador.direito_escola_dominical = direito_escola_dominical;
            utilizador.direito_administração = direito_administração;
            utilizador.activo = activo;
            return utilizador;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                OnusernameChanging(value);
                ReportPropertyChanging("username");
                _username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("username");
                OnusernameChanged();
            }
        }
        private global::System.String _username;
        partial void OnusernameChanging(global::System.String value);
        partial void OnusernameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String password
        {
            get
            {
                return _password;
            }
            set
            {
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                _password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        private global::System.String _password;
        partial void OnpasswordChanging(global::System.String value);
        partial void OnpasswordChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome_completo
        {
            get
            {
                return _nome_completo;
            }
            set
            {
                Onnome_completoChanging(value);
                ReportPropertyChanging("nome_completo");
                _nome_completo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome_completo");
                Onnome_completoChanged();
            }
        }
        private global::System.String _nome_completo;
        partial void Onnome_completoChanging(global::System.String value);
        partial void Onnome_completoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean direito_secretaria
        {
            get
            {
                return _direito_secretaria;
            }
            set
            {
                Ondireito_secretariaChanging(value);
                ReportPropertyChanging("direito_secretaria");
                _direito_secretaria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("direito_secretaria");
                Ondireito_secretariaChanged();
            }
        }
        private global::System.Boolean _direito_secretaria;
        partial void Ondireito_secretariaChanging(global::System.Boolean value);
        partial void Ondireito_secretariaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean direito_tesouraria
        {
            get
            {
                return _direito_tesouraria;
            }
            set
            {
                Ondireito_tesourariaChanging(value);
                ReportPropertyChanging("direito_tesouraria");
                _direito_tesouraria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("direito_tesouraria");
                Ondireito_tesourariaChanged();
            }
        }
        private global::System.Boolean _direito_tesouraria;
        partial void Ondireito_tesourariaChanging(global::System.Boolean value);
        partial void Ondireito_tesourariaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean direito_escola_dominical
        {
            get
            {
                return _direito_escola_dominical;
            }
            set
            {
                Ondireito_escola_dominicalChanging(value);
                ReportPropertyChanging("direito_escola_dominical");
                _direito_escola_dominical = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("direito_escola_dominical");
                Ondireito_escola_dominicalChanged();
            }
        }
        private global::System.Boolean _direito_escola_dominical;
        partial void Ondireito_escola_dominicalChanging(global::System.Boolean value);
        partial void Ondireito_escola_dominicalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean direito_administração
        {
            get
            {
                return _direito_administração;
            }
            set
            {
                Ondireito_administraçãoChanging(value);
                ReportPropertyChanging("direito_administração");
                _direito_administração = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("direito_administração");
                Ondireito_administraçãoChanged();
            }
        }
        private global::System.Boolean _direito_administração;
        partial void Ondireito_administraçãoChanging(global::System.Boolean value);
        partial void Ondireito_administraçãoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean activo
        {
            get
            {
                return _activo;
            }
            set
            {
                OnactivoChanging(value);
                ReportPropertyChanging("activo");
                _activo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activo");
                OnactivoChanged();
            }
        }
        private global::System.Boolean _activo;
        partial void OnactivoChanging(global::System.Boolean value);
        partial void OnactivoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_utilizador_caixa_utilizador1", "utilizador_caixa")]
        public EntityCollection<utilizador_caixa> utilizador_caixa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<utilizador_caixa>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador_caixa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<utilizador_caixa>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador_caixa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_utilizador", "tesouraria_lancamento")]
        public EntityCollection<tesouraria_lancamento> tesouraria_lancamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_utilizador", "tesouraria_lancamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_utilizador", "tesouraria_lancamento", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="utilizador_caixa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class utilizador_caixa : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new utilizador_caixa object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_utilizador">Initial value of the id_utilizador property.</param>
        /// <param name="id_caixa">Initial value of the id_caixa property.</param>
        /// <param name="ativo">Initial value of the ativo property.</param>
        public static utilizador_caixa Createutilizador_caixa(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_utilizador, global::System.Int32 id_caixa, global::System.Boolean ativo)
        {
            utilizador_caixa utilizador_caixa = new utilizador_caixa();
            utilizador_caixa.id = id;
            utilizador_caixa.ts = ts;
            utilizador_caixa.id_utilizador = id_utilizador;
            utilizador_caixa.id_caixa = id_caixa;
            utilizador_caixa.ativo = ativo;
            return utilizador_caixa;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_utilizador
        {
            get
            {
                return _id_utilizador;
            }
            set
            {
                Onid_utilizadorChanging(value);
                ReportPropertyChanging("id_utilizador");
                _id_utilizador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_utilizador");
                Onid_utilizadorChanged();
            }
        }
        private global::System.Int32 _id_utilizador;
        partial void Onid_utilizadorChanging(global::System.Int32 value);
        partial void Onid_utilizadorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_caixa
        {
            get
            {
                return _id_caixa;
            }
            set
            {
                Onid_caixaChanging(value);
                ReportPropertyChanging("id_caixa");
                _id_caixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_caixa");
                Onid_caixaChanged();
            }
        }
        private global::System.Int32 _id_caixa;
        partial void Onid_caixaChanging(global::System.Int32 value);
        partial void Onid_caixaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ativo
        {
            get
            {
                return _ativo;
            }
            set
            {
                OnativoChanging(value);
                ReportPropertyChanging("ativo");
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                OnativoChanged();
            }
        }
        private global::System.Boolean _ativo;
        partial void OnativoChanging(global::System.Boolean value);
        partial void OnativoChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_utilizador_caixa_tesouraria_caixa1", "tesouraria_caixa")]
        public tesouraria_caixa tesouraria_caixa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "tesouraria_caixa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "tesouraria_caixa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tesouraria_caixa> tesouraria_caixaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tesouraria_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "tesouraria_caixa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tesouraria_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "tesouraria_caixa", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_utilizador_caixa_utilizador1", "utilizador")]
        public utilizador utilizador
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<utilizador> utilizadorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<utilizador>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<utilizador>("monoModel.FK_utilizador_caixa_utilizador1", "utilizador", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
