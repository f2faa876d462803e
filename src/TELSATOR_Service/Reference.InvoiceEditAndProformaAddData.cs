namespace TELSATOR.TELSATOR_Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetInvoiceDataWhileEditResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetInvoiceDataWhileEditResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AdjAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArrivalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CarrierIDField;
        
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
        private decimal DiscountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImExDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> InvAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvIdField;
        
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
        private System.Nullable<short> JobTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobWTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LossField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReturnedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ShipmentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TemporaryInvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransporterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TrsfAmountField;
        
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
        public decimal AdjAmount {
            get {
                return this.AdjAmountField;
            }
            set {
                if ((this.AdjAmountField.Equals(value) != true)) {
                    this.AdjAmountField = value;
                    this.RaisePropertyChanged("AdjAmount");
                }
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
        public System.Nullable<double> Balance {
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
        public System.Nullable<short> CarrierID {
            get {
                return this.CarrierIDField;
            }
            set {
                if ((this.CarrierIDField.Equals(value) != true)) {
                    this.CarrierIDField = value;
                    this.RaisePropertyChanged("CarrierID");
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
        public decimal Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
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
        public System.Nullable<short> JobTypeID {
            get {
                return this.JobTypeIDField;
            }
            set {
                if ((this.JobTypeIDField.Equals(value) != true)) {
                    this.JobTypeIDField = value;
                    this.RaisePropertyChanged("JobTypeID");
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
        public decimal Loss {
            get {
                return this.LossField;
            }
            set {
                if ((this.LossField.Equals(value) != true)) {
                    this.LossField = value;
                    this.RaisePropertyChanged("Loss");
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
        public System.Nullable<decimal> Returned {
            get {
                return this.ReturnedField;
            }
            set {
                if ((this.ReturnedField.Equals(value) != true)) {
                    this.ReturnedField = value;
                    this.RaisePropertyChanged("Returned");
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
        public System.Nullable<bool> TemporaryInv {
            get {
                return this.TemporaryInvField;
            }
            set {
                if ((this.TemporaryInvField.Equals(value) != true)) {
                    this.TemporaryInvField = value;
                    this.RaisePropertyChanged("TemporaryInv");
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
        public decimal TrsfAmount {
            get {
                return this.TrsfAmountField;
            }
            set {
                if ((this.TrsfAmountField.Equals(value) != true)) {
                    this.TrsfAmountField = value;
                    this.RaisePropertyChanged("TrsfAmount");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetProformaInvoiceDataWhileAddResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetProformaInvoiceDataWhileAddResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
