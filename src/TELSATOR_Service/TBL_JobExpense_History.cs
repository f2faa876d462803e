namespace TELSATOR.TELSATOR_Service {
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_JobExpense_History", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TBL_JobExpense_History : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChequeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EffectiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EffectiveToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseAccountNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoID_AccountNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChqCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsExpensePaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsReceivedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpCrAccountBNKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JExpCrAccountCRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> JExpDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobExpPayTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobIncTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobIncTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RecordIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public string CGenInfoID {
            get {
                return this.CGenInfoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CGenInfoIDField, value) != true)) {
                    this.CGenInfoIDField = value;
					this.RaisePropertyChanged("CGenInfoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChequeDate {
            get {
                return this.ChequeDateField;
            }
            set {
                if ((this.ChequeDateField.Equals(value) != true)) {
                    this.ChequeDateField = value;
					this.RaisePropertyChanged("ChequeDate");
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
        public System.Nullable<System.DateTime> EDate {
            get {
                return this.EDateField;
            }
            set {
                if ((this.EDateField.Equals(value) != true)) {
                    this.EDateField = value;
					this.RaisePropertyChanged("EDate");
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
        public System.Nullable<decimal> ExpAmount {
            get {
                return this.ExpAmountField;
            }
            set {
                if ((this.ExpAmountField.Equals(value) != true)) {
                    this.ExpAmountField = value;
					this.RaisePropertyChanged("ExpAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseAccountName {
            get {
                return this.ExpenseAccountNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseAccountNameField, value) != true)) {
                    this.ExpenseAccountNameField = value;
					this.RaisePropertyChanged("ExpenseAccountName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenInfoID_AccountName {
            get {
                return this.GenInfoID_AccountNameField;
            }
            set {
                if ((this.GenInfoID_AccountNameField.Equals(value) != true)) {
                    this.GenInfoID_AccountNameField = value;
					this.RaisePropertyChanged("GenInfoID_AccountName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InActive {
            get {
                return this.InActiveField;
            }
            set {
                if ((this.InActiveField.Equals(value) != true)) {
                    this.InActiveField = value;
					this.RaisePropertyChanged("InActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsChqCancelled {
            get {
                return this.IsChqCancelledField;
            }
            set {
                if ((this.IsChqCancelledField.Equals(value) != true)) {
                    this.IsChqCancelledField = value;
					this.RaisePropertyChanged("IsChqCancelled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsExpensePaid {
            get {
                return this.IsExpensePaidField;
            }
            set {
                if ((this.IsExpensePaidField.Equals(value) != true)) {
                    this.IsExpensePaidField = value;
					this.RaisePropertyChanged("IsExpensePaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsReceived {
            get {
                return this.IsReceivedField;
            }
            set {
                if ((this.IsReceivedField.Equals(value) != true)) {
                    this.IsReceivedField = value;
					this.RaisePropertyChanged("IsReceived");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JExpAddByID {
            get {
                return this.JExpAddByIDField;
            }
            set {
                if ((this.JExpAddByIDField.Equals(value) != true)) {
                    this.JExpAddByIDField = value;
					this.RaisePropertyChanged("JExpAddByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JExpCrAccountBNK {
            get {
                return this.JExpCrAccountBNKField;
            }
            set {
                if ((this.JExpCrAccountBNKField.Equals(value) != true)) {
                    this.JExpCrAccountBNKField = value;
					this.RaisePropertyChanged("JExpCrAccountBNK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JExpCrAccountCR {
            get {
                return this.JExpCrAccountCRField;
            }
            set {
                if ((object.ReferenceEquals(this.JExpCrAccountCRField, value) != true)) {
                    this.JExpCrAccountCRField = value;
					this.RaisePropertyChanged("JExpCrAccountCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> JExpDate {
            get {
                return this.JExpDateField;
            }
            set {
                if ((this.JExpDateField.Equals(value) != true)) {
                    this.JExpDateField = value;
					this.RaisePropertyChanged("JExpDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JExpEditByID {
            get {
                return this.JExpEditByIDField;
            }
            set {
                if ((this.JExpEditByIDField.Equals(value) != true)) {
                    this.JExpEditByIDField = value;
					this.RaisePropertyChanged("JExpEditByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JobExpPayTypeID {
            get {
                return this.JobExpPayTypeIDField;
            }
            set {
                if ((this.JobExpPayTypeIDField.Equals(value) != true)) {
                    this.JobExpPayTypeIDField = value;
					this.RaisePropertyChanged("JobExpPayTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobExpenseId {
            get {
                return this.JobExpenseIdField;
            }
            set {
                if ((this.JobExpenseIdField.Equals(value) != true)) {
                    this.JobExpenseIdField = value;
					this.RaisePropertyChanged("JobExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobID {
            get {
                return this.JobIDField;
            }
            set {
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
					this.RaisePropertyChanged("JobID");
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
        public string JobIncTypeDesc {
            get {
                return this.JobIncTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.JobIncTypeDescField, value) != true)) {
                    this.JobIncTypeDescField = value;
					this.RaisePropertyChanged("JobIncTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JobIncTypeID {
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
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNameField, value) != true)) {
                    this.TypeNameField = value;
					this.RaisePropertyChanged("TypeName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
				System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler1 = this.PropertyChangedEvent;
				System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler2;
				do {
					PropertyChangedEventHandler2 = PropertyChangedEventHandler1;
					System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedEventHandler2, value)));
					PropertyChangedEventHandler1 =
						System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChangedEventHandler3, PropertyChangedEventHandler2);
				}
				while ((PropertyChangedEventHandler1 != PropertyChangedEventHandler2));
            }
            remove {
				System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler1 = this.PropertyChangedEvent;
				System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler2;
				do {
					PropertyChangedEventHandler2 = PropertyChangedEventHandler1;
					System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedEventHandler2, value)));
					PropertyChangedEventHandler1 =
						System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChangedEventHandler3, PropertyChangedEventHandler2);
				}
				while ((PropertyChangedEventHandler1 != PropertyChangedEventHandler2));
            }
        }
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
