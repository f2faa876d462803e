namespace TELSATOR.TELSATOR_Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Invoice", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public class TBL_Invoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private System.Nullable<short> InvAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvIdField;
        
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
        public int InvId {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_ProformaInvoice", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public class TBL_ProformaInvoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private System.Nullable<short> InvAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvIdField;
        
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
        private bool IsInvoiceCreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTemporaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobID_OLD2Field;
        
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
        public int InvId {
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
        public bool IsInvoiceCreated {
            get {
                return this.IsInvoiceCreatedField;
            }
            set {
                if ((this.IsInvoiceCreatedField.Equals(value) != true)) {
                    this.IsInvoiceCreatedField = value;
                    this.RaisePropertyChanged("IsInvoiceCreated");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_ProformaInvoiceDetail", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public class TBL_ProformaInvoiceDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvAmtIncVATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InvIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNarrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short JobIncTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VATAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VAT_Field;
        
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
        public System.Nullable<decimal> InvAmount {
            get {
                return this.InvAmountField;
            }
            set {
                if ((this.InvAmountField.Equals(value) != true)) {
                    this.InvAmountField = value;
                    this.RaisePropertyChanged("InvAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> InvAmtIncVAT {
            get {
                return this.InvAmtIncVATField;
            }
            set {
                if ((this.InvAmtIncVATField.Equals(value) != true)) {
                    this.InvAmtIncVATField = value;
                    this.RaisePropertyChanged("InvAmtIncVAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvID {
            get {
                return this.InvIDField;
            }
            set {
                if ((this.InvIDField.Equals(value) != true)) {
                    this.InvIDField = value;
                    this.RaisePropertyChanged("InvID");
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
        public string InvNarration {
            get {
                return this.InvNarrationField;
            }
            set {
                if ((object.ReferenceEquals(this.InvNarrationField, value) != true)) {
                    this.InvNarrationField = value;
                    this.RaisePropertyChanged("InvNarration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short JobIncTypeID {
            get {
                return this.JobIncTypeIDField;
            }
            set {
                if ((this.JobIncTypeIDField.Equals(value) != true)) {
                    this.JobIncTypeIDField = value;
                    this.RaisePropertyChanged("JobIncTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VATAmount {
            get {
                return this.VATAmountField;
            }
            set {
                if ((this.VATAmountField.Equals(value) != true)) {
                    this.VATAmountField = value;
                    this.RaisePropertyChanged("VATAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VAT_ {
            get {
                return this.VAT_Field;
            }
            set {
                if ((this.VAT_Field.Equals(value) != true)) {
                    this.VAT_Field = value;
                    this.RaisePropertyChanged("VAT_");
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
