namespace TELSATOR.TELSATOR_Service {
    using System.Runtime.Serialization;


    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_CancelledCheque", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TBL_CancelledCheque : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BACIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CancelChequeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CancelDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GenInfoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Row_IdField;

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
        public System.Nullable<System.DateTime> AddDt {
            get {
                return this.AddDtField;
            }
            set {
                if ((this.AddDtField.Equals(value) != true)) {
                    this.AddDtField = value;
                    this.RaisePropertyChanged("AddDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BACId {
            get {
                return this.BACIdField;
            }
            set {
                if ((this.BACIdField.Equals(value) != true)) {
                    this.BACIdField = value;
                    this.RaisePropertyChanged("BACId");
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
        public System.Nullable<System.DateTime> CancelDt {
            get {
                return this.CancelDtField;
            }
            set {
                if ((this.CancelDtField.Equals(value) != true)) {
                    this.CancelDtField = value;
                    this.RaisePropertyChanged("CancelDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChequeNo {
            get {
                return this.ChequeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeNoField, value) != true)) {
                    this.ChequeNoField = value;
                    this.RaisePropertyChanged("ChequeNo");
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
        public System.Nullable<System.DateTime> EditDt {
            get {
                return this.EditDtField;
            }
            set {
                if ((this.EditDtField.Equals(value) != true)) {
                    this.EditDtField = value;
                    this.RaisePropertyChanged("EditDt");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Row_Id {
            get {
                return this.Row_IdField;
            }
            set {
                if ((this.Row_IdField.Equals(value) != true)) {
                    this.Row_IdField = value;
                    this.RaisePropertyChanged("Row_Id");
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
