/*
 * Defines the change-tracked "error" entity of monoModel: an integer key, a byte-array ts and
 * three required strings, data, message and stacktrace. Createerror fills all five members. Each
 * setter brackets the write with ReportPropertyChanging and ReportPropertyChanged so the change
 * tracker sees it. Records are queued into the errors entity set through monoEntities.AddToerrors.
 */
namespace ValsaVo
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="monoModel", Name="error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class error : EntityObject
    {
        /// <summary>
        /// Every parameter maps to a non-nullable member, so a null for data, message or stacktrace
        /// throws from that setter. Callers must pass a string for each of them. The new object is
        /// not tracked until it is added to a context.
        /// </summary>
        public static error Createerror(global::System.Int32 id, global::System.Byte[] ts, global::System.String data, global::System.String message, global::System.String stacktrace)
        {
            error error = new error();
            error.id = id;
            error.ts = ts;
            error.data = data;
            error.message = message;
            error.stacktrace = stacktrace;
            return error;
        }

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
                // Assigning the same id skips the notifications, so no key change is reported.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] ts
        {
            get
            {
                // Returns a copy of the stored array, not the field itself.
                return StructuralObject.GetValidValue(_ts);
            }
            set
            {
                ReportPropertyChanging("ts");
                _ts = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ts");
            }
        }
        private global::System.Byte[] _ts;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String data
        {
            get
            {
                return _data;
            }
            set
            {
                ReportPropertyChanging("data");
                // data is stored as text, and false makes a null value throw.
                _data = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("data");
            }
        }
        private global::System.String _data;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String message
        {
            get
            {
                return _message;
            }
            set
            {
                ReportPropertyChanging("message");
                _message = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("message");
            }
        }
        private global::System.String _message;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String stacktrace
        {
            get
            {
                return _stacktrace;
            }
            set
            {
                ReportPropertyChanging("stacktrace");
                // All three text members pass false, so none of them can hold null.
                _stacktrace = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("stacktrace");
            }
        }
        private global::System.String _stacktrace;
    }
}
