/*
 * Declares three data contracts that carry records between a client and a service in the
 * TELSATOR_Service contract namespace: an expense search result row, a cargo type entry and a job
 * expense entry. Each class pairs a private backing field with a public property marked as a data
 * member, so the serializer reads and writes values through the property accessors. Each setter
 * stores a new value and raises PropertyChanged only when it differs from the stored one, which
 * lets bound views refresh. Incoming elements the class does not declare are kept in ExtensionData
 * and written back when the object is sent again. The classes share no state and need no call
 * order.
 */
namespace TELSATOR.TELSATOR_Service {
    
    
    /// <summary>
    /// Holds one row of expense detail values with job, cheque, invoice and audit columns. The
    /// debugger steps over every accessor here, so stepping into an assignment passes the equality
    /// check and the event raise. The contract name and namespace, not the C# class name, identify
    /// this type in the XML; the class can be renamed, but changing either string stops incoming
    /// elements matching it. Serializable also permits field-based formatters, and only that path
    /// honours the OptionalField and NonSerialized marks below.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="sp_GetExpenseSearchDetailResult", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [global::System.SerializableAttribute()]
    public class sp_GetExpenseSearchDetailResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from field-based serialization, so unknown members captured from a data
        /// contract message are dropped if the object is copied through a binary formatter.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a field-based stream that lacks this field deserialize without error
        /// and leaves it null; every backing field in this file carries the same mark.
        /// </summary>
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
        
        /// <summary>
        /// Null and zero are distinct states: null means no amount was supplied, while 0 is a real
        /// amount.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Exp_amountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Exp_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Exp_typeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HasInactiveInvoiceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InactiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Inv_refField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InvoicedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChqCancelledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsExpensePaidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobExpenseIdField;
        
        /// <summary>
        /// Unlike its neighbours this is a plain int, so an absent element and an explicit zero
        /// both read back as 0 and cannot be told apart.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIDField;
        
        /// <summary>
        /// Nullable short, so a caller assigning an int value must cast it, because C# has no
        /// implicit int to short conversion.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobIncTypeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Job_dateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Job_refField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Row_IdField;
        
        /// <summary>
        /// Receives the elements the serializer could not match to a data member and writes them
        /// back on the next serialization, so members added on the service side survive a round
        /// trip. The setter raises no change notification, and Browsable(false) hides the property
        /// from designers and property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Name argument the element is named after the property, so renaming Add_by
        /// changes the XML the service sees. With no Order argument members are written in ordinal
        /// alphabetical order, which matches the field order here: Exp_type precedes Expense
        /// because '_' sorts before 'e', and JobIncTypeID precedes Job_date because 'I' sorts
        /// before '_'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_by {
            get {
                return this.Add_byField;
            }
            set {
                // Strings are compared by reference, not by text: assigning null over null is
                // skipped, but assigning a different string instance with the same characters
                // still overwrites the field and raises the event. Every string property in this
                // file uses this test.
                if ((object.ReferenceEquals(this.Add_byField, value) != true)) {
                    this.Add_byField = value;
                    // The literal must equal the property name exactly, since bound listeners
                    // match on it; a rename that misses this string leaves bindings stale.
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
                // Nullable Equals treats two nulls as equal and null against any value as unequal,
                // so clearing a set date raises the event. DateTime equality compares ticks only,
                // so assigning the same instant with a different Kind counts as no change and the
                // stored Kind is kept.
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
            // No setter relates Edit_date to Add_date or Edit_by; any value, including one earlier
            // than Add_date, is stored as given.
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
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m counts as no
                // change, so the field keeps 1.0m and no event fires. Going from null to 0m does
                // raise the event because null and 0 differ.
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
        
        /// <summary>
        /// An optional int here, while the job expense contract below exposes a string CGenInfoID
        /// and an int? GenInfoID_AccountName; nothing in these classes converts between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenInfoID {
            get {
                return this.GenInfoIDField;
            }
            set {
                if ((this.GenInfoIDField.Equals(value) != true)) {
                    this.GenInfoIDField = value;
                    this.RaisePropertyChanged("GenInfoID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasInactiveInvoice {
            get {
                return this.HasInactiveInvoiceField;
            }
            set {
                // Nullable bools have three distinct states, so null to false, false to true and
                // true to null each store the value and raise the event; only repeating the
                // current state is skipped.
                if ((this.HasInactiveInvoiceField.Equals(value) != true)) {
                    this.HasInactiveInvoiceField = value;
                    this.RaisePropertyChanged("HasInactiveInvoice");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// The data member is not marked IsRequired, so a message missing JobID still deserializes
        /// and this property reads 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this.JobIDField;
            }
            set {
                // A new instance already holds 0, so assigning 0 raises no event; the first
                // notification comes only from a non-zero value.
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JobIncTypeID {
            get {
                return this.JobIncTypeIDField;
            }
            set {
                // The short? argument is boxed for Equals, and two values match only when both are
                // null or both hold the same short.
                if ((this.JobIncTypeIDField.Equals(value) != true)) {
                    this.JobIncTypeIDField = value;
                    this.RaisePropertyChanged("JobIncTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Like the other nullable ids, Row_Id keeps whatever value is received; no setter here
        /// compares it with other rows.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Row_Id {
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
        
        /// <summary>
        /// Raised by each property setter after the field is updated; a freshly deserialized object
        /// starts with no subscribers, so values the serializer assigns during reading notify no
        /// one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so derived classes can announce changes to their own members through the same
        /// event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread after the field already holds
                // the new value, so they read the new value; an exception from a handler reaches
                // the code that assigned the property while the new value stays stored.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a cargo type entry: a short id, its description and an optional job type id.
    /// Identified on the wire by the contract name TBL_CargoType in the shared namespace. Members
    /// are written in ordinal order CargoTypeDesc, CargoTypeID, JobTypeID, since 'D' sorts before
    /// 'I'; elements arriving out of that order are not matched to their properties.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TBL_CargoType", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [global::System.SerializableAttribute()]
    public class TBL_CargoType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Like the other classes, captured unknown elements survive data contract round trips
        /// only, not binary copies.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CargoTypeDescField;
        
        /// <summary>
        /// A plain short, so a missing CargoTypeID element deserializes as 0, which cannot be told
        /// apart from an id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short CargoTypeIDField;
        
        /// <summary>
        /// Nullable, so null means no value was supplied, which is distinct from 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobTypeIDField;
        
        /// <summary>
        /// Keeps any elements this contract does not declare, so a cargo type read from the service
        /// and sent back retains members it does not know about.
        /// </summary>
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
        public string CargoTypeDesc {
            get {
                return this.CargoTypeDescField;
            }
            set {
                // Reference comparison again: assigning a copy of the current description text
                // still raises CargoTypeDesc.
                if ((object.ReferenceEquals(this.CargoTypeDescField, value) != true)) {
                    this.CargoTypeDescField = value;
                    this.RaisePropertyChanged("CargoTypeDesc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CargoTypeID {
            get {
                return this.CargoTypeIDField;
            }
            set {
                // Short equality compares numeric value, so reassigning the current id is skipped,
                // and assigning 0 to a new instance raises nothing because 0 is already stored.
                if ((this.CargoTypeIDField.Equals(value) != true)) {
                    this.CargoTypeIDField = value;
                    this.RaisePropertyChanged("CargoTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JobTypeID {
            get {
                return this.JobTypeIDField;
            }
            set {
                // Null and 0 compare unequal, so setting JobTypeID from null to 0 stores 0 and
                // raises the event.
                if ((this.JobTypeIDField.Equals(value) != true)) {
                    this.JobTypeIDField = value;
                    this.RaisePropertyChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Separate from the events of the other classes; a subscriber here observes only this
        /// cargo type instance.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy pattern as above, so concurrent unsubscribing cannot null the
            // delegate between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds a job expense entry with audit fields, cheque details, payment flags, credit account
    /// references and descriptive names. Only JobID is a non-nullable value; every other member may
    /// be null after deserialization. Several members share names with the search result above, but
    /// nothing in these classes copies or checks values between the two types.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TBL_JobExpense", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
    [global::System.SerializableAttribute()]
    public class TBL_JobExpense : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Unknown elements are stored here only by the data contract serializer and are lost
        /// through field-based serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AddDTField;
        
        /// <summary>
        /// A string, unlike the integer ids around it, so values are stored exactly as sent with no
        /// numeric parsing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CGenInfoIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChequeDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        /// <summary>
        /// EDate and JExpDate are separate date members; setting one leaves the other untouched.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EditByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EditDTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExpAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseAccountNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GenInfoID_AccountNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsChqCancelledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsExpensePaidField;
        
        /// <summary>
        /// IsReceived exists only on this contract; the search result row carries no flag of that
        /// name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsReceivedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpAddByIDField;
        
        /// <summary>
        /// JExpCrAccountBNK is a nullable short while JExpCrAccountCR below is a string; each is
        /// stored independently and neither setter clears or checks the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpCrAccountBNKField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JExpCrAccountCRField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> JExpDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JExpEditByIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobExpPayTypeIDField;
        
        /// <summary>
        /// Nullable although it sits beside JobID; a new instance leaves it null until assigned,
        /// which stays distinct from an explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> JobExpenseIdField;
        
        /// <summary>
        /// Plain int, so a new or incompletely received entry reads 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIDField;
        
        /// <summary>
        /// A string, not an int like JobID, and nothing here relates the two values.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobID_OLDField;
        
        /// <summary>
        /// Stored separately from JobIncTypeID; changing the id does not update this description,
        /// so callers who change one must set the other themselves for them to agree.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobIncTypeDescField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JobIncTypeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
        /// <summary>
        /// Holds elements this contract does not declare so they are written back when the entry is
        /// sent to the service again; no event is raised on assignment.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Members serialize in ordinal name order: JobExpPayTypeID precedes JobExpenseId because
        /// 'P' sorts before 'e', and JobID precedes JobID_OLD because the shorter prefix comes
        /// first. A new member added with no Order falls into this sequence by name, which shifts
        /// the element order the service must send.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddBy {
            get {
                return this.AddByField;
            }
            set {
                // AddBy and EditBy are free text compared by reference, so assigning a freshly
                // read string with unchanged text still raises the event.
                if ((object.ReferenceEquals(this.AddByField, value) != true)) {
                    this.AddByField = value;
                    this.RaisePropertyChanged("AddBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AddDT {
            get {
                return this.AddDTField;
            }
            set {
                // As with the search result dates, an AddDT that differs only in Kind is treated
                // as unchanged and the stored Kind remains.
                if ((this.AddDTField.Equals(value) != true)) {
                    this.AddDTField = value;
                    this.RaisePropertyChanged("AddDT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExpAmount {
            get {
                return this.ExpAmountField;
            }
            set {
                // Scale is ignored in the comparison, so 5.0m over 5.00m raises nothing and the
                // stored scale is kept, while null to 0m does raise the event.
                if ((this.ExpAmountField.Equals(value) != true)) {
                    this.ExpAmountField = value;
                    this.RaisePropertyChanged("ExpAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GenInfoID_AccountName {
            get {
                return this.GenInfoID_AccountNameField;
            }
            set {
                // An optional int kept apart from ExpenseAccountName; setting either leaves the
                // other as it was.
                if ((this.GenInfoID_AccountNameField.Equals(value) != true)) {
                    this.GenInfoID_AccountNameField = value;
                    this.RaisePropertyChanged("GenInfoID_AccountName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InActive {
            get {
                return this.InActiveField;
            }
            set {
                // The element name is InActive, while the search result uses Inactive; XML names
                // are case-sensitive, so the two contracts use different element names for these
                // members.
                if ((this.InActiveField.Equals(value) != true)) {
                    this.InActiveField = value;
                    this.RaisePropertyChanged("InActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsChqCancelled {
            get {
                return this.IsChqCancelledField;
            }
            set {
                // IsChqCancelled and IsExpensePaid are set independently; no setter prevents both
                // from being true or ties either to the cheque fields.
                if ((this.IsChqCancelledField.Equals(value) != true)) {
                    this.IsChqCancelledField = value;
                    this.RaisePropertyChanged("IsChqCancelled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JExpAddByID {
            get {
                return this.JExpAddByIDField;
            }
            set {
                // JExpAddByID is a nullable short stored apart from the AddBy text; neither setter
                // fills in the other.
                if ((this.JExpAddByIDField.Equals(value) != true)) {
                    this.JExpAddByIDField = value;
                    this.RaisePropertyChanged("JExpAddByID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this.JobIDField;
            }
            set {
                if ((this.JobIDField.Equals(value) != true)) {
                    // Equality on int means reassigning the same JobID is skipped; only a
                    // different number stores and notifies.
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                // The last member in ordinal order; elements after it in a message that match no
                // member go to ExtensionData.
                if ((object.ReferenceEquals(this.TypeNameField, value) != true)) {
                    this.TypeNameField = value;
                    this.RaisePropertyChanged("TypeName");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the property name string passed by each setter, so they see exactly
        /// the literals used above.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so derived types can raise notifications for their own members.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the delegate into a local keeps the null check and the call on the same
            // delegate even if handlers change concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
