namespace TELSATOR.TELSATOR_Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Job", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class TBL_Job : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ArrivalDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BOLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BranchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CargoTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CargoTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CarrierIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CountryDestIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CountryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameDestinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HasInactiveInvoiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImExDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ImExIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImExTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ImExTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImExTypeModeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ImExTypeModeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImpDocNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InvTypeID___NotusingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InvoiceToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InvoicedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoicedTo_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JAddByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JEditByIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> JobDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobHawbNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobPKGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobRefPrefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobRef_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobRemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobShipDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVehicleNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobVolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobWTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldJobRefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProformaInvoicedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StorageLocDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> StorageLocIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransporterNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNo___NotusingField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string BOL {
            get {
                return this.BOLField;
            }
            set {
                if ((object.ReferenceEquals(this.BOLField, value) != true)) {
                    this.BOLField = value;
                    this.RaisePropertyChanged("BOL");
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
        public string CargoTypeDesc {
            get {
                return this.CargoTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.CargoTypeDescField, value) != true)) {
                    this.CargoTypeDescField = value;
                    this.RaisePropertyChanged("CargoTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CargoTypeID {
            get {
                return this.CargoTypeIDField;
            }
            set {
                if ((this.CargoTypeIDField.Equals(value) != true)) {
                    this.CargoTypeIDField = value;
                    this.RaisePropertyChanged("CargoTypeID");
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
        public System.Nullable<short> CountryDestID {
            get {
                return this.CountryDestIDField;
            }
            set {
                if ((this.CountryDestIDField.Equals(value) != true)) {
                    this.CountryDestIDField = value;
                    this.RaisePropertyChanged("CountryDestID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CountryID {
            get {
                return this.CountryIDField;
            }
            set {
                if ((this.CountryIDField.Equals(value) != true)) {
                    this.CountryIDField = value;
                    this.RaisePropertyChanged("CountryID");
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
        public System.Nullable<int> GenInfoId {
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
        public System.Nullable<bool> HasInactiveInvoice {
            get {
                return this.HasInactiveInvoiceField;
            }
            set {
                if ((this.HasInactiveInvoiceField.Equals(value) != true)) {
                    this.HasInactiveInvoiceField = value;
                    this.RaisePropertyChanged("HasInactiveInvoice");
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
        public System.Nullable<short> ImExID {
            get {
                return this.ImExIDField;
            }
            set {
                if ((this.ImExIDField.Equals(value) != true)) {
                    this.ImExIDField = value;
                    this.RaisePropertyChanged("ImExID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImExTypeDesc {
            get {
                return this.ImExTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ImExTypeDescField, value) != true)) {
                    this.ImExTypeDescField = value;
                    this.RaisePropertyChanged("ImExTypeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ImExTypeID {
            get {
                return this.ImExTypeIDField;
            }
            set {
                if ((this.ImExTypeIDField.Equals(value) != true)) {
                    this.ImExTypeIDField = value;
                    this.RaisePropertyChanged("ImExTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImExTypeModeDesc {
            get {
                return this.ImExTypeModeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ImExTypeModeDescField, value) != true)) {
                    this.ImExTypeModeDescField = value;
                    this.RaisePropertyChanged("ImExTypeModeDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ImExTypeModeID {
            get {
                return this.ImExTypeModeIDField;
            }
            set {
                if ((this.ImExTypeModeIDField.Equals(value) != true)) {
                    this.ImExTypeModeIDField = value;
                    this.RaisePropertyChanged("ImExTypeModeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImpDocNo {
            get {
                return this.ImpDocNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ImpDocNoField, value) != true)) {
                    this.ImpDocNoField = value;
                    this.RaisePropertyChanged("ImpDocNo");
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
        public System.Nullable<short> InvTypeID___Notusing {
            get {
                return this.InvTypeID___NotusingField;
            }
            set {
                if ((this.InvTypeID___NotusingField.Equals(value) != true)) {
                    this.InvTypeID___NotusingField = value;
                    this.RaisePropertyChanged("InvTypeID___Notusing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvoiceTo {
            get {
                return this.InvoiceToField;
            }
            set {
                if ((this.InvoiceToField.Equals(value) != true)) {
                    this.InvoiceToField = value;
                    this.RaisePropertyChanged("InvoiceTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Invoiced {
            get {
                return this.InvoicedField;
            }
            set {
                if ((this.InvoicedField.Equals(value) != true)) {
                    this.InvoicedField = value;
                    this.RaisePropertyChanged("Invoiced");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoicedTo_OLD {
            get {
                return this.InvoicedTo_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoicedTo_OLDField, value) != true)) {
                    this.InvoicedTo_OLDField = value;
                    this.RaisePropertyChanged("InvoicedTo_OLD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JAddByID {
            get {
                return this.JAddByIDField;
            }
            set {
                if ((this.JAddByIDField.Equals(value) != true)) {
                    this.JAddByIDField = value;
                    this.RaisePropertyChanged("JAddByID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JEditByID {
            get {
                return this.JEditByIDField;
            }
            set {
                if ((this.JEditByIDField.Equals(value) != true)) {
                    this.JEditByIDField = value;
                    this.RaisePropertyChanged("JEditByID");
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
        public string JobHawbNo {
            get {
                return this.JobHawbNoField;
            }
            set {
                if ((object.ReferenceEquals(this.JobHawbNoField, value) != true)) {
                    this.JobHawbNoField = value;
                    this.RaisePropertyChanged("JobHawbNo");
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
        public string JobNo {
            get {
                return this.JobNoField;
            }
            set {
                if ((object.ReferenceEquals(this.JobNoField, value) != true)) {
                    this.JobNoField = value;
                    this.RaisePropertyChanged("JobNo");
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
        public string JobRef {
            get {
                return this.JobRefField;
            }
            set {
                if ((object.ReferenceEquals(this.JobRefField, value) != true)) {
                    this.JobRefField = value;
                    this.RaisePropertyChanged("JobRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobRefPrefix {
            get {
                return this.JobRefPrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.JobRefPrefixField, value) != true)) {
                    this.JobRefPrefixField = value;
                    this.RaisePropertyChanged("JobRefPrefix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobRef_OLD {
            get {
                return this.JobRef_OLDField;
            }
            set {
                if ((object.ReferenceEquals(this.JobRef_OLDField, value) != true)) {
                    this.JobRef_OLDField = value;
                    this.RaisePropertyChanged("JobRef_OLD");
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
        public string JobTypeDesc {
            get {
                return this.JobTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.JobTypeDescField, value) != true)) {
                    this.JobTypeDescField = value;
                    this.RaisePropertyChanged("JobTypeDesc");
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
        public string JobVehicleNo {
            get {
                return this.JobVehicleNoField;
            }
            set {
                if ((object.ReferenceEquals(this.JobVehicleNoField, value) != true)) {
                    this.JobVehicleNoField = value;
                    this.RaisePropertyChanged("JobVehicleNo");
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
        public string OldJobRef {
            get {
                return this.OldJobRefField;
            }
            set {
                if ((object.ReferenceEquals(this.OldJobRefField, value) != true)) {
                    this.OldJobRefField = value;
                    this.RaisePropertyChanged("OldJobRef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProformaInvoiced {
            get {
                return this.ProformaInvoicedField;
            }
            set {
                if ((this.ProformaInvoicedField.Equals(value) != true)) {
                    this.ProformaInvoicedField = value;
                    this.RaisePropertyChanged("ProformaInvoiced");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageLocDesc {
            get {
                return this.StorageLocDescField;
            }
            set {
                if ((object.ReferenceEquals(this.StorageLocDescField, value) != true)) {
                    this.StorageLocDescField = value;
                    this.RaisePropertyChanged("StorageLocDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> StorageLocID {
            get {
                return this.StorageLocIDField;
            }
            set {
                if ((this.StorageLocIDField.Equals(value) != true)) {
                    this.StorageLocIDField = value;
                    this.RaisePropertyChanged("StorageLocID");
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
        public string TypeNo___Notusing {
            get {
                return this.TypeNo___NotusingField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNo___NotusingField, value) != true)) {
                    this.TypeNo___NotusingField = value;
                    this.RaisePropertyChanged("TypeNo___Notusing");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                    while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                    while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_JobDocDetail", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class TBL_JobDocDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HAWBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public string HAWB {
            get {
                return this.HAWBField;
            }
            set {
                if ((object.ReferenceEquals(this.HAWBField, value) != true)) {
                    this.HAWBField = value;
                    this.RaisePropertyChanged("HAWB");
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
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                    while ((PropertyChangedHandler != PropertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler2;
                do {
                    PropertyChangedHandler2 = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChangedHandler2, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChangedHandler3, PropertyChangedHandler2);
                }
                    while ((PropertyChangedHandler != PropertyChangedHandler2));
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
