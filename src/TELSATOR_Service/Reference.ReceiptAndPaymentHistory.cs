namespace TELSATOR.TELSATOR_Service {

    #region TBL_Receipt_History

    /// <summary>
    /// TBL_Receipt_History
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Receipt_History", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public partial class TBL_Receipt_History : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BACIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BACTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChequeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EffectiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EffectiveToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoId_RvAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoId_RvInvoiceToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChqCancelledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsInvoicedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTransferField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ORemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RVAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RVDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RVEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RVID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RVNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RVRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RecordIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RvIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RvRefPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RvRefSuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SrNoField;
        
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
        public System.Nullable<short> BACTypeID {
            get {
                return this.BACTypeIDField;
            }
            set {
                if ((this.BACTypeIDField.Equals(value) != true)) {
                    this.BACTypeIDField = value;
                    this.RaisePropertyChanged("BACTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank {
            get {
                return this.BankField;
            }
            set {
                if ((object.ReferenceEquals(this.BankField, value) != true)) {
                    this.BankField = value;
                    this.RaisePropertyChanged("Bank");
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
        public System.Nullable<int> GenInfoId_RvAccount {
            get {
                return this.GenInfoId_RvAccountField;
            }
            set {
                if ((this.GenInfoId_RvAccountField.Equals(value) != true)) {
                    this.GenInfoId_RvAccountField = value;
                    this.RaisePropertyChanged("GenInfoId_RvAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenInfoId_RvInvoiceTo {
            get {
                return this.GenInfoId_RvInvoiceToField;
            }
            set {
                if ((this.GenInfoId_RvInvoiceToField.Equals(value) != true)) {
                    this.GenInfoId_RvInvoiceToField = value;
                    this.RaisePropertyChanged("GenInfoId_RvInvoiceTo");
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
        public System.Nullable<bool> IsInvoiced {
            get {
                return this.IsInvoicedField;
            }
            set {
                if ((this.IsInvoicedField.Equals(value) != true)) {
                    this.IsInvoicedField = value;
                    this.RaisePropertyChanged("IsInvoiced");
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
        public string ORemarks {
            get {
                return this.ORemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.ORemarksField, value) != true)) {
                    this.ORemarksField = value;
                    this.RaisePropertyChanged("ORemarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherAccount {
            get {
                return this.OtherAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherAccountField, value) != true)) {
                    this.OtherAccountField = value;
                    this.RaisePropertyChanged("OtherAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> RByID {
            get {
                return this.RByIDField;
            }
            set {
                if ((this.RByIDField.Equals(value) != true)) {
                    this.RByIDField = value;
                    this.RaisePropertyChanged("RByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> RVAddByID {
            get {
                return this.RVAddByIDField;
            }
            set {
                if ((this.RVAddByIDField.Equals(value) != true)) {
                    this.RVAddByIDField = value;
                    this.RaisePropertyChanged("RVAddByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RVDate {
            get {
                return this.RVDateField;
            }
            set {
                if ((this.RVDateField.Equals(value) != true)) {
                    this.RVDateField = value;
                    this.RaisePropertyChanged("RVDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> RVEditByID {
            get {
                return this.RVEditByIDField;
            }
            set {
                if ((this.RVEditByIDField.Equals(value) != true)) {
                    this.RVEditByIDField = value;
                    this.RaisePropertyChanged("RVEditByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RVID_OLD {
            get {
                return this.RVID_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.RVID_OLDField, value) != true)) {
                    this.RVID_OLDField = value;
                    this.RaisePropertyChanged("RVID_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RVNo {
            get {
                return this.RVNoField;
            }
            set {
                if ((object.ReferenceEquals(this.RVNoField, value) != true)) {
                    this.RVNoField = value;
                    this.RaisePropertyChanged("RVNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RVRef {
            get {
                return this.RVRefField;
            }
            set {
                if ((object.ReferenceEquals(this.RVRefField, value) != true)) {
                    this.RVRefField = value;
                    this.RaisePropertyChanged("RVRef");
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
        public System.Nullable<int> RvId {
            get {
                return this.RvIdField;
            }
            set {
                if ((this.RvIdField.Equals(value) != true)) {
                    this.RvIdField = value;
                    this.RaisePropertyChanged("RvId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RvRefPrefix {
            get {
                return this.RvRefPrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.RvRefPrefixField, value) != true)) {
                    this.RvRefPrefixField = value;
                    this.RaisePropertyChanged("RvRefPrefix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RvRefSuffix {
            get {
                return this.RvRefSuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.RvRefSuffixField, value) != true)) {
                    this.RvRefSuffixField = value;
                    this.RaisePropertyChanged("RvRefSuffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SrNo {
            get {
                return this.SrNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SrNoField, value) != true)) {
                    this.SrNoField = value;
                    this.RaisePropertyChanged("SrNo");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region TBL_Payment_History

    /// <summary>
    /// TBL_Payment_History
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Payment_History", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public partial class TBL_Payment_History : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private System.DateTime EffectiveFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EffectiveToField;
        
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
        private System.Nullable<int> PvIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvId_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvRefPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PvRefSuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RecordIdField;
        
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion
}
