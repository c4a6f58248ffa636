/*
 * Defines four Entity Framework entity types mapped to the monoModel conceptual model: an
 * identification document type, a relation type between people, a calendar appointment row and a
 * cash register. Each class has a static factory that assigns every property the model marks
 * non-nullable. Each scalar sits in a private field behind a property whose setter wraps the
 * assignment in ReportPropertyChanging and ReportPropertyChanged, so the inherited EntityObject
 * change tracking records it. Navigation collections keep no field; they read and attach through
 * the RelationshipManager, keyed by a relationship name and role that must match the model.
 */
namespace ValsaVo
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_tipo_identificacao")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class pessoa_tipo_identificacao : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached entity with only the columns the model marks non-nullable, so cultura
        /// stays null. Each assignment runs through the property setter rather than the fields. For
        /// example, a null tipo_documento makes SetValidValue throw ConstraintException, and no
        /// object is returned.
        /// </summary>
        public static pessoa_tipo_identificacao Createpessoa_tipo_identificacao(global::System.Int32 id, global::System.Byte[] ts, global::System.String tipo_documento)
        {
            pessoa_tipo_identificacao pessoa_tipo_identificacao = new pessoa_tipo_identificacao();
            // The key setter compares against the default 0 first, so
            // Createpessoa_tipo_identificacao(0, ...) leaves id unchanged and raises no
            // notifications for it.
            pessoa_tipo_identificacao.id = id;
            pessoa_tipo_identificacao.ts = ts;
            pessoa_tipo_identificacao.tipo_documento = tipo_documento;
            return pessoa_tipo_identificacao;
        }
    
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _id;
    
        /// <summary>
        /// Key property. Unlike the non-key setters, this one returns without notifying when the
        /// new value equals the current one, so reassigning the same key is a no-op.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    // ReportPropertyChanging must run before the field changes so the tracker can
                    // capture the original value. For an entity already attached to a context,
                    // Entity Framework rejects a key change at this call.
                    this.ReportPropertyChanging("id");
                    // SetValidValue for a non-nullable Int32 returns the value as given; it keeps
                    // every setter on the same validation path.
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Runs after the assignment so the tracker can mark id modified and
                    // PropertyChanged listeners see the new value.
                    this.ReportPropertyChanged("id");
                }
            }
        }
    
        /// <summary>
        /// Backing field for ts, a byte array column.
        /// </summary>
        private global::System.Byte[] _ts;
    
        /// <summary>
        /// The getter passes the stored array through GetValidValue rather than returning the field
        /// directly. The setter notifies on every assignment, even when the same array is passed
        /// again.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Byte[] ts
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_ts);
            }
            set
            {
                this.ReportPropertyChanging("ts");
                _ts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ts");
            }
        }
    
        /// <summary>
        /// Backing field for the required tipo_documento string.
        /// </summary>
        private global::System.String _tipo_documento;
    
        /// <summary>
        /// Required string: SetValidValue is called with isNullable false. Assigning null throws
        /// ConstraintException after ReportPropertyChanging has run, and the field keeps its old
        /// value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String tipo_documento
        {
            get
            {
                return _tipo_documento;
            }
            set
            {
                this.ReportPropertyChanging("tipo_documento");
                _tipo_documento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("tipo_documento");
            }
        }
    
        /// <summary>
        /// Backing field for the optional cultura string.
        /// </summary>
        private global::System.String _cultura;
    
        /// <summary>
        /// Optional string: SetValidValue gets isNullable true, so null is stored as is. The
        /// factory never sets this property, so it starts null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String cultura
        {
            get
            {
                return _cultura;
            }
            set
            {
                this.ReportPropertyChanging("cultura");
                _cultura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cultura");
            }
        }
    
        /// <summary>
        /// Collection of pessoa entities on the other end of FK_pessoa_pessoa_tipo_identificacao.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. DataMember keeps it
        /// in DataContract serialization, where IsReference on the class lets back references form
        /// cycles without endless recursion.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_pessoa_tipo_identificacao", "pessoa")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ValsaVo.pessoa> pessoa
        {
            get
            {
                // Asks the RelationshipManager for the collection on each read. The name here
                // carries the "monoModel." prefix, while the attribute passes namespace and name
                // apart; both must match the model or the lookup fails.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ValsaVo.pessoa>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa");
            }
            set
            {
                // A null assignment is ignored instead of clearing the relationship. A non-null
                // collection goes to InitializeRelatedCollection, as happens when DataContract
                // deserialization sets this member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ValsaVo.pessoa>("monoModel.FK_pessoa_pessoa_tipo_identificacao", "pessoa", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="monoModel", Name="pessoa_tipo_relacao")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class pessoa_tipo_relacao : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Every scalar of this type is required, so the factory takes all six. For example,
        /// Createpessoa_tipo_relacao(3, ts, "a", null, 1, 2) assigns id, ts and relacao, then
        /// throws at relacao_de, and the half-filled object is dropped.
        /// </summary>
        public static pessoa_tipo_relacao Createpessoa_tipo_relacao(global::System.Int32 id, global::System.Byte[] ts, global::System.String relacao, global::System.String relacao_de, global::System.Int32 sexo, global::System.Int32 sexo_de)
        {
            pessoa_tipo_relacao pessoa_tipo_relacao = new pessoa_tipo_relacao();
            // As with the other keys, passing 0 matches the default and skips the key
            // notifications.
            pessoa_tipo_relacao.id = id;
            pessoa_tipo_relacao.ts = ts;
            pessoa_tipo_relacao.relacao = relacao;
            pessoa_tipo_relacao.relacao_de = relacao_de;
            pessoa_tipo_relacao.sexo = sexo;
            pessoa_tipo_relacao.sexo_de = sexo_de;
            return pessoa_tipo_relacao;
        }
    
        /// <summary>
        /// Backing field for the key, 0 until assigned.
        /// </summary>
        private global::System.Int32 _id;
    
        /// <summary>
        /// Key property; equal values are skipped before any notification, while changes go through
        /// Changing, SetValidValue and Changed in that order.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    this.ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
    
        /// <summary>
        /// Backing field for ts.
        /// </summary>
        private global::System.Byte[] _ts;
    
        /// <summary>
        /// Same ts handling as the other entities: GetValidValue on read, and notifications on
        /// every write.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Byte[] ts
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_ts);
            }
            set
            {
                this.ReportPropertyChanging("ts");
                _ts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ts");
            }
        }
    
        /// <summary>
        /// Backing field for relacao.
        /// </summary>
        private global::System.String _relacao;
    
        /// <summary>
        /// Required string; a null value throws in SetValidValue and leaves the field unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String relacao
        {
            get
            {
                return _relacao;
            }
            set
            {
                this.ReportPropertyChanging("relacao");
                _relacao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("relacao");
            }
        }
    
        /// <summary>
        /// Backing field for relacao_de.
        /// </summary>
        private global::System.String _relacao_de;
    
        /// <summary>
        /// Required string, validated the same way as relacao; the two are set independently, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String relacao_de
        {
            get
            {
                return _relacao_de;
            }
            set
            {
                this.ReportPropertyChanging("relacao_de");
                _relacao_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("relacao_de");
            }
        }
    
        /// <summary>
        /// Backing field for sexo, 0 until assigned.
        /// </summary>
        private global::System.Int32 _sexo;
    
        /// <summary>
        /// Non-nullable Int32 with no range check in this code; any int is stored, and each write
        /// notifies even if the value is unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                this.ReportPropertyChanging("sexo");
                _sexo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sexo");
            }
        }
    
        /// <summary>
        /// Backing field for sexo_de, 0 until assigned.
        /// </summary>
        private global::System.Int32 _sexo_de;
    
        /// <summary>
        /// Handled like sexo; the two integers are independent.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 sexo_de
        {
            get
            {
                return _sexo_de;
            }
            set
            {
                this.ReportPropertyChanging("sexo_de");
                _sexo_de = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("sexo_de");
            }
        }
    
        /// <summary>
        /// Collection of pessoa_relacao entities on the other end of
        /// FK_pessoa_relacao_pessoa_tipo_relacao. It is serialized only through DataContract, like
        /// the other navigation collections.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_relacao")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ValsaVo.pessoa_relacao> pessoa_relacao
        {
            get
            {
                // Fetched from the RelationshipManager on each read; the fully qualified
                // relationship name and the role "pessoa_relacao" must match the model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ValsaVo.pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_relacao");
            }
            set
            {
                // Null is ignored; any other collection is attached with
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ValsaVo.pessoa_relacao>("monoModel.FK_pessoa_relacao_pessoa_tipo_relacao", "pessoa_relacao", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="monoModel", Name="secretaria_agenda_appointment")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class secretaria_agenda_appointment : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// UniqueID is the only non-nullable column, so the factory sets just the key. Every other
        /// property of a new appointment stays null.
        /// </summary>
        public static secretaria_agenda_appointment Createsecretaria_agenda_appointment(global::System.Int32 uniqueID)
        {
            secretaria_agenda_appointment secretaria_agenda_appointment = new secretaria_agenda_appointment();
            // A uniqueID of 0 matches the field default, so the key setter raises no notifications
            // for it.
            secretaria_agenda_appointment.UniqueID = uniqueID;
            return secretaria_agenda_appointment;
        }
    
        /// <summary>
        /// Backing field for the appointment key.
        /// </summary>
        private global::System.Int32 _UniqueID;
    
        /// <summary>
        /// Key property with the same skip-if-equal check as the other keys.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 UniqueID
        {
            get
            {
                return _UniqueID;
            }
            set
            {
                if (_UniqueID != value)
                {
                    this.ReportPropertyChanging("UniqueID");
                    _UniqueID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UniqueID");
                }
            }
        }
    
        /// <summary>
        /// Backing field for Type; null when unset.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Type;
    
        /// <summary>
        /// Nullable Int32: SetValidValue passes null through, so clearing the value is allowed.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Int32> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
    
        /// <summary>
        /// Backing field for StartDate.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _StartDate;
    
        /// <summary>
        /// Nullable DateTime; null and any DateTime value are accepted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
    
        /// <summary>
        /// Backing field for EndDate.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _EndDate;
    
        /// <summary>
        /// Set independently of StartDate. Nothing in this class requires EndDate to follow
        /// StartDate or both to be present.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                _EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
    
        /// <summary>
        /// Backing field for AllDay.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _AllDay;
    
        /// <summary>
        /// Nullable bool, so the column holds three states: true, false or null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Boolean> AllDay
        {
            get
            {
                return _AllDay;
            }
            set
            {
                this.ReportPropertyChanging("AllDay");
                _AllDay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllDay");
            }
        }
    
        /// <summary>
        /// Backing field for Subject.
        /// </summary>
        private global::System.String _Subject;
    
        /// <summary>
        /// Optional string: SetValidValue gets isNullable true, so null is stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                _Subject = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Subject");
            }
        }
    
        /// <summary>
        /// Backing field for Location.
        /// </summary>
        private global::System.String _Location;
    
        /// <summary>
        /// Optional string, validated like Subject.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                _Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Location");
            }
        }
    
        /// <summary>
        /// Backing field for Description.
        /// </summary>
        private global::System.String _Description;
    
        /// <summary>
        /// Optional string, validated like Subject.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
    
        /// <summary>
        /// Backing field for Status.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Status;
    
        /// <summary>
        /// Nullable Int32 with no range check here; any int or null is stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Int32> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
    
        /// <summary>
        /// Backing field for Label.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Label;
    
        /// <summary>
        /// Nullable Int32 stored as given.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Int32> Label
        {
            get
            {
                return _Label;
            }
            set
            {
                this.ReportPropertyChanging("Label");
                _Label = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Label");
            }
        }
    
        /// <summary>
        /// Backing field for ResourceID.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ResourceID;
    
        /// <summary>
        /// A plain nullable integer: this class declares no navigation property for it, so setting
        /// it changes no relationship.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Nullable<global::System.Int32> ResourceID
        {
            get
            {
                return _ResourceID;
            }
            set
            {
                this.ReportPropertyChanging("ResourceID");
                _ResourceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ResourceID");
            }
        }
    
        /// <summary>
        /// Backing field for ReminderInfo.
        /// </summary>
        private global::System.String _ReminderInfo;
    
        /// <summary>
        /// Optional string stored as given; this class does not parse or check its content.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String ReminderInfo
        {
            get
            {
                return _ReminderInfo;
            }
            set
            {
                this.ReportPropertyChanging("ReminderInfo");
                _ReminderInfo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReminderInfo");
            }
        }
    
        /// <summary>
        /// Backing field for RecurrenceInfo.
        /// </summary>
        private global::System.String _RecurrenceInfo;
    
        /// <summary>
        /// Optional string stored unparsed, like ReminderInfo.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String RecurrenceInfo
        {
            get
            {
                return _RecurrenceInfo;
            }
            set
            {
                this.ReportPropertyChanging("RecurrenceInfo");
                _RecurrenceInfo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecurrenceInfo");
            }
        }
    
        /// <summary>
        /// Backing field for CustomField1.
        /// </summary>
        private global::System.String _CustomField1;
    
        /// <summary>
        /// Last scalar of the appointment. The class has no navigation collections, so appointments
        /// are never reached through the RelationshipManager.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CustomField1
        {
            get
            {
                return _CustomField1;
            }
            set
            {
                this.ReportPropertyChanging("CustomField1");
                _CustomField1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CustomField1");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="monoModel", Name="tesouraria_caixa")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class tesouraria_caixa : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Sets the four non-nullable columns; descricao stays null. For example,
        /// Createtesouraria_caixa(1, ts, "x", false) returns an entity with id 1 and ativa false,
        /// while a null nome throws ConstraintException before the object is returned.
        /// </summary>
        public static tesouraria_caixa Createtesouraria_caixa(global::System.Int32 id, global::System.Byte[] ts, global::System.String nome, global::System.Boolean ativa)
        {
            tesouraria_caixa tesouraria_caixa = new tesouraria_caixa();
            tesouraria_caixa.id = id;
            tesouraria_caixa.ts = ts;
            tesouraria_caixa.nome = nome;
            // ativa is assigned even when false, the field default, because the non-key setters
            // notify on every write.
            tesouraria_caixa.ativa = ativa;
            return tesouraria_caixa;
        }
    
        /// <summary>
        /// Backing field for the key, 0 until assigned.
        /// </summary>
        private global::System.Int32 _id;
    
        /// <summary>
        /// Key property; assigning the current value is skipped without notifications.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    this.ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
    
        /// <summary>
        /// Backing field for ts.
        /// </summary>
        private global::System.Byte[] _ts;
    
        /// <summary>
        /// Read through GetValidValue, and every write notifies, as with the other ts properties.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Byte[] ts
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_ts);
            }
            set
            {
                this.ReportPropertyChanging("ts");
                _ts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ts");
            }
        }
    
        /// <summary>
        /// Backing field for nome.
        /// </summary>
        private global::System.String _nome;
    
        /// <summary>
        /// Required string: null is rejected by SetValidValue with isNullable false.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                this.ReportPropertyChanging("nome");
                _nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nome");
            }
        }
    
        /// <summary>
        /// Backing field for ativa, false until assigned.
        /// </summary>
        private global::System.Boolean _ativa;
    
        /// <summary>
        /// Non-nullable bool; each assignment notifies, even when the value is unchanged.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean ativa
        {
            get
            {
                return _ativa;
            }
            set
            {
                this.ReportPropertyChanging("ativa");
                _ativa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ativa");
            }
        }
    
        /// <summary>
        /// Backing field for descricao.
        /// </summary>
        private global::System.String _descricao;
    
        /// <summary>
        /// Optional string stored as given, including null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                this.ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descricao");
            }
        }
    
        /// <summary>
        /// Collection of tesouraria_lancamento entities on the other end of
        /// FK_tesouraria_lancamento_tesouraria_caixa. It is serialized through DataContract only.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_lancamento")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ValsaVo.tesouraria_lancamento> tesouraria_lancamento
        {
            get
            {
                // Fetched from the RelationshipManager on each read, using the prefixed
                // relationship name and the role "tesouraria_lancamento".
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ValsaVo.tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_lancamento");
            }
            set
            {
                // Null is ignored; a non-null collection is attached with
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ValsaVo.tesouraria_lancamento>("monoModel.FK_tesouraria_lancamento_tesouraria_caixa", "tesouraria_lancamento", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of utilizador_caixa entities. The relationship name ends in "1", and that
        /// suffix must be kept exactly here and in both calls below or the lookup fails.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("monoModel", "FK_utilizador_caixa_tesouraria_caixa1", "utilizador_caixa")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::ValsaVo.utilizador_caixa> utilizador_caixa
        {
            get
            {
                // Read from the RelationshipManager with the same suffixed name as the attribute.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ValsaVo.utilizador_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "utilizador_caixa");
            }
            set
            {
                // Null is ignored, so this setter can attach a collection but never remove one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ValsaVo.utilizador_caixa>("monoModel.FK_utilizador_caixa_tesouraria_caixa1", "utilizador_caixa", value);
                }
            }
        }
    }

    #endregion

}
