namespace TELSATOR.TELSATOR_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetInvoiceDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class sp_GetInvoiceDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Amount_Exc_VATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> Amount_Inc_VATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JIncTypeDispOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short JobIncTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NarrationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VAT_AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VAT__Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<decimal> Amount_Exc_VAT {
            get {
                return this.Amount_Exc_VATField;
            }
            set {
                if ((this.Amount_Exc_VATField.Equals(value) != true)) {
                    this.Amount_Exc_VATField = value;
                    this.RaisePropertyChanged("Amount_Exc_VAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount_Inc_VAT {
            get {
                return this.Amount_Inc_VATField;
            }
            set {
                if ((this.Amount_Inc_VATField.Equals(value) != true)) {
                    this.Amount_Inc_VATField = value;
                    this.RaisePropertyChanged("Amount_Inc_VAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Expense {
            get {
                return this.ExpenseField;
            }
            set {
                if ((this.ExpenseField.Equals(value) != true)) {
                    this.ExpenseField = value;
                    this.RaisePropertyChanged("Expense");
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
        public System.Nullable<decimal> Markup {
            get {
                return this.MarkupField;
            }
            set {
                if ((this.MarkupField.Equals(value) != true)) {
                    this.MarkupField = value;
                    this.RaisePropertyChanged("Markup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Narration {
            get {
                return this.NarrationField;
            }
            set {
                if ((object.ReferenceEquals(this.NarrationField, value) != true)) {
                    this.NarrationField = value;
                    this.RaisePropertyChanged("Narration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VAT_Amount {
            get {
                return this.VAT_AmountField;
            }
            set {
                if ((this.VAT_AmountField.Equals(value) != true)) {
                    this.VAT_AmountField = value;
                    this.RaisePropertyChanged("VAT_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VAT__ {
            get {
                return this.VAT__Field;
            }
            set {
                if ((this.VAT__Field.Equals(value) != true)) {
                    this.VAT__Field = value;
                    this.RaisePropertyChanged("VAT__");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace TELSATOR.TELSATOR_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetInvoiceDataWhileAddResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class sp_GetInvoiceDataWhileAddResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArrivalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CashAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ChqAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameDestinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImExDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvMarkUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> JobDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobPKGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobRemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobShipDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobWTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransporterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNoField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<System.DateTime> ArrivalDate {
            get {
                return this.ArrivalDateField;
            }
            set {
                if ((this.ArrivalDateField.Equals(value) != true)) {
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
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                if ((this.DeliveryDateField.Equals(value) != true)) {
                    this.DeliveryDateField = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImExDesc {
            get {
                return this.ImExDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ImExDescField, value) != true)) {
                    this.ImExDescField = value;
                    this.RaisePropertyChanged("ImExDesc");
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
        public System.Nullable<decimal> InvMarkUp {
            get {
                return this.InvMarkUpField;
            }
            set {
                if ((this.InvMarkUpField.Equals(value) != true)) {
                    this.InvMarkUpField = value;
                    this.RaisePropertyChanged("InvMarkUp");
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
        public bool IsActive {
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
        public System.Nullable<System.DateTime> JobDate {
            get {
                return this.JobDateField;
            }
            set {
                if ((this.JobDateField.Equals(value) != true)) {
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
        public string JobLocation {
            get {
                return this.JobLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.JobLocationField, value) != true)) {
                    this.JobLocationField = value;
                    this.RaisePropertyChanged("JobLocation");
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
        public string JobRemarks {
            get {
                return this.JobRemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.JobRemarksField, value) != true)) {
                    this.JobRemarksField = value;
                    this.RaisePropertyChanged("JobRemarks");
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
        public System.Nullable<short> JobTypeId {
            get {
                return this.JobTypeIdField;
            }
            set {
                if ((this.JobTypeIdField.Equals(value) != true)) {
                    this.JobTypeIdField = value;
                    this.RaisePropertyChanged("JobTypeId");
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
        public string TransporterName {
            get {
                return this.TransporterNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TransporterNameField, value) != true)) {
                    this.TransporterNameField = value;
                    this.RaisePropertyChanged("TransporterName");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, propertyChanged3, propertyChanged2);
                }
                    while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
