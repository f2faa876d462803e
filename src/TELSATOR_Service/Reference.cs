namespace TELSATOR.TELSATOR_Service {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Account", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public partial class TBL_Account : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AddBy_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AreaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BACIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BankIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CCNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoId_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPRNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CRExpiryDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EditBy_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ExpiryDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExpiryPopupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FollowUpByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FollowupEmployeeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GenInfoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsRegularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OpeningBalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OpeningBalDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATNoField;
        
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
        public System.Nullable<int> AddBy_OLD {
            get {
                return this.AddBy_OLDField;
            }
            set {
                if ((this.AddBy_OLDField.Equals(value) != true)) {
                    this.AddBy_OLDField = value;
                    this.RaisePropertyChanged("AddBy_OLD");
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
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AreaId {
            get {
                return this.AreaIdField;
            }
            set {
                if ((this.AreaIdField.Equals(value) != true)) {
                    this.AreaIdField = value;
                    this.RaisePropertyChanged("AreaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BACID {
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
        public System.Nullable<int> BankId {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CCNo {
            get {
                return this.CCNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CCNoField, value) != true)) {
                    this.CCNoField = value;
                    this.RaisePropertyChanged("CCNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CGenInfoId_OLD {
            get {
                return this.CGenInfoId_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.CGenInfoId_OLDField, value) != true)) {
                    this.CGenInfoId_OLDField = value;
                    this.RaisePropertyChanged("CGenInfoId_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CPRNo {
            get {
                return this.CPRNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CPRNoField, value) != true)) {
                    this.CPRNoField = value;
                    this.RaisePropertyChanged("CPRNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CRExpiryDt {
            get {
                return this.CRExpiryDtField;
            }
            set {
                if ((this.CRExpiryDtField.Equals(value) != true)) {
                    this.CRExpiryDtField = value;
                    this.RaisePropertyChanged("CRExpiryDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CRNo {
            get {
                return this.CRNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CRNoField, value) != true)) {
                    this.CRNoField = value;
                    this.RaisePropertyChanged("CRNo");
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
        public System.Nullable<int> EditBy_OLD {
            get {
                return this.EditBy_OLDField;
            }
            set {
                if ((this.EditBy_OLDField.Equals(value) != true)) {
                    this.EditBy_OLDField = value;
                    this.RaisePropertyChanged("EditBy_OLD");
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
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpiryDt {
            get {
                return this.ExpiryDtField;
            }
            set {
                if ((this.ExpiryDtField.Equals(value) != true)) {
                    this.ExpiryDtField = value;
                    this.RaisePropertyChanged("ExpiryDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ExpiryPopup {
            get {
                return this.ExpiryPopupField;
            }
            set {
                if ((this.ExpiryPopupField.Equals(value) != true)) {
                    this.ExpiryPopupField = value;
                    this.RaisePropertyChanged("ExpiryPopup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FollowUpBy {
            get {
                return this.FollowUpByField;
            }
            set {
                if ((object.ReferenceEquals(this.FollowUpByField, value) != true)) {
                    this.FollowUpByField = value;
                    this.RaisePropertyChanged("FollowUpBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> FollowupEmployeeId {
            get {
                return this.FollowupEmployeeIdField;
            }
            set {
                if ((this.FollowupEmployeeIdField.Equals(value) != true)) {
                    this.FollowupEmployeeIdField = value;
                    this.RaisePropertyChanged("FollowupEmployeeId");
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
        public System.Nullable<bool> Inactive {
            get {
                return this.InactiveField;
            }
            set {
                if ((this.InactiveField.Equals(value) != true)) {
                    this.InactiveField = value;
                    this.RaisePropertyChanged("Inactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsRegular {
            get {
                return this.IsRegularField;
            }
            set {
                if ((this.IsRegularField.Equals(value) != true)) {
                    this.IsRegularField = value;
                    this.RaisePropertyChanged("IsRegular");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OpeningBalAmount {
            get {
                return this.OpeningBalAmountField;
            }
            set {
                if ((this.OpeningBalAmountField.Equals(value) != true)) {
                    this.OpeningBalAmountField = value;
                    this.RaisePropertyChanged("OpeningBalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OpeningBalDt {
            get {
                return this.OpeningBalDtField;
            }
            set {
                if ((this.OpeningBalDtField.Equals(value) != true)) {
                    this.OpeningBalDtField = value;
                    this.RaisePropertyChanged("OpeningBalDt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POBox {
            get {
                return this.POBoxField;
            }
            set {
                if ((object.ReferenceEquals(this.POBoxField, value) != true)) {
                    this.POBoxField = value;
                    this.RaisePropertyChanged("POBox");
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
        public System.Nullable<int> TypeId {
            get {
                return this.TypeIdField;
            }
            set {
                if ((this.TypeIdField.Equals(value) != true)) {
                    this.TypeIdField = value;
                    this.RaisePropertyChanged("TypeId");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATNo {
            get {
                return this.VATNoField;
            }
            set {
                if ((object.ReferenceEquals(this.VATNoField, value) != true)) {
                    this.VATNoField = value;
                    this.RaisePropertyChanged("VATNo");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_AccountType", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    public partial class TBL_AccountType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDefaultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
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
        public System.Nullable<bool> Inactive {
            get {
                return this.InactiveField;
            }
            set {
                if ((this.InactiveField.Equals(value) != true)) {
                    this.InactiveField = value;
                    this.RaisePropertyChanged("Inactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((this.IsDefaultField.Equals(value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TypeId {
            get {
                return this.TypeIdField;
            }
            set {
                if ((this.TypeIdField.Equals(value) != true)) {
                    this.TypeIdField = value;
                    this.RaisePropertyChanged("TypeId");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="sp_GetExpenseGridByIdResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [global::System.SerializableAttribute()]
    public partial class sp_GetExpenseGridByIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Add_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Cheque_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cheque_noField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Edit_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Edit_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Exp_accountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Exp_amountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Exp_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Exp_typeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Inv_refField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Job_refField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Cheque_date {
            get {
                return this.Cheque_dateField;
            }
            set {
                if ((this.Cheque_dateField.Equals(value) != true)) {
                    this.Cheque_dateField = value;
                    this.RaisePropertyChanged("Cheque_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Exp_account {
            get {
                return this.Exp_accountField;
            }
            set {
                if ((object.ReferenceEquals(this.Exp_accountField, value) != true)) {
                    this.Exp_accountField = value;
                    this.RaisePropertyChanged("Exp_account");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Exp_date {
            get {
                return this.Exp_dateField;
            }
            set {
                if ((this.Exp_dateField.Equals(value) != true)) {
                    this.Exp_dateField = value;
                    this.RaisePropertyChanged("Exp_date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Exp_type {
            get {
                return this.Exp_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.Exp_typeField, value) != true)) {
                    this.Exp_typeField = value;
                    this.RaisePropertyChanged("Exp_type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Expense {
            get {
                return this.ExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseField, value) != true)) {
                    this.ExpenseField = value;
                    this.RaisePropertyChanged("Expense");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Inactive {
            get {
                return this.InactiveField;
            }
            set {
                if ((this.InactiveField.Equals(value) != true)) {
                    this.InactiveField = value;
                    this.RaisePropertyChanged("Inactive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}
