/*
 * Models an escoladom_periodo entity of the monoModel Entity Framework model: a titulo with an
 * inicio and a fim, belonging to one escoladom_turma and owning a collection of escoladom_aula.
 * Each scalar setter brackets its write with ReportPropertyChanging and ReportPropertyChanged so
 * the context's change tracker sees it. The string and byte-array setters also pass a flag stating
 * whether null is allowed. The turma reference and the aula collection hold no state of their own
 * and are resolved on each access through the inherited RelationshipManager. The static factory
 * fills only the required properties.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true lets data-contract serialization carry the links among turma, periodo and
    /// aula without writing the same object twice.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_periodo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class escoladom_periodo : EntityObject
    {
        /// <summary>
        /// Create a new escoladom_periodo object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ts">Initial value of the ts property.</param>
        /// <param name="id_turma">Initial value of the id_turma property.</param>
        /// <param name="titulo">Initial value of the titulo property.</param>
        /// <param name="inicio">Initial value of the inicio property.</param>
        /// <param name="fim">Initial value of the fim property.</param>
        public static escoladom_periodo Createescoladom_periodo(int id, global::System.Byte[] ts, int id_turma, global::System.String titulo, global::System.DateTime inicio, global::System.DateTime fim)
        {
            // Sets every non-nullable property through its setter; descricao, the only nullable
            // scalar, is not a parameter and stays null until assigned.
            escoladom_periodo escoladom_periodo = new escoladom_periodo();
            escoladom_periodo.id = id;
            escoladom_periodo.ts = ts;
            escoladom_periodo.id_turma = id_turma;
            escoladom_periodo.titulo = titulo;
            escoladom_periodo.inicio = inicio;
            escoladom_periodo.fim = fim;
            return escoladom_periodo;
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
                // The key setter reports only on a real change; re-assigning the current id, say
                // 12 over 12, fires no events.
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
                // The false flag means no null: SetValidValue rejects a null ts.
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
                _id_turma = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_turma");
            }
        }
        private int _id_turma;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String titulo
        {
            get
            {
                return _titulo;
            }
            set
            {
                ReportPropertyChanging("titulo");
                // titulo is non-nullable both in the attribute and through the false flag, so null
                // is refused while any non-null string is stored.
                _titulo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("titulo");
            }
        }
        private global::System.String _titulo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                // Passing true lets descricao be cleared to null, matching IsNullable=true in the
                // attribute.
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime inicio
        {
            get
            {
                return _inicio;
            }
            set
            {
                ReportPropertyChanging("inicio");
                // Any DateTime is accepted; this class never compares inicio with fim, so their
                // order is up to the caller.
                _inicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inicio");
            }
        }
        private global::System.DateTime _inicio;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fim
        {
            get
            {
                return _fim;
            }
            set
            {
                ReportPropertyChanging("fim");
                _fim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fim");
            }
        }
        private global::System.DateTime _fim;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The ignore attributes exclude it from XML and SOAP output, while DataMember keeps it for
        /// data contracts.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_periodo_escoladom_turma", "escoladom_turma")]
        public escoladom_turma escoladom_turma
        {
            get
            {
                // Reads Value of the turma reference, which is null when none is set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_turma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_turma").Value = value;
            }
        }
        /// <summary>
        /// Gives the EntityReference itself, for example to load the turma on demand;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<escoladom_turma> escoladom_turmaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<escoladom_turma>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_turma");
            }
            set
            {
                // Null is silently dropped, so this setter never clears the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<escoladom_turma>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_turma", value);
                }
            }
        }
    
        /// <summary>
        /// Many side of the relationship between aula and periodo: the returned EntityCollection is
        /// the live collection, so Add and Remove on it change which aula rows belong to this
        /// periodo.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_aula_escoladom_periodo", "escoladom_aula")]
        public EntityCollection<escoladom_aula> escoladom_aula
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_aula>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_aula");
            }
            set
            {
                // Only a non-null collection reaches InitializeRelatedCollection; null leaves the
                // current one untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_aula>("monoModel.FK_escoladom_aula_escoladom_periodo", "escoladom_aula", value);
                }
            }
        }

        #endregion
    }
}
