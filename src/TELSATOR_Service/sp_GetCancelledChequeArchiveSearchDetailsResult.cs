namespace TELSATOR.TELSATOR_Service {
    using System.Runtime.Serialization;


    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetCancelledChequeArchiveSearchDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class sp_GetCancelledChequeArchiveSearchDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Account_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add_byField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Add_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CancelChequeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Cancel_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cheque_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Edit_byField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Edit_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GenInfoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string Account_name {
            get {
                return this.Account_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.Account_nameField, value) != true)) {
                    this.Account_nameField = value;
                    this.RaisePropertyChanged("Account_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_by {
            get {
                return this.Add_byField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_byField, value) != true)) {
                    this.Add_byField = value;
                    this.RaisePropertyChanged("Add_by");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Add_date {
            get {
                return this.Add_dateField;
            }
            set {
                if ((this.Add_dateField.Equals(value) != true)) {
                    this.Add_dateField = value;
                    this.RaisePropertyChanged("Add_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CancelChequeId {
            get {
                return this.CancelChequeIdField;
            }
            set {
                if ((this.CancelChequeIdField.Equals(value) != true)) {
                    this.CancelChequeIdField = value;
                    this.RaisePropertyChanged("CancelChequeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Cancel_date {
            get {
                return this.Cancel_dateField;
            }
            set {
                if ((this.Cancel_dateField.Equals(value) != true)) {
                    this.Cancel_dateField = value;
                    this.RaisePropertyChanged("Cancel_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cheque_no {
            get {
                return this.Cheque_noField;
            }
            set {
                if ((object.ReferenceEquals(this.Cheque_noField, value) != true)) {
                    this.Cheque_noField = value;
                    this.RaisePropertyChanged("Cheque_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Edit_by {
            get {
                return this.Edit_byField;
            }
            set {
                if ((object.ReferenceEquals(this.Edit_byField, value) != true)) {
                    this.Edit_byField = value;
                    this.RaisePropertyChanged("Edit_by");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Edit_date {
            get {
                return this.Edit_dateField;
            }
            set {
                if ((this.Edit_dateField.Equals(value) != true)) {
                    this.Edit_dateField = value;
                    this.RaisePropertyChanged("Edit_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GenInfoId {
            get {
                return this.GenInfoIdField;
            }
            set {
                if ((this.GenInfoIdField.Equals(value) != true)) {
                    this.GenInfoIdField = value;
                    this.RaisePropertyChanged("GenInfoId");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1 = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((object.ReferenceEquals(propertyChanged1, propertyChanged2) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1 = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((object.ReferenceEquals(propertyChanged1, propertyChanged2) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
