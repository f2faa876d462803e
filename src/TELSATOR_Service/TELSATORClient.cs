namespace TELSATOR.TELSATOR_Service {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TELSATORClient : System.ServiceModel.ClientBase<TELSATOR.TELSATOR_Service.IPCFS>, TELSATOR.TELSATOR_Service.IPCFS {
        
        public TELSATORClient() {
        }
        
        public TELSATORClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TELSATORClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TELSATORClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TELSATORClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<TBL_InvType> GetCustomDecl() {
            return base.Channel.GetCustomDecl();
        }
        
        public bool AddCustomDecl(int ID, string CustomName) {
            return base.Channel.AddCustomDecl(ID, CustomName);
        }
        
        public bool EditCustomDecl(int ID, string CustomName) {
            return base.Channel.EditCustomDecl(ID, CustomName);
        }
        
        public System.Collections.Generic.List<Area> GetArea() {
            return base.Channel.GetArea();
        }
        
        public bool AddArea(int ID, string AreaName, string EmpName, bool Inactive) {
            return base.Channel.AddArea(ID, AreaName, EmpName, Inactive);
        }
        
        public bool EditArea(int ID, string AreaName, string EmpName, bool Inactive) {
            return base.Channel.EditArea(ID, AreaName, EmpName, Inactive);
        }
        
        public System.Collections.Generic.List<TBL_Department> GetDepartment() {
            return base.Channel.GetDepartment();
        }
        
        public bool AddDepartment(int ID, string DepartmentName) {
            return base.Channel.AddDepartment(ID, DepartmentName);
        }
        
        public bool EditDepartment(int ID, string DepartmentName) {
            return base.Channel.EditDepartment(ID, DepartmentName);
        }
        
        public System.Collections.Generic.List<TBL_Position> GetPosition() {
            return base.Channel.GetPosition();
        }
        
        public bool AddPosition(int ID, string PositionName) {
            return base.Channel.AddPosition(ID, PositionName);
        }
        
        public bool EditPosition(int ID, string PositionName) {
            return base.Channel.EditPosition(ID, PositionName);
        }
        
        public System.Collections.Generic.List<TBL_Site> GetSite() {
            return base.Channel.GetSite();
        }
        
        public bool AddSite(int ID, string SiteName) {
            return base.Channel.AddSite(ID, SiteName);
        }
        
        public bool EditSite(int ID, string SiteName) {
            return base.Channel.EditSite(ID, SiteName);
        }
        
        public int MaxIncomeColumn() {
            return base.Channel.MaxIncomeColumn();
        }
        
        public int MaxCountryColumn() {
            return base.Channel.MaxCountryColumn();
        }
        
        public int MaxStorageColumn() {
            return base.Channel.MaxStorageColumn();
        }
        
        public int MaxCarrierColumn() {
            return base.Channel.MaxCarrierColumn();
        }
        
        public int MaxCustomColumn() {
            return base.Channel.MaxCustomColumn();
        }
        
        public int MaxAreaColumn() {
            return base.Channel.MaxAreaColumn();
        }
        
        public int MaxDepartmentColumn() {
            return base.Channel.MaxDepartmentColumn();
        }
        
        public int MaxPositionColumn() {
            return base.Channel.MaxPositionColumn();
        }
        
        public int MaxSiteColumn() {
            return base.Channel.MaxSiteColumn();
        }
        
        public System.Collections.Generic.List<CustomerJob> GetAllCustomerJobs() {
            return base.Channel.GetAllCustomerJobs();
        }
        
        public System.Collections.Generic.List<CustomerJob> SelectAllCustomerJobs(int Geninfoid) {
            return base.Channel.SelectAllCustomerJobs(Geninfoid);
        }
        
        public System.Collections.Generic.List<TBL_Account> GetAccName(int TypeId) {
            return base.Channel.GetAccName(TypeId);
        }
        
        public System.Collections.Generic.List<TBL_AccountType> GetAccType() {
            return base.Channel.GetAccType();
        }
        
        public System.Collections.Generic.List<sp_GetExpenseGridByIdResult> GetExpenseGridById(int jobId) {
            return base.Channel.GetExpenseGridById(jobId);
        }
        
        public byte[] GetExpenseDetail(System.Collections.Generic.List<string> str) {
            return base.Channel.GetExpenseDetail(str);
        }
        
        public byte[] GetExpenseArchiveSearchDetails(System.Collections.Generic.List<string> str) {
            return base.Channel.GetExpenseArchiveSearchDetails(str);
        }
        
        public System.Collections.Generic.List<sp_GetExpenseSearchDetailResult> GetExpenseDetail1(System.Collections.Generic.List<string> str) {
            return base.Channel.GetExpenseDetail1(str);
        }
        
        public System.Collections.Generic.List<TBL_CargoType> GetCargoType() {
            return base.Channel.GetCargoType();
        }
        
        public bool AddExpenses(out string JobExpIds, string JobExp, int Count) {
            return base.Channel.AddExpenses(out JobExpIds, JobExp, Count);
        }
        
        public bool SaveExpensesAuditTrail(System.Collections.Generic.List<TBL_JobExpense> NewExpenses, int Count, char Mode) {
            return base.Channel.SaveExpensesAuditTrail(NewExpenses, Count, Mode);
        }
        
        public bool EditExpenses(string JobExp, int Count) {
            return base.Channel.EditExpenses(JobExp, Count);
        }
        
        public string GetAbbrevation(int Id) {
            return base.Channel.GetAbbrevation(Id);
        }
        
        public System.Collections.Generic.List<TBL_AccountType> GetPayTo() {
            return base.Channel.GetPayTo();
        }
        
        public byte[] GetPaymentSearch(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetPaymentSearch(obj);
        }
        
        public byte[] GetPaymentArchiveSearch(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetPaymentArchiveSearch(obj);
        }
        
        public System.Collections.Generic.List<sp_PaymentByCreditorResult> CreditorList() {
            return base.Channel.CreditorList();
        }
        
        public System.Collections.Generic.List<sp_PaymentByDebtorResult> DebtorList() {
            return base.Channel.DebtorList();
        }
        
        public System.Collections.Generic.List<sp_GetPaymentDetailByCreditorResult> GetCreditorDetail(int GenInfoId) {
            return base.Channel.GetCreditorDetail(GenInfoId);
        }
        
        public System.Collections.Generic.List<sp_GetPaymentDetailByDebtorResult> GetDebtorDetail(int GenInfoId) {
            return base.Channel.GetDebtorDetail(GenInfoId);
        }
        
        public TBL_Payment SelectPayment(int Id) {
            return base.Channel.SelectPayment(Id);
        }
        
        public System.Collections.Generic.List<TBL_PaymentChqDetail> GetChequeDetail(int pvid) {
            return base.Channel.GetChequeDetail(pvid);
        }
        
        public int GetPaymentRef(string code) {
            return base.Channel.GetPaymentRef(code);
        }
        
        public int GetPaymentMaxId() {
            return base.Channel.GetPaymentMaxId();
        }
        
        public TBL_JobExpense GetExpenseList(int GenId) {
            return base.Channel.GetExpenseList(GenId);
        }
        
        public System.Collections.Generic.List<sp_GetCreditorByIdResult> GetCreditorbyId(int PvId) {
            return base.Channel.GetCreditorbyId(PvId);
        }
        
        public System.Collections.Generic.List<sp_GetDebtorByIdResult> GetDebtorbyId(int PvId) {
            return base.Channel.GetDebtorbyId(PvId);
        }
        
        public System.Collections.Generic.List<sp_GetDuplicatePayChequeNumberResult> ValidateDuplicatePayChequeNumber(string chqNumber, int bankid) {
            return base.Channel.ValidateDuplicatePayChequeNumber(chqNumber, bankid);
        }
        
        public System.Collections.Generic.List<sp_GetDuplicateExpChequeNumberResult> ValidateDuplicateExpChequeNumber(string chqNumber, int bankid) {
            return base.Channel.ValidateDuplicateExpChequeNumber(chqNumber, bankid);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetReceiptAuditTrail(string PrimaryKey) {
            return base.Channel.GetReceiptAuditTrail(PrimaryKey);
        }
        
        public bool SaveReceiptAuditTrial(TBL_Receipt r, System.Collections.Generic.List<TBL_ReceiptDetail> rdetail) {
            return base.Channel.SaveReceiptAuditTrial(r, rdetail);
        }
        
        public System.Collections.Generic.List<sp_GetCancelledChqNumberResult> ValidateDuplicateCancelledChequeNumber(string chqNumber, int bankid) {
            return base.Channel.ValidateDuplicateCancelledChequeNumber(chqNumber, bankid);
        }
        
        public bool SavePaymentAuditTrail(TBL_Payment newPayment, System.Collections.Generic.List<TBL_PaymentDetail> newPaymentDetail, System.Collections.Generic.List<TBL_PaymentChqDetail> newPaymetCheqDetails, int newMode) {
            return base.Channel.SavePaymentAuditTrail(newPayment, newPaymentDetail, newPaymetCheqDetails, newMode);
        }
        
        public bool SavePayment(TBL_Payment p, System.Collections.Generic.List<TBL_PaymentDetail> pd, System.Collections.Generic.List<TBL_PaymentChqDetail> pc, int Mode) {
            return base.Channel.SavePayment(p, pd, pc, Mode);
        }
        
        public System.Collections.Generic.List<sp_PrintCreditorByIdResult> GeneratePaymentByCreditorPrint(int PvId, int DisplayLogo) {
            return base.Channel.GeneratePaymentByCreditorPrint(PvId, DisplayLogo);
        }
        
        public System.Collections.Generic.List<sp_PrintDebtorByIdResult> GeneratePaymentByDebtorPrint(int PvId, int DisplayLogo) {
            return base.Channel.GeneratePaymentByDebtorPrint(PvId, DisplayLogo);
        }
        
        public System.Collections.Generic.List<sp_PrintOfficeExpByIdResult> GeneratePaymentByOfficeExpPrint(int PvId, int DisplayLogo) {
            return base.Channel.GeneratePaymentByOfficeExpPrint(PvId, DisplayLogo);
        }
        
        public System.Collections.Generic.List<sp_GetPaymentVoucherChqDetailsResult> GetPaymentVoucherDetails(int PvId) {
            return base.Channel.GetPaymentVoucherDetails(PvId);
        }
        
        public System.Collections.Generic.List<CustomerJob> SelectJobTypes() {
            return base.Channel.SelectJobTypes();
        }
        
        public System.Collections.Generic.List<Account> SelectExpTypes() {
            return base.Channel.SelectExpTypes();
        }
        
        public System.Collections.Generic.List<JobIncomeAcc> SelectExpenses() {
            return base.Channel.SelectExpenses();
        }
        
        public byte[] GenerateExpenseReport(System.Collections.Generic.List<string> obj) {
            return base.Channel.GenerateExpenseReport(obj);
        }
        
        public byte[] GenerateMarkupReport(System.Collections.Generic.List<string> obj) {
            return base.Channel.GenerateMarkupReport(obj);
        }
        
        public byte[] GenerateBankStmtReport(System.Collections.Generic.List<string> obj) {
            return base.Channel.GenerateBankStmtReport(obj);
        }
        
        public byte[] GenerateOutStandingSReport(System.Collections.Generic.List<string> obj, bool Summarized) {
            return base.Channel.GenerateOutStandingSReport(obj, Summarized);
        }
        
        public byte[] GenerateOutStandingDReport(System.Collections.Generic.List<string> obj) {
            return base.Channel.GenerateOutStandingDReport(obj);
        }
        
        public byte[] GenerateSOAReport(System.Collections.Generic.List<string> obj) {
            return base.Channel.GenerateSOAReport(obj);
        }
        
        public System.Collections.Generic.List<CustomerName> GetCustomerName() {
            return base.Channel.GetCustomerName();
        }
        
        public byte[] GetChequeInUseReports(System.Collections.Generic.List<string> param) {
            return base.Channel.GetChequeInUseReports(param);
        }
        
        public System.Collections.Generic.List<Used_In> GetUsed_In() {
            return base.Channel.GetUsed_In();
        }
        
        public void DBRefresh(string sp) {
            base.Channel.DBRefresh(sp);
        }
        
        public void DeleteSession(string a) {
            base.Channel.DeleteSession(a);
        }
        
        public bool IsValidateUser(string sessionToken, string url) {
            return base.Channel.IsValidateUser(sessionToken, url);
        }
        
        public string CreateToken(string UserName, string Password) {
            return base.Channel.CreateToken(UserName, Password);
        }

        public string GetSessionTokenByUserId(Nullable<int> EmployeeId)
        {
            return base.Channel.GetSessionTokenByUserId(EmployeeId);
        }

        public bool ValidateDuplicateCarrierName(short id, string Carrier) {
            return base.Channel.ValidateDuplicateCarrierName(id, Carrier);
        }
        
        public bool ValidateDuplicateCountry(short id, string Country) {
            return base.Channel.ValidateDuplicateCountry(id, Country);
        }
        
        public bool ValidateDuplicateArea(short id, string area) {
            return base.Channel.ValidateDuplicateArea(id, area);
        }
        
        public bool ValidateDuplicateStorageLocation(short id, string storagelocation) {
            return base.Channel.ValidateDuplicateStorageLocation(id, storagelocation);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetAccountByIdResult GetAccountById(System.Nullable<int> AccId) {
            return base.Channel.GetAccountById(AccId);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetJobByIdResult GetJobById(System.Nullable<int> JobId) {
            return base.Channel.GetJobById(JobId);
        }
        
        public bool SaveBank(TBL_Bank b, char Mode) {
            return base.Channel.SaveBank(b, Mode);
        }
        
        public System.Nullable<int> GetBankId() {
            return base.Channel.GetBankId();
        }
        
        public int CheckBankExists(string BankName, int BankId) {
            return base.Channel.CheckBankExists(BankName, BankId);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_TBL_Bank_GetResult> GetBank() {
            return base.Channel.GetBank();
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PrintJobByIdResult> GenerateDailyNoteJobByIdPrint(int JobId, int DisplayLogo) {
            return base.Channel.GenerateDailyNoteJobByIdPrint(JobId, DisplayLogo);
        }
        
        public System.Collections.Generic.List<Tbl_Invoice_History> GetInvoiceHistoryAuditTrail(int Id) {
            return base.Channel.GetInvoiceHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TBL_JobExpense_History> GetJobExpenceHistoryAuditTrail(int Id) {
            return base.Channel.GetJobExpenceHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TBL_Receipt_History> GetReceiptHistoryAuditTrail(int Id) {
            return base.Channel.GetReceiptHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TBL_Payment_History> GetPaymentHistoryAuditTrail(int Id) {
            return base.Channel.GetPaymentHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TBL_Job_History> GetJobHistoryAuditTrail(int Id) {
            return base.Channel.GetJobHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetJobAuditTrail(string PrimaryKey) {
            return base.Channel.GetJobAuditTrail(PrimaryKey);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetExpenseAuditTrail(string PrimaryKey) {
            return base.Channel.GetExpenseAuditTrail(PrimaryKey);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetInvoiceAuditTrail(string PrimaryKey) {
            return base.Channel.GetInvoiceAuditTrail(PrimaryKey);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetProformaInvoiceAuditTrail(string PrimaryKey) {
            return base.Channel.GetProformaInvoiceAuditTrail(PrimaryKey);
        }
        
        public bool SaveAccountAuditTrial(TBL_Account newAccount, System.Collections.Generic.List<AccountContact> AccCont) {
            return base.Channel.SaveAccountAuditTrial(newAccount, AccCont);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetAccountAuditTrail(string PrimaryKey) {
            return base.Channel.GetAccountAuditTrail(PrimaryKey);
        }
        
        public System.Collections.Generic.List<TBL_AuditTrail> GetPaymentAuditTrail(string Subkey1) {
            return base.Channel.GetPaymentAuditTrail(Subkey1);
        }
        
        public System.Collections.Generic.List<TBL_Account_History> GetAccountHistoryAuditTaril(int Id) {
            return base.Channel.GetAccountHistoryAuditTaril(Id);
        }
        
        public TELSATOR.TELSATOR_Service.sp_IsExpensePaidResult GetExpensePaid(int JobId, int JobIncTyeId) {
            return base.Channel.GetExpensePaid(JobId, JobIncTyeId);
        }
        
        public TELSATOR.TELSATOR_Service.UserLogin ValidateUserLogin(string username, string password) {
            return base.Channel.ValidateUserLogin(username, password);
        }
        
        public TELSATOR.TELSATOR_Service.JobsOnDashBoard GetJobsOnDashboard() {
            return base.Channel.GetJobsOnDashboard();
        }
        
        public string GetAccountArea(int id) {
            return base.Channel.GetAccountArea(id);
        }
        
        public System.Collections.Generic.List<TBL_Bank> GetAllBanks() {
            return base.Channel.GetAllBanks();
        }
        
        public System.Collections.Generic.List<Employee> GetAllEmployees() {
            return base.Channel.GetAllEmployees();
        }
        
        public int GetAccountId() {
            return base.Channel.GetAccountId();
        }
        
        public bool ValidateDuplicateAccountName(string accName, int accTypeId, System.Nullable<int> id) {
            return base.Channel.ValidateDuplicateAccountName(accName, accTypeId, id);
        }
        
        public bool ValidateDuplicateCPRNumber(string CPRNumber, string AccountName, System.Nullable<int> AccId, int AccTypeId) {
            return base.Channel.ValidateDuplicateCPRNumber(CPRNumber, AccountName, AccId, AccTypeId);
        }
        
        public bool ValidateDuplicateCRNumber(string AccountName, string CRNumber, System.Nullable<int> id) {
            return base.Channel.ValidateDuplicateCRNumber(AccountName, CRNumber, id);
        }
        
        public bool SaveAccount(TBL_Account acc, System.Collections.Generic.List<AccountContact> AccCont) {
            return base.Channel.SaveAccount(acc, AccCont);
        }
        
        public System.Collections.Generic.List<sp_GetAccountSearchDetailsResult> GetAccountSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetAccountSearchDetails(obj);
        }
        
        public System.Collections.Generic.List<sp_GetAccountArchiveSearchDetailsResult> GetAccountArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetAccountArchiveSearchDetails(obj);
        }
        
        public TBL_Account SelectAccount(int id) {
            return base.Channel.SelectAccount(id);
        }
        
        public System.Collections.Generic.List<TBL_AccountContactNmbr> GetAccNumbr(int id) {
            return base.Channel.GetAccNumbr(id);
        }
        
        public bool CheckActiveInvoice(int jobid) {
            return base.Channel.CheckActiveInvoice(jobid);
        }
        
        public System.Collections.Generic.List<Account> GetAccounts() {
            return base.Channel.GetAccounts();
        }
        
        public System.Collections.Generic.List<sp_OutStandingStmtSummarizedResult> GetOutStandingSummarizedCustomer(string DateTo) {
            return base.Channel.GetOutStandingSummarizedCustomer(DateTo);
        }
        
        public System.Collections.Generic.List<sp_GetAllOutStandingStmtDetailedResult> GetOutStandingDetailedCustomer(string DateFrom, string DateTo) {
            return base.Channel.GetOutStandingDetailedCustomer(DateFrom, DateTo);
        }
        
        public System.Collections.Generic.List<AccountType> GetAccountTypes() {
            return base.Channel.GetAccountTypes();
        }
        
        public byte[] GetJobSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetJobSearchDetails(obj);
        }
        
        public byte[] GetJobArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetJobArchiveSearchDetails(obj);
        }
        
        public System.Collections.Generic.List<Country> GetAllCountries() {
            return base.Channel.GetAllCountries();
        }
        
        public int GetJobId() {
            return base.Channel.GetJobId();
        }
        
        public TBL_Job SelectJob(int id) {
            return base.Channel.SelectJob(id);
        }
        
        public System.Collections.Generic.List<string> GetJobDocs(int id) {
            return base.Channel.GetJobDocs(id);
        }
        
        public int GetJobReference(string code) {
            return base.Channel.GetJobReference(code);
        }
        
        public System.Collections.Generic.List<TBL_JobDocDetail> GetJobDocDetail(int id) {
            return base.Channel.GetJobDocDetail(id);
        }
        
        public System.Collections.Generic.List<sp_GetJobDetailByJobIdResult> GetJobDocDetailList(int id) {
            return base.Channel.GetJobDocDetailList(id);
        }
        
        public System.Collections.Generic.List<sp_GetDuplicateJobDocDetailsResult> GetDuplicateJobDocDetails(string num) {
            return base.Channel.GetDuplicateJobDocDetails(num);
        }
        
        public bool IsJobInvoiced(int JobId) {
            return base.Channel.IsJobInvoiced(JobId);
        }
        
        public bool IsReceiptCreatedForJob(int JobId) {
            return base.Channel.IsReceiptCreatedForJob(JobId);
        }
        
        public bool SaveJobAuditTrail(TBL_Job newJob, bool IsInvoiceToChanged, System.Collections.Generic.List<JobDetail> newJobDetails) {
            return base.Channel.SaveJobAuditTrail(newJob, IsInvoiceToChanged, newJobDetails);
        }
        
        public bool SaveJob(TBL_Job j, bool IsInvoiceToChanged, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> dicObj) {
            return base.Channel.SaveJob(j, IsInvoiceToChanged, dicObj);
        }
        
        public JobInvoice GetInvoiceForJob(int jobid) {
            return base.Channel.GetInvoiceForJob(jobid);
        }
        
        public System.Collections.Generic.List<JobReceipt> GetReceiptForJob(int jobid) {
            return base.Channel.GetReceiptForJob(jobid);
        }
        
        public System.Collections.Generic.List<JobPayment> GetPaymentForJob(int jobid) {
            return base.Channel.GetPaymentForJob(jobid);
        }
        
        public TELSATOR.TELSATOR_Service.TBL_Invoice SelectInvoice(int id) {
            return base.Channel.SelectInvoice(id);
        }
        
        public bool SaveProformaInvoice(TBL_ProformaInvoice inv, TBL_Job job, System.Collections.Generic.List<TBL_ProformaInvoiceDetail> idetails) {
            return base.Channel.SaveProformaInvoice(inv, job, idetails);
        }
        
        public bool SaveProformaInvoiceAuditTrial(TBL_ProformaInvoice inv, TBL_Job job, System.Collections.Generic.List<TBL_ProformaInvoiceDetail> idetails) {
            return base.Channel.SaveProformaInvoiceAuditTrial(inv, job, idetails);
        }
        
        public int GetPRINVReference(string code) {
            return base.Channel.GetPRINVReference(code);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoiceDetailsResult> GetInvoiceDetails(int InvId, int JobTypeId, string JobLocation) {
            return base.Channel.GetInvoiceDetails(InvId, JobTypeId, JobLocation);
        }
        
        public TBL_ProformaInvoice SelectProformaInvoice(int id) {
            return base.Channel.SelectProformaInvoice(id);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetInvoiceDataWhileAddResult GetInvoiceDataWhileAdd(int jobid) {
            return base.Channel.GetInvoiceDataWhileAdd(jobid);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetInvoiceDataWhileEditResult GetInvoiceDataWhileEdit(int invid) {
            return base.Channel.GetInvoiceDataWhileEdit(invid);
        }
        
        public System.Collections.Generic.List<JobIncomeAcc> GetJobIncomeAccounts(int id) {
            return base.Channel.GetJobIncomeAccounts(id);
        }
        
        public byte[] GetInvoiceSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetInvoiceSearchDetails(obj);
        }
        
        public byte[] GetInvoiceArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetInvoiceArchiveSearchDetails(obj);
        }
        
        public byte[] GetProformaInvoiceSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetProformaInvoiceSearchDetails(obj);
        }
        
        public byte[] GetProformaInvoiceArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetProformaInvoiceArchiveSearchDetails(obj);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDataWhileAddResult GetProformaInvoiceDataWhileAdd(int jobid) {
            return base.Channel.GetProformaInvoiceDataWhileAdd(jobid);
        }
        
        public TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDataWhileEditResult GetProformaInvoiceDataWhileEdit(int invid) {
            return base.Channel.GetProformaInvoiceDataWhileEdit(invid);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDetailsResult> GetProformaInvoiceDetails(int InvId, int JobTypeId, string JobLocation) {
            return base.Channel.GetProformaInvoiceDetails(InvId, JobTypeId, JobLocation);
        }
        
        public bool CheckInvoiceCreated(int InvId) {
            return base.Channel.CheckInvoiceCreated(InvId);
        }
        
        public System.Collections.Generic.List<TBL_ProformaInvoice_History> GetProformaInvoiceHistoryAuditTrail(int Id) {
            return base.Channel.GetProformaInvoiceHistoryAuditTrail(Id);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetProformaInvoicePrintDetailsResult> GenerateProformaInvoicePrint(System.Collections.Generic.List<int> JobIds, int DisplayLogo) {
            return base.Channel.GenerateProformaInvoicePrint(JobIds, DisplayLogo);
        }
        
        public int GetInvReference(string code) {
            return base.Channel.GetInvReference(code);
        }
        
        public bool SaveInvoice(TBL_Invoice inv, TBL_Job job, System.Collections.Generic.List<TBL_InvoiceDetail> idetails) {
            return base.Channel.SaveInvoice(inv, job, idetails);
        }
        
        public bool SaveInvoiceAuditTrial(TBL_Invoice inv, TBL_Job job, System.Collections.Generic.List<TBL_InvoiceDetail> idetails) {
            return base.Channel.SaveInvoiceAuditTrial(inv, job, idetails);
        }
        
        public bool SaveInvoicesOnHoldStatus(System.Collections.Generic.List<int> OnHoldInvs, System.Collections.Generic.List<int> TemporaryInv, System.Collections.Generic.List<int> PermanentInv) {
            return base.Channel.SaveInvoicesOnHoldStatus(OnHoldInvs, TemporaryInv, PermanentInv);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoicePrintDetailsResult> GenerateInvoicePrint(System.Collections.Generic.List<int> JobIds, int DisplayLogo) {
            return base.Channel.GenerateInvoicePrint(JobIds, DisplayLogo);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoicePrintChqDetailsResult> GetInvoiceChqPrint(System.Collections.Generic.List<int> JobIds) {
            return base.Channel.GetInvoiceChqPrint(JobIds);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PaymentPrintChqDetailsResult> GetPaymentChqPrint(System.Collections.Generic.List<int> JobIds) {
            return base.Channel.GetPaymentChqPrint(JobIds);
        }
        
        public System.Collections.Generic.List<TBL_Shipment> GetShipment() {
            return base.Channel.GetShipment();
        }
        
        public System.Collections.Generic.List<TBL_ReceiptBy> GetReceiptBy() {
            return base.Channel.GetReceiptBy();
        }
        
        public System.Collections.Generic.List<TBL_AccountType> GetAccTypes() {
            return base.Channel.GetAccTypes();
        }
        
        public System.Collections.Generic.List<Account> GetCustomerAccounts() {
            return base.Channel.GetCustomerAccounts();
        }
        
        public System.Collections.Generic.List<Account> SelectAccounts(int typeid) {
            return base.Channel.SelectAccounts(typeid);
        }
        
        public int GetRcptReference(string code) {
            return base.Channel.GetRcptReference(code);
        }
        
        public System.Collections.Generic.List<string> GetBOC() {
            return base.Channel.GetBOC();
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingJobsDetailsResult> GetPendingJobs(int id) {
            return base.Channel.GetPendingJobs(id);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingInvoicesDetailsResult> GetPendingInvoices(int id) {
            return base.Channel.GetPendingInvoices(id);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingJobsNInvoicesDetailsResult> GetPendingJobsNInvoices(int id) {
            return base.Channel.GetPendingJobsNInvoices(id);
        }
        
        public System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetReceiptDetailResult> GetReceiptDetail(int id) {
            return base.Channel.GetReceiptDetail(id);
        }
        
        public TBL_Receipt SelectReceipt(int id) {
            return base.Channel.SelectReceipt(id);
        }
        
        public System.Collections.Generic.List<Account> GetAccountFromJob() {
            return base.Channel.GetAccountFromJob();
        }
        
        public System.Collections.Generic.List<Account> GetAccountFromInvoice() {
            return base.Channel.GetAccountFromInvoice();
        }
        
        public System.Collections.Generic.List<Account> GetAccountFromJobNInvoice() {
            return base.Channel.GetAccountFromJobNInvoice();
        }
        
        public int GetReceiptId() {
            return base.Channel.GetReceiptId();
        }
        
        public bool SaveReceipt(TBL_Receipt r, System.Collections.Generic.List<TBL_ReceiptDetail> rdetail) {
            return base.Channel.SaveReceipt(r, rdetail);
        }
        
        public string GetBankAbbrieviation(int id) {
            return base.Channel.GetBankAbbrieviation(id);
        }
        
        public byte[] GetReceiptSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetReceiptSearchDetails(obj);
        }
        
        public byte[] GetReceiptArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetReceiptArchiveSearchDetails(obj);
        }
        
        public System.Collections.Generic.List<sp_GetReceiptPrintResult> GenerateReceiptPrint(int RvId, int DisplayLogo) {
            return base.Channel.GenerateReceiptPrint(RvId, DisplayLogo);
        }
        
        public int CheckUsedCheque(int chqNumber, int GenInfoId) {
            return base.Channel.CheckUsedCheque(chqNumber, GenInfoId);
        }
        
        public int GetCancelChequeId() {
            return base.Channel.GetCancelChequeId();
        }
        
        public int GetCancelChequeRowId() {
            return base.Channel.GetCancelChequeRowId();
        }
        
        public bool ValidateDuplicateChequeNumber(string chqNumber, int bankid, System.Nullable<int> id) {
            return base.Channel.ValidateDuplicateChequeNumber(chqNumber, bankid, id);
        }
        
        public bool SaveCancelledCheque(TBL_CancelledCheque chq) {
            return base.Channel.SaveCancelledCheque(chq);
        }
        
        public TBL_CancelledCheque SelectCancelledCheque(int id) {
            return base.Channel.SelectCancelledCheque(id);
        }
        
        public System.Collections.Generic.List<sp_GetCancelledChequeSearchResult> GetChequeSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetChequeSearchDetails(obj);
        }
        
        public System.Collections.Generic.List<sp_GetCancelledChequeArchiveSearchDetailsResult> GetChequeArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetChequeArchiveSearchDetails(obj);
        }
        
        public TBL_Employee SelectEmployee(int id) {
            return base.Channel.SelectEmployee(id);
        }
        
        public System.Collections.Generic.List<TBL_Employee_Bank> SelectEmployeeBank(int id) {
            return base.Channel.SelectEmployeeBank(id);
        }
        
        public System.Collections.Generic.List<TBL_Employee_Passport> SelectEmployeePassport(int id) {
            return base.Channel.SelectEmployeePassport(id);
        }
        
        public System.Collections.Generic.List<TBL_Employee_Visa> SelectEmployeeVisa(int id) {
            return base.Channel.SelectEmployeeVisa(id);
        }
        
        public System.Collections.Generic.List<sp_GetEmployeeSearchDetailsResult> GetEmployeeSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetEmployeeSearchDetails(obj);
        }
        
        public System.Collections.Generic.List<sp_GetEmployeeArchiveSearchDetailsResult> GetEmployeeArchiveSearchDetails(System.Collections.Generic.List<string> obj) {
            return base.Channel.GetEmployeeArchiveSearchDetails(obj);
        }
        
        public string GetEmployeeCode(string code) {
            return base.Channel.GetEmployeeCode(code);
        }
        
        public int GetEmployeeId() {
            return base.Channel.GetEmployeeId();
        }
        
        public bool SaveEmployee(TBL_Employee emp, System.Collections.Generic.List<TBL_Employee_Bank> ebanks, System.Collections.Generic.List<TBL_Employee_Passport> epasses, System.Collections.Generic.List<TBL_Employee_Visa> evisas) {
            return base.Channel.SaveEmployee(emp, ebanks, epasses, evisas);
        }
        
        public System.Collections.Generic.List<Sec_Group> GetSec_Group() {
            return base.Channel.GetSec_Group();
        }
        
        public int CheckDuplicateUserName(string username, int employeeid) {
            return base.Channel.CheckDuplicateUserName(username, employeeid);
        }
        
        public System.Collections.Generic.List<TBL_JobIncomeAccount> GetIncomeAccounts() {
            return base.Channel.GetIncomeAccounts();
        }
        
        public bool AddIncomeAccounts(TBL_JobIncomeAccount ia) {
            return base.Channel.AddIncomeAccounts(ia);
        }
        
        public bool EditIncomeAccount(TBL_JobIncomeAccount tj) {
            return base.Channel.EditIncomeAccount(tj);
        }
        
        public System.Collections.Generic.List<Country> GetCountries() {
            return base.Channel.GetCountries();
        }
        
        public bool AddCountry(int ID, string CountryName, bool Inactive) {
            return base.Channel.AddCountry(ID, CountryName, Inactive);
        }
        
        public bool EditCountry(int ID, string CountryName, bool Inactive) {
            return base.Channel.EditCountry(ID, CountryName, Inactive);
        }
        
        public System.Collections.Generic.List<TBL_StorageLocation> GetStorageLoc() {
            return base.Channel.GetStorageLoc();
        }
        
        public bool AddStorageLoc(int ID, string StorageName, bool Inactive) {
            return base.Channel.AddStorageLoc(ID, StorageName, Inactive);
        }
        
        public bool EditStorage(int ID, string StorageName, bool Inactive) {
            return base.Channel.EditStorage(ID, StorageName, Inactive);
        }
        
        public System.Collections.Generic.List<TBL_Carrier> GetCarriers() {
            return base.Channel.GetCarriers();
        }
        
        public bool AddCarrier(int ID, string CarrierName, bool inactive) {
            return base.Channel.AddCarrier(ID, CarrierName, inactive);
        }
        
        public bool EditCarrier(int ID, string CarrierName, bool inactive) {
            return base.Channel.EditCarrier(ID, CarrierName, inactive);
        }
    }
}
