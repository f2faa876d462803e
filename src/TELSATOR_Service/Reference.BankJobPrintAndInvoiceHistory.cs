namespace TELSATOR.TELSATOR_Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_TBL_Bank_GetResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public partial class sp_TBL_Bank_GetResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankAbbrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BankIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAbbr {
            get {
                return this.BankAbbrField;
            }
            set {
                if ((object.ReferenceEquals(this.BankAbbrField, value) != true)) {
                    this.BankAbbrField = value;
                    this.RaisePropertyChanged("BankAbbr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BankId {
            get {
                return this.BankIdField;
            }
            set {
                if ((this.BankIdField.Equals(value) != true)) {
                    this.BankIdField = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankName {
            get {
                return this.BankNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BankNameField, value) != true)) {
                    this.BankNameField = value;
                    this.RaisePropertyChanged("BankName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_PrintJobByIdResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public partial class sp_PrintJobByIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryNoteNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DisplayLogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobPKGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobShipDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobWTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Customer {
            get {
                return this.CustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerField, value) != true)) {
                    this.CustomerField = value;
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryNoteNumber {
            get {
                return this.DeliveryNoteNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryNoteNumberField, value) != true)) {
                    this.DeliveryNoteNumberField = value;
                    this.RaisePropertyChanged("DeliveryNoteNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayLogo {
            get {
                return this.DisplayLogoField;
            }
            set {
                if ((this.DisplayLogoField.Equals(value) != true)) {
                    this.DisplayLogoField = value;
                    this.RaisePropertyChanged("DisplayLogo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvTypeDesc {
            get {
                return this.InvTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.InvTypeDescField, value) != true)) {
                    this.InvTypeDescField = value;
                    this.RaisePropertyChanged("InvTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobDate {
            get {
                return this.JobDateField;
            }
            set {
                if ((object.ReferenceEquals(this.JobDateField, value) != true)) {
                    this.JobDateField = value;
                    this.RaisePropertyChanged("JobDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return this.JobIdField;
            }
            set {
                if ((this.JobIdField.Equals(value) != true)) {
                    this.JobIdField = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobNo {
            get {
                return this.JobNoField;
            }
            set {
                if ((object.ReferenceEquals(this.JobNoField, value) != true)) {
                    this.JobNoField = value;
                    this.RaisePropertyChanged("JobNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobPKG {
            get {
                return this.JobPKGField;
            }
            set {
                if ((object.ReferenceEquals(this.JobPKGField, value) != true)) {
                    this.JobPKGField = value;
                    this.RaisePropertyChanged("JobPKG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobShipDetail {
            get {
                return this.JobShipDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.JobShipDetailField, value) != true)) {
                    this.JobShipDetailField = value;
                    this.RaisePropertyChanged("JobShipDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobTypeDesc {
            get {
                return this.JobTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.JobTypeDescField, value) != true)) {
                    this.JobTypeDescField = value;
                    this.RaisePropertyChanged("JobTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobVol {
            get {
                return this.JobVolField;
            }
            set {
                if ((object.ReferenceEquals(this.JobVolField, value) != true)) {
                    this.JobVolField = value;
                    this.RaisePropertyChanged("JobVol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobWT {
            get {
                return this.JobWTField;
            }
            set {
                if ((object.ReferenceEquals(this.JobWTField, value) != true)) {
                    this.JobWTField = value;
                    this.RaisePropertyChanged("JobWT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeNo {
            get {
                return this.TypeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNoField, value) != true)) {
                    this.TypeNoField = value;
                    this.RaisePropertyChanged("TypeNo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tbl_Invoice_History", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public partial class Tbl_Invoice_History : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EffectiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EffectiveToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InvIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvRef_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTemporaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobID_OLD2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RecordIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ShipmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddBy {
            get {
                return this.AddByField;
            }
            set {
                if ((object.ReferenceEquals(this.AddByField, value) != true)) {
                    this.AddByField = value;
                    this.RaisePropertyChanged("AddBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AddDT {
            get {
                return this.AddDTField;
            }
            set {
                if ((this.AddDTField.Equals(value) != true)) {
                    this.AddDTField = value;
                    this.RaisePropertyChanged("AddDT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchID {
            get {
                return this.BranchIDField;
            }
            set {
                if ((object.ReferenceEquals(this.BranchIDField, value) != true)) {
                    this.BranchIDField = value;
                    this.RaisePropertyChanged("BranchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EditBy {
            get {
                return this.EditByField;
            }
            set {
                if ((object.ReferenceEquals(this.EditByField, value) != true)) {
                    this.EditByField = value;
                    this.RaisePropertyChanged("EditBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EditDT {
            get {
                return this.EditDTField;
            }
            set {
                if ((this.EditDTField.Equals(value) != true)) {
                    this.EditDTField = value;
                    this.RaisePropertyChanged("EditDT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EffectiveFrom {
            get {
                return this.EffectiveFromField;
            }
            set {
                if ((this.EffectiveFromField.Equals(value) != true)) {
                    this.EffectiveFromField = value;
                    this.RaisePropertyChanged("EffectiveFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EffectiveTo {
            get {
                return this.EffectiveToField;
            }
            set {
                if ((this.EffectiveToField.Equals(value) != true)) {
                    this.EffectiveToField = value;
                    this.RaisePropertyChanged("EffectiveTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InvAddByID {
            get {
                return this.InvAddByIDField;
            }
            set {
                if ((this.InvAddByIDField.Equals(value) != true)) {
                    this.InvAddByIDField = value;
                    this.RaisePropertyChanged("InvAddByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvDate {
            get {
                return this.InvDateField;
            }
            set {
                if ((this.InvDateField.Equals(value) != true)) {
                    this.InvDateField = value;
                    this.RaisePropertyChanged("InvDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InvEditByID {
            get {
                return this.InvEditByIDField;
            }
            set {
                if ((this.InvEditByIDField.Equals(value) != true)) {
                    this.InvEditByIDField = value;
                    this.RaisePropertyChanged("InvEditByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvID_OLD {
            get {
                return this.InvID_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.InvID_OLDField, value) != true)) {
                    this.InvID_OLDField = value;
                    this.RaisePropertyChanged("InvID_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvId {
            get {
                return this.InvIdField;
            }
            set {
                if ((this.InvIdField.Equals(value) != true)) {
                    this.InvIdField = value;
                    this.RaisePropertyChanged("InvId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> InvMarkup {
            get {
                return this.InvMarkupField;
            }
            set {
                if ((this.InvMarkupField.Equals(value) != true)) {
                    this.InvMarkupField = value;
                    this.RaisePropertyChanged("InvMarkup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvNo {
            get {
                return this.InvNoField;
            }
            set {
                if ((object.ReferenceEquals(this.InvNoField, value) != true)) {
                    this.InvNoField = value;
                    this.RaisePropertyChanged("InvNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvNumber {
            get {
                return this.InvNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.InvNumberField, value) != true)) {
                    this.InvNumberField = value;
                    this.RaisePropertyChanged("InvNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvPrefix {
            get {
                return this.InvPrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.InvPrefixField, value) != true)) {
                    this.InvPrefixField = value;
                    this.RaisePropertyChanged("InvPrefix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvRef {
            get {
                return this.InvRefField;
            }
            set {
                if ((object.ReferenceEquals(this.InvRefField, value) != true)) {
                    this.InvRefField = value;
                    this.RaisePropertyChanged("InvRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvRef_OLD {
            get {
                return this.InvRef_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.InvRef_OLDField, value) != true)) {
                    this.InvRef_OLDField = value;
                    this.RaisePropertyChanged("InvRef_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvTypeDesc {
            get {
                return this.InvTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.InvTypeDescField, value) != true)) {
                    this.InvTypeDescField = value;
                    this.RaisePropertyChanged("InvTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InvTypeID {
            get {
                return this.InvTypeIDField;
            }
            set {
                if ((this.InvTypeIDField.Equals(value) != true)) {
                    this.InvTypeIDField = value;
                    this.RaisePropertyChanged("InvTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTemporary {
            get {
                return this.IsTemporaryField;
            }
            set {
                if ((this.IsTemporaryField.Equals(value) != true)) {
                    this.IsTemporaryField = value;
                    this.RaisePropertyChanged("IsTemporary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobID_OLD {
            get {
                return this.JobID_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.JobID_OLDField, value) != true)) {
                    this.JobID_OLDField = value;
                    this.RaisePropertyChanged("JobID_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobID_OLD2 {
            get {
                return this.JobID_OLD2Field;
            }
            set {
                if ((this.JobID_OLD2Field.Equals(value) != true)) {
                    this.JobID_OLD2Field = value;
                    this.RaisePropertyChanged("JobID_OLD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RecordId {
            get {
                return this.RecordIdField;
            }
            set {
                if ((this.RecordIdField.Equals(value) != true)) {
                    this.RecordIdField = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ShipmentID {
            get {
                return this.ShipmentIDField;
            }
            set {
                if ((this.ShipmentIDField.Equals(value) != true)) {
                    this.ShipmentIDField = value;
                    this.RaisePropertyChanged("ShipmentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeNo {
            get {
                return this.TypeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNoField, value) != true)) {
                    this.TypeNoField = value;
                    this.RaisePropertyChanged("TypeNo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
