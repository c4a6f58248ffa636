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
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class pessoa : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new pessoa object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_estado">Initial value of the id_estado property.</param>
        /// <param name="id_estado_civil">Initial value of the id_estado_civil property.</param>
        /// <param name="id_nacionalidade">Initial value of the id_nacionalidade property.</param>
        /// <param name="id_naturalidade">Initial value of the id_naturalidade property.</param>
        /// <param name="id_tipo_documento">Initial value of the id_tipo_documento property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="sobrenome">Initial value of the sobrenome property.</param>
        /// <param name="numero_documento">Initial value of the numero_documento property.</param>
        /// <param name="data_nascimento">Initial value of the data_nascimento property.</param>
        /// <param name="data_preenchimento">Initial value of the data_preenchimento property.</param>
        /// <param name="sexo">Initial value of the sexo property.</param>
        /// <param name="activo">Initial value of the activo property.</param>
        /// <param name="codigo_postal1">Initial value of the codigo_postal1 property.</param>
        /// <param name="codigo_postal2">Initial value of the codigo_postal2 property.</param>
        /// <param name="morada1">Initial value of the morada1 property.</param>
        /// <param name="cidade">Initial value of the cidade property.</param>
        public static pessoa Createpessoa(global::System.Int32 id, global::System.Byte[] ts, global::System.Int32 id_estado, global::System.Int32 id_estado_civil, global::System.Int32 id_nacionalidade, global::System.Int32 id_naturalidade, global::System.Int32 id_tipo_documento, global::System.String nome, global::System.String sobrenome, global::System.String numero_documento, global::System.DateTime data_nascimento, global::System.DateTime data_preenchimento, global::System.Byte sexo, global::System.Byte activo, global::System.Int32 codigo_postal1, global::System.Int32 codigo_postal2, global::System.String morada1, global::System.String cidade)
        {
            pessoa pessoa = new pessoa();
            pessoa.id = id;
            pessoa.ts = ts;
            pessoa.id_estado = id_estado;
            pessoa.id_estado_civil = id_estado_civil;
            pessoa.id_nacionalidade = id_nacionalidade;
            pessoa.id_naturalidade = id_naturalidade;
            pessoa.id_tipo_documento = id_tipo_documento;
            pessoa.nome = nome;
            pessoa.sobrenome = sobrenome;
            pessoa.numero_documento = numero_documento;
            pessoa.data_nascimento = data_nascimento;
            pessoa.data_preenchimento = data_preenchimento;
            pessoa.sexo = sexo;
            pessoa.activo = activo;
            pessoa.codigo_postal1 = codigo_postal1;
            pessoa.codigo_postal2 = codigo_postal2;
            pessoa.morada1 = morada1;
            pessoa.cidade = cidade;
            return pessoa;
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
        public byte[] ts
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
        private byte[] _ts;
        partial void OntsChanging(byte[] value);
        partial void OntsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> id_batismo
        {
            get
            {
                return _id_batismo;
            }
            set
            {
                Onid_batismoChanging(value);
                ReportPropertyChanging("id_batismo");
                _id_batismo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_batismo");
                Onid_batismoChanged();
            }
        }
        private Nullable<global::System.Int32> _id_batismo;
        partial void Onid_batismoChanging(Nullable<global::System.Int32> value);
        partial void Onid_batismoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_estado
        {
            get
            {
                return _id_estado;
            }
            set
            {
                Onid_estadoChanging(value);
                ReportPropertyChanging("id_estado");
                _id_estado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_estado");
                Onid_estadoChanged();
            }
        }
        private global::System.Int32 _id_estado;
        partial void Onid_estadoChanging(global::System.Int32 value);
        partial void Onid_estadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_estado_civil
        {
            get
            {
                return _id_estado_civil;
            }
            set
            {
                Onid_estado_civilChanging(value);
                ReportPropertyChanging("id_estado_civil");
                _id_estado_civil = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_estado_civil");
                Onid_estado_civilChanged();
            }
        }
        private global::System.Int32 _id_estado_civil;
        partial void Onid_estado_civilChanging(global::System.Int32 value);
        partial void Onid_estado_civilChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_nacionalidade
        {
            get
            {
                return _id_nacionalidade;
            }
            set
            {
                Onid_nacionalidadeChanging(value);
                ReportPropertyChanging("id_nacionalidade");
                _id_nacionalidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_nacionalidade");
                Onid_nacionalidadeChanged();
            }
        }
        private global::System.Int32 _id_nacionalidade;
        partial void Onid_nacionalidadeChanging(global::System.Int32 value);
        partial void Onid_nacionalidadeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_naturalidade
        {
            get
            {
                return _id_naturalidade;
            }
            set
            {
                Onid_naturalidadeChanging(value);
                ReportPropertyChanging("id_naturalidade");
                _id_naturalidade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_naturalidade");
                Onid_naturalidadeChanged();
            }
        }
        private global::System.Int32 _id_naturalidade;
        partial void Onid_naturalidadeChanging(global::System.Int32 value);
        partial void Onid_naturalidadeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id_tipo_documento
        {
            get
            {
                return _id_tipo_documento;
            }
            set
            {
                Onid_tipo_documentoChanging(value);
                ReportPropertyChanging("id_tipo_documento");
                _id_tipo_documento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_tipo_documento");
                Onid_tipo_documentoChanged();
            }
        }
        private global::System.Int32 _id_tipo_documento;
        partial void Onid_tipo_documentoChanging(global::System.Int32 value);
        partial void Onid_tipo_documentoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> id_habilitacao
        {
            get
            {
                return _id_habilitacao;
            }
            set
            {
                Onid_habilitacaoChanging(value);
                ReportPropertyChanging("id_habilitacao");
                _id_habilitacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_habilitacao");
                Onid_habilitacaoChanged();
            }
        }
        private Nullable<global::System.Int32> _id_habilitacao;
        partial void Onid_habilitacaoChanging(Nullable<global::System.Int32> value);
        partial void Onid_habilitacaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String sobrenome
        {
            get
            {
                return _sobrenome;
            }
            set
            {
                OnsobrenomeChanging(value);
                ReportPropertyChanging("sobrenome");
                _sobrenome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("sobrenome");
                OnsobrenomeChanged();
            }
        }
        private global::System.String _sobrenome;
        partial void OnsobrenomeChanging(global::System.String value);
        partial void OnsobrenomeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String numero_documento
        {
            get
            {
                return _numero_documento;
            }
            set
            {
                Onnumero_documentoChanging(value);
                ReportPropertyChanging("numero_documento");
                _numero_documento = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("numero_documento");
                Onnumero_documentoChanged();
            }
        }
        private global::System.String _numero_documento;
        partial void Onnumero_documentoChanging(global::System.String value);
        partial void Onnumero_documentoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _contribuinte = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_nascimento
        {
            get
            {
                return _data_nascimento;
            }
            set
            {
                Ondata_nascimentoChanging(value);
                ReportPropertyChanging("data_nascimento");
                _data_nascimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_nascimento");
                Ondata_nascimentoChanged();
            }
        }
        private global::System.DateTime _data_nascimento;
        partial void Ondata_nascimentoChanging(global::System.DateTime value);
        partial void Ondata_nascimentoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String telefone
        {
            get
            {
                return _telefone;
            }
            set
            {
                OntelefoneChanging(value);
                ReportPropertyChanging("telefone");
                _telefone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone");
                OntelefoneChanged();
            }
        }
        private global::System.String _telefone;
        partial void OntelefoneChanging(global::System.String value);
        partial void OntelefoneChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String telemovel
        {
            get
            {
                return _telemovel;
            }
            set
            {
                OntelemovelChanging(value);
                ReportPropertyChanging("telemovel");
                _telemovel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telemovel");
                OntelemovelChanged();
            }
        }
        private global::System.String _telemovel;
        partial void OntelemovelChanging(global::System.String value);
        partial void OntelemovelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                OnfaxChanging(value);
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fax");
                OnfaxChanged();
            }
        }
        private global::System.String _fax;
        partial void OnfaxChanging(global::System.String value);
        partial void OnfaxChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String profissão
        {
            get
            {
                return _profissão;
            }
            set
            {
                OnprofissãoChanging(value);
                ReportPropertyChanging("profissão");
                _profissão = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("profissão");
                OnprofissãoChanged();
            }
        }
        private global::System.String _profissão;
        partial void OnprofissãoChanging(global::System.String value);
        partial void OnprofissãoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime data_preenchimento
        {
            get
            {
                return _data_preenchimento;
            }
            set
            {
                Ondata_preenchimentoChanging(value);
                ReportPropertyChanging("data_preenchimento");
                _data_preenchimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_preenchimento");
                Ondata_preenchimentoChanged();
            }
        }
        private global::System.DateTime _data_preenchimento;
        partial void Ondata_preenchimentoChanging(global::System.DateTime value);
        partial void Ondata_preenchimentoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                OnsexoChanging(value);
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sexo");
                OnsexoChanged();
            }
        }
        private global::System.Byte _sexo;
        partial void OnsexoChanging(global::System.Byte value);
        partial void OnsexoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte activo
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
        private global::System.Byte _activo;
        partial void OnactivoChanging(global::System.Byte value);
        partial void OnactivoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigo_postal1
        {
            get
            {
                return _codigo_postal1;
            }
            set
            {
                Oncodigo_postal1Changing(value);
                ReportPropertyChanging("codigo_postal1");
                _codigo_postal1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigo_postal1");
                Oncodigo_postal1Changed();
            }
        }
        private global::System.Int32 _codigo_postal1;
        partial void Oncodigo_postal1Changing(global::System.Int32 value);
        partial void Oncodigo_postal1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigo_postal2
        {
            get
            {
                return _codigo_postal2;
            }
            set
            {
                Oncodigo_postal2Changing(value);
                ReportPropertyChanging("codigo_postal2");
                _codigo_postal2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigo_postal2");
                Oncodigo_postal2Changed();
            }
        }
        private global::System.Int32 _codigo_postal2;
        partial void Oncodigo_postal2Changing(global::System.Int32 value);
        partial void Oncodigo_postal2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String morada1
        {
            get
            {
                return _morada1;
            }
            set
            {
                Onmorada1Changing(value);
                ReportPropertyChanging("morada1");
                _morada1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("morada1");
                Onmorada1Changed();
            }
        }
        private global::System.String _morada1;
        partial void Onmorada1Changing(global::System.String value);
        partial void Onmorada1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String morada2
        {
            get
            {
                return _morada2;
            }
            set
            {
                Onmorada2Changing(value);
                ReportPropertyChanging("morada2");
                _morada2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("morada2");
                Onmorada2Changed();
            }
        }
        private global::System.String _morada2;
        partial void Onmorada2Changing(global::System.String value);
        partial void Onmorada2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> id_pais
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
        private Nullable<global::System.Int32> _id_pais;
        partial void Onid_paisChanging(Nullable<global::System.Int32> value);
        partial void Onid_paisChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String notas
        {
            get
            {
                return _notas;
            }
            set
            {
                OnnotasChanging(value);
                ReportPropertyChanging("notas");
                _notas = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("notas");
                OnnotasChanged();
            }
        }
        private global::System.String _notas;
        partial void OnnotasChanging(global::System.String value);
        partial void OnnotasChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _cidade = StructuralObject.SetValidValue(value, false);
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
        public byte[] foto
        {
            get
            {
                return StructuralObject.GetValidValue(_foto);
            }
            set
            {
                OnfotoChanging(value);
                ReportPropertyChanging("foto");
                _foto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foto");
                OnfotoChanged();
            }
        }
        private byte[] _foto;
        partial void OnfotoChanging(byte[] value);
        partial void OnfotoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String regiao_1
        {
            get
            {
                return _regiao_1;
            }
            set
            {
                Onregiao_1Changing(value);
                ReportPropertyChanging("regiao_1");
                _regiao_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("regiao_1");
                Onregiao_1Changed();
            }
        }
        private global::System.String _regiao_1;
        partial void Onregiao_1Changing(global::System.String value);
        partial void Onregiao_1Changed();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade", "nacionalidade")]
        public nacionalidade nacionalidade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade", "nacionalidade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade", "nacionalidade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nacionalidade> nacionalidadeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade", "nacionalidade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade", "nacionalidade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade1", "nacionalidade")]
        public nacionalidade nacionalidade1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade1", "nacionalidade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade1", "nacionalidade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nacionalidade> nacionalidade1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade1", "nacionalidade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade1", "nacionalidade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_cargo_pessoa", "pessoa_cargo")]
        public EntityCollection<pessoa_cargo> pessoa_cargo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa_cargo>("monoModel.FK_pessoa_cargo_pessoa", "pessoa_cargo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa_cargo>("monoModel.FK_pessoa_cargo_pessoa", "pessoa_cargo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_batismo", "pessoa_batismo")]
        public pessoa_batismo pessoa_batismo
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_batismo>("monoModel.FK_pessoa_pessoa_batismo", "pessoa_batismo").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_batismo>("monoModel.FK_pessoa_pessoa_batismo", "pessoa_batismo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa_batismo> pessoa_batismoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_batismo>("monoModel.FK_pessoa_pessoa_batismo", "pessoa_batismo");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_batismo>("monoModel.FK_pessoa_pessoa_batismo", "pessoa_batismo", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_estado", "pessoa_estado")]
        public pessoa_estado pessoa_estado
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado>("monoModel.FK_pessoa_pessoa_estado", "pessoa_estado").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado>("monoModel.FK_pessoa_pessoa_estado", "pessoa_estado").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa_estado> pessoa_estadoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado>("monoModel.FK_pessoa_pessoa_estado", "pessoa_estado");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_estado>("monoModel.FK_pessoa_pessoa_estado", "pessoa_estado", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_estado_civil", "pessoa_estado_civil")]
        public pessoa_estado_civil pessoa_estado_civil
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado_civil>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa_estado_civil").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado_civil>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa_estado_civil").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa_estado_civil> pessoa_estado_civilReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_estado_civil>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa_estado_civil");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_estado_civil>("monoModel.FK_pessoa_pessoa_estado_civil", "pessoa_estado_civil", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_tipo_identificacao", "pessoa_tipo_identificacao")]
        public pessoa_tipo_identificacao pessoa_tipo_identificacao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_identificacao>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa_tipo_identificacao").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_identificacao>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa_tipo_identificacao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa_tipo_identificacao> pessoa_tipo_identificacaoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_tipo_identificacao>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa_tipo_identificacao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_tipo_identificacao>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa_tipo_identificacao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa", "pessoa_relacao")]
        public EntityCollection<pessoa_relacao> pessoa_relacao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa", "pessoa_relacao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa", "pessoa_relacao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa1", "pessoa_relacao")]
        public EntityCollection<pessoa_relacao> pessoa_relacao1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa_relacao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa1", "pessoa_relacao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_nacionalidade2", "nacionalidade")]
        public nacionalidade nacionalidade2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade2", "nacionalidade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade2", "nacionalidade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nacionalidade> nacionalidade2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade2", "nacionalidade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nacionalidade>("monoModel.FK_pessoa_nacionalidade2", "nacionalidade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_habilitacao", "pessoa_habilitacao")]
        public pessoa_habilitacao pessoa_habilitacao
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_habilitacao>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa_habilitacao").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_habilitacao>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa_habilitacao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<pessoa_habilitacao> pessoa_habilitacaoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<pessoa_habilitacao>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa_habilitacao");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<pessoa_habilitacao>("monoModel.FK_pessoa_pessoa_habilitacao", "pessoa_habilitacao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_pessoa", "tesouraria_lancamento")]
        public EntityCollection<tesouraria_lancamento> tesouraria_lancamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_pessoa", "tesouraria_lancamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_pessoa", "tesouraria_lancamento", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_pessoa", "escoladom_inscrito")]
        public EntityCollection<escoladom_inscrito> escoladom_inscrito
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_pessoa", "escoladom_inscrito");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_pessoa", "escoladom_inscrito", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
