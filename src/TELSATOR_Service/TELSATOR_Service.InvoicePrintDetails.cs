namespace TELSATOR.TELSATOR_Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_InvoiceDetail", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class TBL_InvoiceDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [System.ComponentModel.BrowsableAttribute(false)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetInvoicePrintDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetInvoicePrintDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArrivalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CashAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CashDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ChqAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameDestinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DisplayLogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FinalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNarrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvoiceToIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsTempField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JIncTypeDispOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobDetailTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobPKGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobShipDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobWTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PVChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PVDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PaymentVoucherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SrNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double VATAmtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VATPercentField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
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
        public decimal Amount {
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
        public string ArrivalDate {
            get {
                return this.ArrivalDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrivalDateField, value) != true)) {
                    this.ArrivalDateField = value;
                    this.RaisePropertyChanged("ArrivalDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CarrierDesc {
            get {
                return this.CarrierDescField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierDescField, value) != true)) {
                    this.CarrierDescField = value;
                    this.RaisePropertyChanged("CarrierDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CashAmount {
            get {
                return this.CashAmountField;
            }
            set {
                if ((this.CashAmountField.Equals(value) != true)) {
                    this.CashAmountField = value;
                    this.RaisePropertyChanged("CashAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CashDate {
            get {
                return this.CashDateField;
            }
            set {
                if ((object.ReferenceEquals(this.CashDateField, value) != true)) {
                    this.CashDateField = value;
                    this.RaisePropertyChanged("CashDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ChqAmount {
            get {
                return this.ChqAmountField;
            }
            set {
                if ((this.ChqAmountField.Equals(value) != true)) {
                    this.ChqAmountField = value;
                    this.RaisePropertyChanged("ChqAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryName {
            get {
                return this.CountryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryNameField, value) != true)) {
                    this.CountryNameField = value;
                    this.RaisePropertyChanged("CountryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryNameDestination {
            get {
                return this.CountryNameDestinationField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryNameDestinationField, value) != true)) {
                    this.CountryNameDestinationField = value;
                    this.RaisePropertyChanged("CountryNameDestination");
                }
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
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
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
        public System.Nullable<double> FinalAmount {
            get {
                return this.FinalAmountField;
            }
            set {
                if ((this.FinalAmountField.Equals(value) != true)) {
                    this.FinalAmountField = value;
                    this.RaisePropertyChanged("FinalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvDate {
            get {
                return this.InvDateField;
            }
            set {
                if ((object.ReferenceEquals(this.InvDateField, value) != true)) {
                    this.InvDateField = value;
                    this.RaisePropertyChanged("InvDate");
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
        public string InvoiceTo {
            get {
                return this.InvoiceToField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceToField, value) != true)) {
                    this.InvoiceToField = value;
                    this.RaisePropertyChanged("InvoiceTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceToId {
            get {
                return this.InvoiceToIdField;
            }
            set {
                if ((this.InvoiceToIdField.Equals(value) != true)) {
                    this.InvoiceToIdField = value;
                    this.RaisePropertyChanged("InvoiceToId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsTemp {
            get {
                return this.IsTempField;
            }
            set {
                if ((object.ReferenceEquals(this.IsTempField, value) != true)) {
                    this.IsTempField = value;
                    this.RaisePropertyChanged("IsTemp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JIncTypeDispOrder {
            get {
                return this.JIncTypeDispOrderField;
            }
            set {
                if ((this.JIncTypeDispOrderField.Equals(value) != true)) {
                    this.JIncTypeDispOrderField = value;
                    this.RaisePropertyChanged("JIncTypeDispOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobDetailTitle {
            get {
                return this.JobDetailTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.JobDetailTitleField, value) != true)) {
                    this.JobDetailTitleField = value;
                    this.RaisePropertyChanged("JobDetailTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobDetails {
            get {
                return this.JobDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.JobDetailsField, value) != true)) {
                    this.JobDetailsField = value;
                    this.RaisePropertyChanged("JobDetails");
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
        public string JobNumber {
            get {
                return this.JobNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.JobNumberField, value) != true)) {
                    this.JobNumberField = value;
                    this.RaisePropertyChanged("JobNumber");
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
        public string PVChequeNo {
            get {
                return this.PVChequeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PVChequeNoField, value) != true)) {
                    this.PVChequeNoField = value;
                    this.RaisePropertyChanged("PVChequeNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PVDate {
            get {
                return this.PVDateField;
            }
            set {
                if ((object.ReferenceEquals(this.PVDateField, value) != true)) {
                    this.PVDateField = value;
                    this.RaisePropertyChanged("PVDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentVoucher {
            get {
                return this.PaymentVoucherField;
            }
            set {
                if ((this.PaymentVoucherField.Equals(value) != true)) {
                    this.PaymentVoucherField = value;
                    this.RaisePropertyChanged("PaymentVoucher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SrNo {
            get {
                return this.SrNoField;
            }
            set {
                if ((this.SrNoField.Equals(value) != true)) {
                    this.SrNoField = value;
                    this.RaisePropertyChanged("SrNo");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATAmount {
            get {
                return this.VATAmountField;
            }
            set {
                if ((object.ReferenceEquals(this.VATAmountField, value) != true)) {
                    this.VATAmountField = value;
                    this.RaisePropertyChanged("VATAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double VATAmt {
            get {
                return this.VATAmtField;
            }
            set {
                if ((this.VATAmtField.Equals(value) != true)) {
                    this.VATAmtField = value;
                    this.RaisePropertyChanged("VATAmt");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VATPercent {
            get {
                return this.VATPercentField;
            }
            set {
                if ((object.ReferenceEquals(this.VATPercentField, value) != true)) {
                    this.VATPercentField = value;
                    this.RaisePropertyChanged("VATPercent");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetInvoicePrintChqDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetInvoicePrintChqDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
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
        public string ChequeDate {
            get {
                return this.ChequeDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeDateField, value) != true)) {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_PaymentPrintChqDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_PaymentPrintChqDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIDField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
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
        public string ChequeDate {
            get {
                return this.ChequeDateField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeDateField, value) != true)) {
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
        public int JobID {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, c, b);
                }
                    while ((object.ReferenceEquals(a, b) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
