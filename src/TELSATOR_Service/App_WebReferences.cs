namespace TELSATOR.TELSATOR_Service {
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Payment", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TBL_Payment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddbyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BACIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoId_PayModeAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoId_PayToAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTransferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PVAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PVDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PVEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PVNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PVRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PaymentToTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PvIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvId_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvRefPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvRefSuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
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
        public string Addby {
            get {
                return this.AddbyField;
            }
            set {
                if ((object.ReferenceEquals(this.AddbyField, value) != true)) {
                    this.AddbyField = value;
                    this.RaisePropertyChanged("Addby");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BACID {
            get {
                return this.BACIDField;
            }
            set {
                if ((this.BACIDField.Equals(value) != true)) {
                    this.BACIDField = value;
                    this.RaisePropertyChanged("BACID");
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
        public string CGenInfoID_OLD {
            get {
                return this.CGenInfoID_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.CGenInfoID_OLDField, value) != true)) {
                    this.CGenInfoID_OLDField = value;
                    this.RaisePropertyChanged("CGenInfoID_OLD");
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
        public System.Nullable<int> GenInfoId_PayModeAccount {
            get {
                return this.GenInfoId_PayModeAccountField;
            }
            set {
                if ((this.GenInfoId_PayModeAccountField.Equals(value) != true)) {
                    this.GenInfoId_PayModeAccountField = value;
                    this.RaisePropertyChanged("GenInfoId_PayModeAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenInfoId_PayToAccount {
            get {
                return this.GenInfoId_PayToAccountField;
            }
            set {
                if ((this.GenInfoId_PayToAccountField.Equals(value) != true)) {
                    this.GenInfoId_PayToAccountField = value;
                    this.RaisePropertyChanged("GenInfoId_PayToAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsCancelled {
            get {
                return this.IsCancelledField;
            }
            set {
                if ((this.IsCancelledField.Equals(value) != true)) {
                    this.IsCancelledField = value;
                    this.RaisePropertyChanged("IsCancelled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTransfer {
            get {
                return this.IsTransferField;
            }
            set {
                if ((this.IsTransferField.Equals(value) != true)) {
                    this.IsTransferField = value;
                    this.RaisePropertyChanged("IsTransfer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PVAddByID {
            get {
                return this.PVAddByIDField;
            }
            set {
                if ((this.PVAddByIDField.Equals(value) != true)) {
                    this.PVAddByIDField = value;
                    this.RaisePropertyChanged("PVAddByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PVDate {
            get {
                return this.PVDateField;
            }
            set {
                if ((this.PVDateField.Equals(value) != true)) {
                    this.PVDateField = value;
                    this.RaisePropertyChanged("PVDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PVEditByID {
            get {
                return this.PVEditByIDField;
            }
            set {
                if ((this.PVEditByIDField.Equals(value) != true)) {
                    this.PVEditByIDField = value;
                    this.RaisePropertyChanged("PVEditByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PVNo {
            get {
                return this.PVNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PVNoField, value) != true)) {
                    this.PVNoField = value;
                    this.RaisePropertyChanged("PVNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PVRef {
            get {
                return this.PVRefField;
            }
            set {
                if ((object.ReferenceEquals(this.PVRefField, value) != true)) {
                    this.PVRefField = value;
                    this.RaisePropertyChanged("PVRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> PaymentToTypeID {
            get {
                return this.PaymentToTypeIDField;
            }
            set {
                if ((this.PaymentToTypeIDField.Equals(value) != true)) {
                    this.PaymentToTypeIDField = value;
                    this.RaisePropertyChanged("PaymentToTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PvId {
            get {
                return this.PvIdField;
            }
            set {
                if ((this.PvIdField.Equals(value) != true)) {
                    this.PvIdField = value;
                    this.RaisePropertyChanged("PvId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PvId_OLD {
            get {
                return this.PvId_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.PvId_OLDField, value) != true)) {
                    this.PvId_OLDField = value;
                    this.RaisePropertyChanged("PvId_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PvRefPrefix {
            get {
                return this.PvRefPrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.PvRefPrefixField, value) != true)) {
                    this.PvRefPrefixField = value;
                    this.RaisePropertyChanged("PvRefPrefix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PvRefSuffix {
            get {
                return this.PvRefSuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.PvRefSuffixField, value) != true)) {
                    this.PvRefSuffixField = value;
                    this.RaisePropertyChanged("PvRefSuffix");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_PaymentChqDetail", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TBL_PaymentChqDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BACIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChequeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChqCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PvIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvId_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Row_IdField;
        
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
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BACID {
            get {
                return this.BACIDField;
            }
            set {
                if ((this.BACIDField.Equals(value) != true)) {
                    this.BACIDField = value;
                    this.RaisePropertyChanged("BACID");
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
        public System.Nullable<int> PvId {
            get {
                return this.PvIdField;
            }
            set {
                if ((this.PvIdField.Equals(value) != true)) {
                    this.PvIdField = value;
                    this.RaisePropertyChanged("PvId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PvId_OLD {
            get {
                return this.PvId_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.PvId_OLDField, value) != true)) {
                    this.PvId_OLDField = value;
                    this.RaisePropertyChanged("PvId_OLD");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetCreditorByIdResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class sp_GetCreditorByIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Adj_amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DebtorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Doc_numberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Exp_amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Inv_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Inv_refField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Invoice_toField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobIncTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobIncTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Job_dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Job_refField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Job_ship_detailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Net_balanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaymentField;
        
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
        public System.Nullable<decimal> Adj_amount {
            get {
                return this.Adj_amountField;
            }
            set {
                if ((this.Adj_amountField.Equals(value) != true)) {
                    this.Adj_amountField = value;
                    this.RaisePropertyChanged("Adj_amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Balance {
            get {
                return this.BalanceField;
            }
            set {
                if ((this.BalanceField.Equals(value) != true)) {
                    this.BalanceField = value;
                    this.RaisePropertyChanged("Balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Debtor {
            get {
                return this.DebtorField;
            }
            set {
                if ((object.ReferenceEquals(this.DebtorField, value) != true)) {
                    this.DebtorField = value;
                    this.RaisePropertyChanged("Debtor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Doc_number {
            get {
                return this.Doc_numberField;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_numberField, value) != true)) {
                    this.Doc_numberField = value;
                    this.RaisePropertyChanged("Doc_number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Exp_amount {
            get {
                return this.Exp_amountField;
            }
            set {
                if ((this.Exp_amountField.Equals(value) != true)) {
                    this.Exp_amountField = value;
                    this.RaisePropertyChanged("Exp_amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Inv_date {
            get {
                return this.Inv_dateField;
            }
            set {
                if ((this.Inv_dateField.Equals(value) != true)) {
                    this.Inv_dateField = value;
                    this.RaisePropertyChanged("Inv_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_ref {
            get {
                return this.Inv_refField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_refField, value) != true)) {
                    this.Inv_refField = value;
                    this.RaisePropertyChanged("Inv_ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invoice_to {
            get {
                return this.Invoice_toField;
            }
            set {
                if ((object.ReferenceEquals(this.Invoice_toField, value) != true)) {
                    this.Invoice_toField = value;
                    this.RaisePropertyChanged("Invoice_to");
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
        public System.Nullable<System.DateTime> Job_date {
            get {
                return this.Job_dateField;
            }
            set {
                if ((this.Job_dateField.Equals(value) != true)) {
                    this.Job_dateField = value;
                    this.RaisePropertyChanged("Job_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_ref {
            get {
                return this.Job_refField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_refField, value) != true)) {
                    this.Job_refField = value;
                    this.RaisePropertyChanged("Job_ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_ship_detail {
            get {
                return this.Job_ship_detailField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_ship_detailField, value) != true)) {
                    this.Job_ship_detailField = value;
                    this.RaisePropertyChanged("Job_ship_detail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Net_balance {
            get {
                return this.Net_balanceField;
            }
            set {
                if ((this.Net_balanceField.Equals(value) != true)) {
                    this.Net_balanceField = value;
                    this.RaisePropertyChanged("Net_balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Paid {
            get {
                return this.PaidField;
            }
            set {
                if ((this.PaidField.Equals(value) != true)) {
                    this.PaidField = value;
                    this.RaisePropertyChanged("Paid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Payment {
            get {
                return this.PaymentField;
            }
            set {
                if ((this.PaymentField.Equals(value) != true)) {
                    this.PaymentField = value;
                    this.RaisePropertyChanged("Payment");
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
