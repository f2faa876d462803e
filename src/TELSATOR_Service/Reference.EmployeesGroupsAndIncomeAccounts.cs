namespace TELSATOR.TELSATOR_Service {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_Employee_Visa", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class TBL_Employee_Visa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EmployeeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ExpiryDtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IssueDtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Row_IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IssueDt {
            get {
                return this.IssueDtField;
            }
            set {
                if ((this.IssueDtField.Equals(value) != true)) {
                    this.IssueDtField = value;
                    this.RaisePropertyChanged("IssueDt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Visa {
            get {
                return this.VisaField;
            }
            set {
                if ((object.ReferenceEquals(this.VisaField, value) != true)) {
                    this.VisaField = value;
                    this.RaisePropertyChanged("Visa");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetEmployeeSearchDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetEmployeeSearchDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Add_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_of_BirthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Edit_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Edit_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Employee_CodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string First_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Last_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Middle_nameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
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
        public System.Nullable<System.DateTime> Date_of_Birth {
            get {
                return this.Date_of_BirthField;
            }
            set {
                if ((this.Date_of_BirthField.Equals(value) != true)) {
                    this.Date_of_BirthField = value;
                    this.RaisePropertyChanged("Date_of_Birth");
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
        public string Employee {
            get {
                return this.EmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeField, value) != true)) {
                    this.EmployeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Employee_Code {
            get {
                return this.Employee_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Employee_CodeField, value) != true)) {
                    this.Employee_CodeField = value;
                    this.RaisePropertyChanged("Employee_Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string First_name {
            get {
                return this.First_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.First_nameField, value) != true)) {
                    this.First_nameField = value;
                    this.RaisePropertyChanged("First_name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((object.ReferenceEquals(this.GenderField, value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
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
        public string Last_name {
            get {
                return this.Last_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_nameField, value) != true)) {
                    this.Last_nameField = value;
                    this.RaisePropertyChanged("Last_name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Middle_name {
            get {
                return this.Middle_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.Middle_nameField, value) != true)) {
                    this.Middle_nameField = value;
                    this.RaisePropertyChanged("Middle_name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="sp_GetEmployeeArchiveSearchDetailsResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class sp_GetEmployeeArchiveSearchDetailsResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Add_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Add_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_of_BirthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Edit_byField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Edit_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EmployeeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Employee_CodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string First_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Last_nameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Middle_nameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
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
        public System.Nullable<System.DateTime> Date_of_Birth {
            get {
                return this.Date_of_BirthField;
            }
            set {
                if ((this.Date_of_BirthField.Equals(value) != true)) {
                    this.Date_of_BirthField = value;
                    this.RaisePropertyChanged("Date_of_Birth");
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
        public string Employee {
            get {
                return this.EmployeeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeField, value) != true)) {
                    this.EmployeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                if ((this.EmployeeIdField.Equals(value) != true)) {
                    this.EmployeeIdField = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Employee_Code {
            get {
                return this.Employee_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Employee_CodeField, value) != true)) {
                    this.Employee_CodeField = value;
                    this.RaisePropertyChanged("Employee_Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string First_name {
            get {
                return this.First_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.First_nameField, value) != true)) {
                    this.First_nameField = value;
                    this.RaisePropertyChanged("First_name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.GenderField;
            }
            set {
                if ((object.ReferenceEquals(this.GenderField, value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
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
        public string Last_name {
            get {
                return this.Last_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_nameField, value) != true)) {
                    this.Last_nameField = value;
                    this.RaisePropertyChanged("Last_name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Middle_name {
            get {
                return this.Middle_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.Middle_nameField, value) != true)) {
                    this.Middle_nameField = value;
                    this.RaisePropertyChanged("Middle_name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Sec_Group", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class Sec_Group : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GRemarksField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GID {
            get {
                return this.GIDField;
            }
            set {
                if ((this.GIDField.Equals(value) != true)) {
                    this.GIDField = value;
                    this.RaisePropertyChanged("GID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GName {
            get {
                return this.GNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GNameField, value) != true)) {
                    this.GNameField = value;
                    this.RaisePropertyChanged("GName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GRemarks {
            get {
                return this.GRemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.GRemarksField, value) != true)) {
                    this.GRemarksField = value;
                    this.RaisePropertyChanged("GRemarks");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TBL_JobIncomeAccount", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    public class TBL_JobIncomeAccount : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AirField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ImpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JIncTypeDispOrderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobIncTypeDescField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short JobIncTypeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LandField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VATForDomesticField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> VATForInternationalField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Air {
            get {
                return this.AirField;
            }
            set {
                if ((this.AirField.Equals(value) != true)) {
                    this.AirField = value;
                    this.RaisePropertyChanged("Air");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Exp {
            get {
                return this.ExpField;
            }
            set {
                if ((this.ExpField.Equals(value) != true)) {
                    this.ExpField = value;
                    this.RaisePropertyChanged("Exp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Imp {
            get {
                return this.ImpField;
            }
            set {
                if ((this.ImpField.Equals(value) != true)) {
                    this.ImpField = value;
                    this.RaisePropertyChanged("Imp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Land {
            get {
                return this.LandField;
            }
            set {
                if ((this.LandField.Equals(value) != true)) {
                    this.LandField = value;
                    this.RaisePropertyChanged("Land");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Sea {
            get {
                return this.SeaField;
            }
            set {
                if ((this.SeaField.Equals(value) != true)) {
                    this.SeaField = value;
                    this.RaisePropertyChanged("Sea");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VATForDomestic {
            get {
                return this.VATForDomesticField;
            }
            set {
                if ((this.VATForDomesticField.Equals(value) != true)) {
                    this.VATForDomesticField = value;
                    this.RaisePropertyChanged("VATForDomestic");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> VATForInternational {
            get {
                return this.VATForInternationalField;
            }
            set {
                if ((this.VATForInternationalField.Equals(value) != true)) {
                    this.VATForInternationalField = value;
                    this.RaisePropertyChanged("VATForInternational");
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
