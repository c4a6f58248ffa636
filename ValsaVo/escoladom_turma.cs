namespace ValsaVo {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// A turma with a required nome and descricao and an activo flag. It owns escoladom_aula,
    /// escoladom_inscrito, escoladom_periodo and escoladom_material_turma rows.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="escoladom_turma")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class escoladom_turma : EntityObject {
        /// <summary>
        /// All three reference arguments are required: a null ts, nome or descricao throws
        /// ConstraintException. Unlike escoladom_periodo, descricao is a parameter here.
        /// </summary>
        public static escoladom_turma Createescoladom_turma(global::System.Int32 id, global::System.Byte[] ts, global::System.String nome, global::System.String descricao, global::System.Boolean activo) {
            escoladom_turma escoladom_turma = new escoladom_turma();
            escoladom_turma.id = id;
            escoladom_turma.ts = ts;
            escoladom_turma.nome = nome;
            escoladom_turma.descricao = descricao;
            escoladom_turma.activo = activo;
            return escoladom_turma;
        }
        private Int32 _id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 id {
            get {
                return _id;
            }
            set {
                // An equal id skips the notifications. Any other value on an attached entity is a
                // key change, which the state manager refuses.
                if (_id != value) {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }

        private Byte[] _ts;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public Byte[] ts {
            get {
                // GetValidValue returns a copy, so changing the returned bytes leaves ts
                // unchanged.
                return StructuralObject.GetValidValue(_ts);
            }
            set {
                // No equality check: every assignment raises both notifications, even with the
                // same bytes.
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }

        private String _nome;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String nome {
            get {
                return _nome;
            }
            set {
                ReportPropertyChanging("nome");
                // false: null throws ConstraintException, while an empty string is accepted.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }

        private String _descricao;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // descricao is required on a turma, so null throws ConstraintException even though
                // escoladom_periodo.descricao accepts null.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }

        private Boolean _activo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean activo {
            get {
                return _activo;
            }
            set {
                ReportPropertyChanging("activo");
                // activo is a plain bool with no third state, so an unknown status cannot be
                // stored.
                _activo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("activo");
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_aula_escoladom_turma", "escoladom_aula")]
        public EntityCollection<escoladom_aula> escoladom_aula {
            get {
                // Never null. It is empty when no aulas are related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_aula>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_aula");
            }
            set {
                // A null assignment is ignored here and in the three collection setters below.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_aula>("monoModel.FK_escoladom_aula_escoladom_turma", "escoladom_aula", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_inscrito_escoladom_turma", "escoladom_inscrito")]
        public EntityCollection<escoladom_inscrito> escoladom_inscrito {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_inscrito");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_inscrito>("monoModel.FK_escoladom_inscrito_escoladom_turma", "escoladom_inscrito", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_periodo_escoladom_turma", "escoladom_periodo")]
        public EntityCollection<escoladom_periodo> escoladom_periodo {
            get {
                // The other side of FK_escoladom_periodo_escoladom_turma, whose single end is
                // escoladom_periodo.escoladom_turma.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_periodo>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_periodo");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_periodo>("monoModel.FK_escoladom_periodo_escoladom_turma", "escoladom_periodo", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_escoladom_material_turma_escoladom_turma", "escoladom_material_turma")]
        public EntityCollection<escoladom_material_turma> escoladom_material_turma {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<escoladom_material_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_material_turma");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<escoladom_material_turma>("monoModel.FK_escoladom_material_turma_escoladom_turma", "escoladom_material_turma", value);
                }
            }
        }
    }
}
