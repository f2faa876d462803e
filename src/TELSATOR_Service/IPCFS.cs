namespace TELSATOR.TELSATOR_Service {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TELSATOR_Service.IPCFS")]
    public interface IPCFS {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCustomDecl", ReplyAction="http://tempuri.org/IPCFS/GetCustomDeclResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCustomDeclMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_InvType> GetCustomDecl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddCustomDecl", ReplyAction="http://tempuri.org/IPCFS/AddCustomDeclResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddCustomDeclMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddCustomDecl(int ID, string CustomName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditCustomDecl", ReplyAction="http://tempuri.org/IPCFS/EditCustomDeclResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditCustomDeclMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditCustomDecl(int ID, string CustomName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetArea", ReplyAction="http://tempuri.org/IPCFS/GetAreaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAreaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Area> GetArea();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddArea", ReplyAction="http://tempuri.org/IPCFS/AddAreaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddAreaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddArea(int ID, string AreaName, string EmpName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditArea", ReplyAction="http://tempuri.org/IPCFS/EditAreaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditAreaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditArea(int ID, string AreaName, string EmpName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetDepartment", ReplyAction="http://tempuri.org/IPCFS/GetDepartmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetDepartmentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Department> GetDepartment();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddDepartment", ReplyAction="http://tempuri.org/IPCFS/AddDepartmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddDepartmentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddDepartment(int ID, string DepartmentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditDepartment", ReplyAction="http://tempuri.org/IPCFS/EditDepartmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditDepartmentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditDepartment(int ID, string DepartmentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPosition", ReplyAction="http://tempuri.org/IPCFS/GetPositionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPositionMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Position> GetPosition();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddPosition", ReplyAction="http://tempuri.org/IPCFS/AddPositionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddPositionMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddPosition(int ID, string PositionName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditPosition", ReplyAction="http://tempuri.org/IPCFS/EditPositionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditPositionMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditPosition(int ID, string PositionName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetSite", ReplyAction="http://tempuri.org/IPCFS/GetSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetSiteMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Site> GetSite();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddSite", ReplyAction="http://tempuri.org/IPCFS/AddSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddSiteMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddSite(int ID, string SiteName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditSite", ReplyAction="http://tempuri.org/IPCFS/EditSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditSiteMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditSite(int ID, string SiteName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxIncomeColumn", ReplyAction="http://tempuri.org/IPCFS/MaxIncomeColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxIncomeColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxIncomeColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxCountryColumn", ReplyAction="http://tempuri.org/IPCFS/MaxCountryColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxCountryColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxCountryColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxStorageColumn", ReplyAction="http://tempuri.org/IPCFS/MaxStorageColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxStorageColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxStorageColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxCarrierColumn", ReplyAction="http://tempuri.org/IPCFS/MaxCarrierColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxCarrierColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxCarrierColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxCustomColumn", ReplyAction="http://tempuri.org/IPCFS/MaxCustomColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxCustomColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxCustomColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxAreaColumn", ReplyAction="http://tempuri.org/IPCFS/MaxAreaColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxAreaColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxAreaColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxDepartmentColumn", ReplyAction="http://tempuri.org/IPCFS/MaxDepartmentColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxDepartmentColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxDepartmentColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxPositionColumn", ReplyAction="http://tempuri.org/IPCFS/MaxPositionColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxPositionColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxPositionColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/MaxSiteColumn", ReplyAction="http://tempuri.org/IPCFS/MaxSiteColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/MaxSiteColumnMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int MaxSiteColumn();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAllCustomerJobs", ReplyAction="http://tempuri.org/IPCFS/GetAllCustomerJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAllCustomerJobsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.CustomerJob> GetAllCustomerJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectAllCustomerJobs", ReplyAction="http://tempuri.org/IPCFS/SelectAllCustomerJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectAllCustomerJobsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.CustomerJob> SelectAllCustomerJobs(int Geninfoid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccName", ReplyAction="http://tempuri.org/IPCFS/GetAccNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccNameMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Account> GetAccName(int TypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccType", ReplyAction="http://tempuri.org/IPCFS/GetAccTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccTypeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AccountType> GetAccType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseGridById", ReplyAction="http://tempuri.org/IPCFS/GetExpenseGridByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseGridByIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetExpenseGridByIdResult> GetExpenseGridById(int jobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseDetail", ReplyAction="http://tempuri.org/IPCFS/GetExpenseDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetExpenseDetail(System.Collections.Generic.List<string> str);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetExpenseArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetExpenseArchiveSearchDetails(System.Collections.Generic.List<string> str);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseDetail1", ReplyAction="http://tempuri.org/IPCFS/GetExpenseDetail1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseDetail1MyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetExpenseSearchDetailResult> GetExpenseDetail1(System.Collections.Generic.List<string> str);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCargoType", ReplyAction="http://tempuri.org/IPCFS/GetCargoTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCargoTypeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_CargoType> GetCargoType();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddExpenses", ReplyAction="http://tempuri.org/IPCFS/AddExpensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddExpensesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddExpenses(out string JobExpIds, string JobExp, int Count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveExpensesAuditTrail", ReplyAction="http://tempuri.org/IPCFS/SaveExpensesAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveExpensesAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveExpensesAuditTrail(System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_JobExpense> NewExpenses, int Count, char Mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditExpenses", ReplyAction="http://tempuri.org/IPCFS/EditExpensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditExpensesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditExpenses(string JobExp, int Count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAbbrevation", ReplyAction="http://tempuri.org/IPCFS/GetAbbrevationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAbbrevationMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string GetAbbrevation(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPayTo", ReplyAction="http://tempuri.org/IPCFS/GetPayToResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPayToMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AccountType> GetPayTo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentSearch", ReplyAction="http://tempuri.org/IPCFS/GetPaymentSearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentSearchMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetPaymentSearch(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentArchiveSearch", ReplyAction="http://tempuri.org/IPCFS/GetPaymentArchiveSearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentArchiveSearchMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetPaymentArchiveSearch(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CreditorList", ReplyAction="http://tempuri.org/IPCFS/CreditorListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CreditorListMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PaymentByCreditorResult> CreditorList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/DebtorList", ReplyAction="http://tempuri.org/IPCFS/DebtorListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/DebtorListMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PaymentByDebtorResult> DebtorList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCreditorDetail", ReplyAction="http://tempuri.org/IPCFS/GetCreditorDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCreditorDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByCreditorResult> GetCreditorDetail(int GenInfoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetDebtorDetail", ReplyAction="http://tempuri.org/IPCFS/GetDebtorDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetDebtorDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPaymentDetailByDebtorResult> GetDebtorDetail(int GenInfoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectPayment", ReplyAction="http://tempuri.org/IPCFS/SelectPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectPaymentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Payment SelectPayment(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetChequeDetail", ReplyAction="http://tempuri.org/IPCFS/GetChequeDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetChequeDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_PaymentChqDetail> GetChequeDetail(int pvid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentRef", ReplyAction="http://tempuri.org/IPCFS/GetPaymentRefResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentRefMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetPaymentRef(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentMaxId", ReplyAction="http://tempuri.org/IPCFS/GetPaymentMaxIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentMaxIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetPaymentMaxId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseList", ReplyAction="http://tempuri.org/IPCFS/GetExpenseListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseListMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_JobExpense GetExpenseList(int GenId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCreditorbyId", ReplyAction="http://tempuri.org/IPCFS/GetCreditorbyIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCreditorbyIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetCreditorByIdResult> GetCreditorbyId(int PvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetDebtorbyId", ReplyAction="http://tempuri.org/IPCFS/GetDebtorbyIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetDebtorbyIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetDebtorByIdResult> GetDebtorbyId(int PvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicatePayChequeNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicatePayChequeNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicatePayChequeNumberMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetDuplicatePayChequeNumberResult> ValidateDuplicatePayChequeNumber(string chqNumber, int bankid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateExpChequeNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateExpChequeNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateExpChequeNumberMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetDuplicateExpChequeNumberResult> ValidateDuplicateExpChequeNumber(string chqNumber, int bankid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetReceiptAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetReceiptAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveReceiptAuditTrial", ReplyAction="http://tempuri.org/IPCFS/SaveReceiptAuditTrialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveReceiptAuditTrialMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveReceiptAuditTrial(TELSATOR.TELSATOR_Service.TBL_Receipt r, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ReceiptDetail> rdetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateCancelledChequeNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateCancelledChequeNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateCancelledChequeNumberMyFaultExceptionF" +
            "ault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetCancelledChqNumberResult> ValidateDuplicateCancelledChequeNumber(string chqNumber, int bankid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SavePaymentAuditTrail", ReplyAction="http://tempuri.org/IPCFS/SavePaymentAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SavePaymentAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SavePaymentAuditTrail(TELSATOR.TELSATOR_Service.TBL_Payment newPayment, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_PaymentDetail> newPaymentDetail, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_PaymentChqDetail> newPaymetCheqDetails, int newMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SavePayment", ReplyAction="http://tempuri.org/IPCFS/SavePaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SavePaymentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SavePayment(TELSATOR.TELSATOR_Service.TBL_Payment p, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_PaymentDetail> pd, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_PaymentChqDetail> pc, int Mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GeneratePaymentByCreditorPrint", ReplyAction="http://tempuri.org/IPCFS/GeneratePaymentByCreditorPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GeneratePaymentByCreditorPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PrintCreditorByIdResult> GeneratePaymentByCreditorPrint(int PvId, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GeneratePaymentByDebtorPrint", ReplyAction="http://tempuri.org/IPCFS/GeneratePaymentByDebtorPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GeneratePaymentByDebtorPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PrintDebtorByIdResult> GeneratePaymentByDebtorPrint(int PvId, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GeneratePaymentByOfficeExpPrint", ReplyAction="http://tempuri.org/IPCFS/GeneratePaymentByOfficeExpPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GeneratePaymentByOfficeExpPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PrintOfficeExpByIdResult> GeneratePaymentByOfficeExpPrint(int PvId, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentVoucherDetails", ReplyAction="http://tempuri.org/IPCFS/GetPaymentVoucherDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentVoucherDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPaymentVoucherChqDetailsResult> GetPaymentVoucherDetails(int PvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectJobTypes", ReplyAction="http://tempuri.org/IPCFS/SelectJobTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectJobTypesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.CustomerJob> SelectJobTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectExpTypes", ReplyAction="http://tempuri.org/IPCFS/SelectExpTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectExpTypesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> SelectExpTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectExpenses", ReplyAction="http://tempuri.org/IPCFS/SelectExpensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectExpensesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.JobIncomeAcc> SelectExpenses();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateExpenseReport", ReplyAction="http://tempuri.org/IPCFS/GenerateExpenseReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateExpenseReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateExpenseReport(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateMarkupReport", ReplyAction="http://tempuri.org/IPCFS/GenerateMarkupReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateMarkupReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateMarkupReport(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateBankStmtReport", ReplyAction="http://tempuri.org/IPCFS/GenerateBankStmtReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateBankStmtReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateBankStmtReport(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateOutStandingSReport", ReplyAction="http://tempuri.org/IPCFS/GenerateOutStandingSReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateOutStandingSReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateOutStandingSReport(System.Collections.Generic.List<string> obj, bool Summarized);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateOutStandingDReport", ReplyAction="http://tempuri.org/IPCFS/GenerateOutStandingDReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateOutStandingDReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateOutStandingDReport(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateSOAReport", ReplyAction="http://tempuri.org/IPCFS/GenerateSOAReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateSOAReportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GenerateSOAReport(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCustomerName", ReplyAction="http://tempuri.org/IPCFS/GetCustomerNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCustomerNameMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.CustomerName> GetCustomerName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetChequeInUseReports", ReplyAction="http://tempuri.org/IPCFS/GetChequeInUseReportsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetChequeInUseReportsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetChequeInUseReports(System.Collections.Generic.List<string> param);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetUsed_In", ReplyAction="http://tempuri.org/IPCFS/GetUsed_InResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetUsed_InMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Used_In> GetUsed_In();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/DBRefresh", ReplyAction="http://tempuri.org/IPCFS/DBRefreshResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/DBRefreshMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        void DBRefresh(string sp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/DeleteSession", ReplyAction="http://tempuri.org/IPCFS/DeleteSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/DeleteSessionMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        void DeleteSession(string a);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/IsValidateUser", ReplyAction="http://tempuri.org/IPCFS/IsValidateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/IsValidateUserMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool IsValidateUser(string sessionToken, string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CreateToken", ReplyAction="http://tempuri.org/IPCFS/CreateTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CreateTokenMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string CreateToken(string UserName, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetSessionTokenByUserId", ReplyAction="http://tempuri.org/IPCFS/GetSessionTokenByUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetSessionTokenByUserIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string GetSessionTokenByUserId(System.Nullable<int> EmployeeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateCarrierName", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateCarrierNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateCarrierNameMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateCarrierName(short id, string Carrier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateCountry", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateCountryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateCountryMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateCountry(short id, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateArea", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateAreaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateAreaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateArea(short id, string area);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateStorageLocation", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateStorageLocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateStorageLocationMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateStorageLocation(short id, string storagelocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountById", ReplyAction="http://tempuri.org/IPCFS/GetAccountByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountByIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetAccountByIdResult GetAccountById(System.Nullable<int> AccId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobById", ReplyAction="http://tempuri.org/IPCFS/GetJobByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobByIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetJobByIdResult GetJobById(System.Nullable<int> JobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveBank", ReplyAction="http://tempuri.org/IPCFS/SaveBankResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveBankMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveBank(TELSATOR.TELSATOR_Service.TBL_Bank b, char Mode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetBankId", ReplyAction="http://tempuri.org/IPCFS/GetBankIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetBankIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Nullable<int> GetBankId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CheckBankExists", ReplyAction="http://tempuri.org/IPCFS/CheckBankExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CheckBankExistsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int CheckBankExists(string BankName, int BankId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetBank", ReplyAction="http://tempuri.org/IPCFS/GetBankResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetBankMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_TBL_Bank_GetResult> GetBank();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateDailyNoteJobByIdPrint", ReplyAction="http://tempuri.org/IPCFS/GenerateDailyNoteJobByIdPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateDailyNoteJobByIdPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PrintJobByIdResult> GenerateDailyNoteJobByIdPrint(int JobId, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Tbl_Invoice_History> GetInvoiceHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobExpenceHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetJobExpenceHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobExpenceHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_JobExpense_History> GetJobExpenceHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetReceiptHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Receipt_History> GetReceiptHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetPaymentHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Payment_History> GetPaymentHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetJobHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Job_History> GetJobHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetJobAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetJobAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpenseAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetExpenseAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpenseAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetExpenseAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetInvoiceAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetProformaInvoiceAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveAccountAuditTrial", ReplyAction="http://tempuri.org/IPCFS/SaveAccountAuditTrialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveAccountAuditTrialMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveAccountAuditTrial(TELSATOR.TELSATOR_Service.TBL_Account newAccount, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.AccountContact> AccCont);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetAccountAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetAccountAuditTrail(string PrimaryKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetPaymentAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AuditTrail> GetPaymentAuditTrail(string Subkey1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountHistoryAuditTaril", ReplyAction="http://tempuri.org/IPCFS/GetAccountHistoryAuditTarilResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountHistoryAuditTarilMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Account_History> GetAccountHistoryAuditTaril(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetExpensePaid", ReplyAction="http://tempuri.org/IPCFS/GetExpensePaidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetExpensePaidMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_IsExpensePaidResult GetExpensePaid(int JobId, int JobIncTyeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateUserLogin", ReplyAction="http://tempuri.org/IPCFS/ValidateUserLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateUserLoginMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.UserLogin ValidateUserLogin(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobsOnDashboard", ReplyAction="http://tempuri.org/IPCFS/GetJobsOnDashboardResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobsOnDashboardMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.JobsOnDashBoard GetJobsOnDashboard();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountArea", ReplyAction="http://tempuri.org/IPCFS/GetAccountAreaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountAreaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string GetAccountArea(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAllBanks", ReplyAction="http://tempuri.org/IPCFS/GetAllBanksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAllBanksMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Bank> GetAllBanks();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAllEmployees", ReplyAction="http://tempuri.org/IPCFS/GetAllEmployeesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAllEmployeesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Employee> GetAllEmployees();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountId", ReplyAction="http://tempuri.org/IPCFS/GetAccountIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetAccountId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateAccountName", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateAccountNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateAccountNameMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateAccountName(string accName, int accTypeId, System.Nullable<int> id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateCPRNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateCPRNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateCPRNumberMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateCPRNumber(string CPRNumber, string AccountName, System.Nullable<int> AccId, int AccTypeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateCRNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateCRNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateCRNumberMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateCRNumber(string AccountName, string CRNumber, System.Nullable<int> id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveAccount", ReplyAction="http://tempuri.org/IPCFS/SaveAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveAccountMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveAccount(TELSATOR.TELSATOR_Service.TBL_Account acc, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.AccountContact> AccCont);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetAccountSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetAccountSearchDetailsResult> GetAccountSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetAccountArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetAccountArchiveSearchDetailsResult> GetAccountArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectAccount", ReplyAction="http://tempuri.org/IPCFS/SelectAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectAccountMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Account SelectAccount(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccNumbr", ReplyAction="http://tempuri.org/IPCFS/GetAccNumbrResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccNumbrMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AccountContactNmbr> GetAccNumbr(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CheckActiveInvoice", ReplyAction="http://tempuri.org/IPCFS/CheckActiveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CheckActiveInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool CheckActiveInvoice(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccounts", ReplyAction="http://tempuri.org/IPCFS/GetAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> GetAccounts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetOutStandingSummarizedCustomer", ReplyAction="http://tempuri.org/IPCFS/GetOutStandingSummarizedCustomerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetOutStandingSummarizedCustomerMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_OutStandingStmtSummarizedResult> GetOutStandingSummarizedCustomer(string DateTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetOutStandingDetailedCustomer", ReplyAction="http://tempuri.org/IPCFS/GetOutStandingDetailedCustomerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetOutStandingDetailedCustomerMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetAllOutStandingStmtDetailedResult> GetOutStandingDetailedCustomer(string DateFrom, string DateTo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountTypes", ReplyAction="http://tempuri.org/IPCFS/GetAccountTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountTypesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.AccountType> GetAccountTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetJobSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetJobSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetJobArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetJobArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAllCountries", ReplyAction="http://tempuri.org/IPCFS/GetAllCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAllCountriesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Country> GetAllCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobId", ReplyAction="http://tempuri.org/IPCFS/GetJobIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetJobId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectJob", ReplyAction="http://tempuri.org/IPCFS/SelectJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Job SelectJob(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobDocs", ReplyAction="http://tempuri.org/IPCFS/GetJobDocsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobDocsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<string> GetJobDocs(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobReference", ReplyAction="http://tempuri.org/IPCFS/GetJobReferenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobReferenceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetJobReference(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobDocDetail", ReplyAction="http://tempuri.org/IPCFS/GetJobDocDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobDocDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_JobDocDetail> GetJobDocDetail(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobDocDetailList", ReplyAction="http://tempuri.org/IPCFS/GetJobDocDetailListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobDocDetailListMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetJobDetailByJobIdResult> GetJobDocDetailList(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetDuplicateJobDocDetails", ReplyAction="http://tempuri.org/IPCFS/GetDuplicateJobDocDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetDuplicateJobDocDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetDuplicateJobDocDetailsResult> GetDuplicateJobDocDetails(string num);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/IsJobInvoiced", ReplyAction="http://tempuri.org/IPCFS/IsJobInvoicedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/IsJobInvoicedMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool IsJobInvoiced(int JobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/IsReceiptCreatedForJob", ReplyAction="http://tempuri.org/IPCFS/IsReceiptCreatedForJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/IsReceiptCreatedForJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool IsReceiptCreatedForJob(int JobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveJobAuditTrail", ReplyAction="http://tempuri.org/IPCFS/SaveJobAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveJobAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveJobAuditTrail(TELSATOR.TELSATOR_Service.TBL_Job newJob, bool IsInvoiceToChanged, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.JobDetail> newJobDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveJob", ReplyAction="http://tempuri.org/IPCFS/SaveJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveJob(TELSATOR.TELSATOR_Service.TBL_Job j, bool IsInvoiceToChanged, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> dicObj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceForJob", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceForJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceForJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.JobInvoice GetInvoiceForJob(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptForJob", ReplyAction="http://tempuri.org/IPCFS/GetReceiptForJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptForJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.JobReceipt> GetReceiptForJob(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentForJob", ReplyAction="http://tempuri.org/IPCFS/GetPaymentForJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentForJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.JobPayment> GetPaymentForJob(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectInvoice", ReplyAction="http://tempuri.org/IPCFS/SelectInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Invoice SelectInvoice(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveProformaInvoice", ReplyAction="http://tempuri.org/IPCFS/SaveProformaInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveProformaInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveProformaInvoice(TELSATOR.TELSATOR_Service.TBL_ProformaInvoice inv, TELSATOR.TELSATOR_Service.TBL_Job job, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ProformaInvoiceDetail> idetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveProformaInvoiceAuditTrial", ReplyAction="http://tempuri.org/IPCFS/SaveProformaInvoiceAuditTrialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveProformaInvoiceAuditTrialMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveProformaInvoiceAuditTrial(TELSATOR.TELSATOR_Service.TBL_ProformaInvoice inv, TELSATOR.TELSATOR_Service.TBL_Job job, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ProformaInvoiceDetail> idetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPRINVReference", ReplyAction="http://tempuri.org/IPCFS/GetPRINVReferenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPRINVReferenceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetPRINVReference(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceDetails", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoiceDetailsResult> GetInvoiceDetails(int InvId, int JobTypeId, string JobLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectProformaInvoice", ReplyAction="http://tempuri.org/IPCFS/SelectProformaInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectProformaInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_ProformaInvoice SelectProformaInvoice(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceDataWhileAdd", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceDataWhileAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceDataWhileAddMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetInvoiceDataWhileAddResult GetInvoiceDataWhileAdd(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceDataWhileEdit", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceDataWhileEditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceDataWhileEditMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetInvoiceDataWhileEditResult GetInvoiceDataWhileEdit(int invid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetJobIncomeAccounts", ReplyAction="http://tempuri.org/IPCFS/GetJobIncomeAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetJobIncomeAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.JobIncomeAcc> GetJobIncomeAccounts(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetInvoiceSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetInvoiceArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetProformaInvoiceSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetProformaInvoiceArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileAdd", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileAddResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileAddMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDataWhileAddResult GetProformaInvoiceDataWhileAdd(int jobid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileEdit", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileEditResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceDataWhileEditMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDataWhileEditResult GetProformaInvoiceDataWhileEdit(int invid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceDetails", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetProformaInvoiceDetailsResult> GetProformaInvoiceDetails(int InvId, int JobTypeId, string JobLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CheckInvoiceCreated", ReplyAction="http://tempuri.org/IPCFS/CheckInvoiceCreatedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CheckInvoiceCreatedMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool CheckInvoiceCreated(int InvId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetProformaInvoiceHistoryAuditTrail", ReplyAction="http://tempuri.org/IPCFS/GetProformaInvoiceHistoryAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetProformaInvoiceHistoryAuditTrailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ProformaInvoice_History> GetProformaInvoiceHistoryAuditTrail(int Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateProformaInvoicePrint", ReplyAction="http://tempuri.org/IPCFS/GenerateProformaInvoicePrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateProformaInvoicePrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetProformaInvoicePrintDetailsResult> GenerateProformaInvoicePrint(System.Collections.Generic.List<int> JobIds, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvReference", ReplyAction="http://tempuri.org/IPCFS/GetInvReferenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvReferenceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetInvReference(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveInvoice", ReplyAction="http://tempuri.org/IPCFS/SaveInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveInvoice(TELSATOR.TELSATOR_Service.TBL_Invoice inv, TELSATOR.TELSATOR_Service.TBL_Job job, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_InvoiceDetail> idetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveInvoiceAuditTrial", ReplyAction="http://tempuri.org/IPCFS/SaveInvoiceAuditTrialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveInvoiceAuditTrialMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveInvoiceAuditTrial(TELSATOR.TELSATOR_Service.TBL_Invoice inv, TELSATOR.TELSATOR_Service.TBL_Job job, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_InvoiceDetail> idetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveInvoicesOnHoldStatus", ReplyAction="http://tempuri.org/IPCFS/SaveInvoicesOnHoldStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveInvoicesOnHoldStatusMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveInvoicesOnHoldStatus(System.Collections.Generic.List<int> OnHoldInvs, System.Collections.Generic.List<int> TemporaryInv, System.Collections.Generic.List<int> PermanentInv);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateInvoicePrint", ReplyAction="http://tempuri.org/IPCFS/GenerateInvoicePrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateInvoicePrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoicePrintDetailsResult> GenerateInvoicePrint(System.Collections.Generic.List<int> JobIds, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetInvoiceChqPrint", ReplyAction="http://tempuri.org/IPCFS/GetInvoiceChqPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetInvoiceChqPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetInvoicePrintChqDetailsResult> GetInvoiceChqPrint(System.Collections.Generic.List<int> JobIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPaymentChqPrint", ReplyAction="http://tempuri.org/IPCFS/GetPaymentChqPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPaymentChqPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_PaymentPrintChqDetailsResult> GetPaymentChqPrint(System.Collections.Generic.List<int> JobIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetShipment", ReplyAction="http://tempuri.org/IPCFS/GetShipmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetShipmentMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Shipment> GetShipment();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptBy", ReplyAction="http://tempuri.org/IPCFS/GetReceiptByResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptByMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ReceiptBy> GetReceiptBy();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccTypes", ReplyAction="http://tempuri.org/IPCFS/GetAccTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccTypesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_AccountType> GetAccTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCustomerAccounts", ReplyAction="http://tempuri.org/IPCFS/GetCustomerAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCustomerAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> GetCustomerAccounts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectAccounts", ReplyAction="http://tempuri.org/IPCFS/SelectAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> SelectAccounts(int typeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetRcptReference", ReplyAction="http://tempuri.org/IPCFS/GetRcptReferenceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetRcptReferenceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetRcptReference(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetBOC", ReplyAction="http://tempuri.org/IPCFS/GetBOCResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetBOCMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<string> GetBOC();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPendingJobs", ReplyAction="http://tempuri.org/IPCFS/GetPendingJobsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPendingJobsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingJobsDetailsResult> GetPendingJobs(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPendingInvoices", ReplyAction="http://tempuri.org/IPCFS/GetPendingInvoicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPendingInvoicesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingInvoicesDetailsResult> GetPendingInvoices(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetPendingJobsNInvoices", ReplyAction="http://tempuri.org/IPCFS/GetPendingJobsNInvoicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetPendingJobsNInvoicesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetPendingJobsNInvoicesDetailsResult> GetPendingJobsNInvoices(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptDetail", ReplyAction="http://tempuri.org/IPCFS/GetReceiptDetailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptDetailMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetReceiptDetailResult> GetReceiptDetail(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectReceipt", ReplyAction="http://tempuri.org/IPCFS/SelectReceiptResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectReceiptMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Receipt SelectReceipt(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountFromJob", ReplyAction="http://tempuri.org/IPCFS/GetAccountFromJobResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountFromJobMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> GetAccountFromJob();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountFromInvoice", ReplyAction="http://tempuri.org/IPCFS/GetAccountFromInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountFromInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> GetAccountFromInvoice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetAccountFromJobNInvoice", ReplyAction="http://tempuri.org/IPCFS/GetAccountFromJobNInvoiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetAccountFromJobNInvoiceMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Account> GetAccountFromJobNInvoice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptId", ReplyAction="http://tempuri.org/IPCFS/GetReceiptIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetReceiptId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveReceipt", ReplyAction="http://tempuri.org/IPCFS/SaveReceiptResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveReceiptMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveReceipt(TELSATOR.TELSATOR_Service.TBL_Receipt r, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_ReceiptDetail> rdetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetBankAbbrieviation", ReplyAction="http://tempuri.org/IPCFS/GetBankAbbrieviationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetBankAbbrieviationMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string GetBankAbbrieviation(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetReceiptSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetReceiptSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetReceiptArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetReceiptArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetReceiptArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        byte[] GetReceiptArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GenerateReceiptPrint", ReplyAction="http://tempuri.org/IPCFS/GenerateReceiptPrintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GenerateReceiptPrintMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetReceiptPrintResult> GenerateReceiptPrint(int RvId, int DisplayLogo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CheckUsedCheque", ReplyAction="http://tempuri.org/IPCFS/CheckUsedChequeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CheckUsedChequeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int CheckUsedCheque(int chqNumber, int GenInfoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCancelChequeId", ReplyAction="http://tempuri.org/IPCFS/GetCancelChequeIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCancelChequeIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetCancelChequeId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCancelChequeRowId", ReplyAction="http://tempuri.org/IPCFS/GetCancelChequeRowIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCancelChequeRowIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetCancelChequeRowId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/ValidateDuplicateChequeNumber", ReplyAction="http://tempuri.org/IPCFS/ValidateDuplicateChequeNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/ValidateDuplicateChequeNumberMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool ValidateDuplicateChequeNumber(string chqNumber, int bankid, System.Nullable<int> id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveCancelledCheque", ReplyAction="http://tempuri.org/IPCFS/SaveCancelledChequeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveCancelledChequeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveCancelledCheque(TELSATOR.TELSATOR_Service.TBL_CancelledCheque chq);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectCancelledCheque", ReplyAction="http://tempuri.org/IPCFS/SelectCancelledChequeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectCancelledChequeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_CancelledCheque SelectCancelledCheque(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetChequeSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetChequeSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetChequeSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetCancelledChequeSearchResult> GetChequeSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetChequeArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetChequeArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetChequeArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetCancelledChequeArchiveSearchDetailsResult> GetChequeArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectEmployee", ReplyAction="http://tempuri.org/IPCFS/SelectEmployeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectEmployeeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        TELSATOR.TELSATOR_Service.TBL_Employee SelectEmployee(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectEmployeeBank", ReplyAction="http://tempuri.org/IPCFS/SelectEmployeeBankResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectEmployeeBankMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Bank> SelectEmployeeBank(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectEmployeePassport", ReplyAction="http://tempuri.org/IPCFS/SelectEmployeePassportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectEmployeePassportMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Passport> SelectEmployeePassport(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SelectEmployeeVisa", ReplyAction="http://tempuri.org/IPCFS/SelectEmployeeVisaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SelectEmployeeVisaMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Visa> SelectEmployeeVisa(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetEmployeeSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetEmployeeSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetEmployeeSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetEmployeeSearchDetailsResult> GetEmployeeSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetEmployeeArchiveSearchDetails", ReplyAction="http://tempuri.org/IPCFS/GetEmployeeArchiveSearchDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetEmployeeArchiveSearchDetailsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.sp_GetEmployeeArchiveSearchDetailsResult> GetEmployeeArchiveSearchDetails(System.Collections.Generic.List<string> obj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetEmployeeCode", ReplyAction="http://tempuri.org/IPCFS/GetEmployeeCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetEmployeeCodeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        string GetEmployeeCode(string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetEmployeeId", ReplyAction="http://tempuri.org/IPCFS/GetEmployeeIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetEmployeeIdMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int GetEmployeeId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/SaveEmployee", ReplyAction="http://tempuri.org/IPCFS/SaveEmployeeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/SaveEmployeeMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool SaveEmployee(TELSATOR.TELSATOR_Service.TBL_Employee emp, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Bank> ebanks, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Passport> epasses, System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Employee_Visa> evisas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetSec_Group", ReplyAction="http://tempuri.org/IPCFS/GetSec_GroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetSec_GroupMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Sec_Group> GetSec_Group();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/CheckDuplicateUserName", ReplyAction="http://tempuri.org/IPCFS/CheckDuplicateUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/CheckDuplicateUserNameMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        int CheckDuplicateUserName(string username, int employeeid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetIncomeAccounts", ReplyAction="http://tempuri.org/IPCFS/GetIncomeAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetIncomeAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_JobIncomeAccount> GetIncomeAccounts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddIncomeAccounts", ReplyAction="http://tempuri.org/IPCFS/AddIncomeAccountsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddIncomeAccountsMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddIncomeAccounts(TELSATOR.TELSATOR_Service.TBL_JobIncomeAccount ia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditIncomeAccount", ReplyAction="http://tempuri.org/IPCFS/EditIncomeAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditIncomeAccountMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditIncomeAccount(TELSATOR.TELSATOR_Service.TBL_JobIncomeAccount tj);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCountries", ReplyAction="http://tempuri.org/IPCFS/GetCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCountriesMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.Country> GetCountries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddCountry", ReplyAction="http://tempuri.org/IPCFS/AddCountryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddCountryMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddCountry(int ID, string CountryName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditCountry", ReplyAction="http://tempuri.org/IPCFS/EditCountryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditCountryMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditCountry(int ID, string CountryName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetStorageLoc", ReplyAction="http://tempuri.org/IPCFS/GetStorageLocResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetStorageLocMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_StorageLocation> GetStorageLoc();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddStorageLoc", ReplyAction="http://tempuri.org/IPCFS/AddStorageLocResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddStorageLocMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddStorageLoc(int ID, string StorageName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditStorage", ReplyAction="http://tempuri.org/IPCFS/EditStorageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditStorageMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditStorage(int ID, string StorageName, bool Inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/GetCarriers", ReplyAction="http://tempuri.org/IPCFS/GetCarriersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/GetCarriersMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        System.Collections.Generic.List<TELSATOR.TELSATOR_Service.TBL_Carrier> GetCarriers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/AddCarrier", ReplyAction="http://tempuri.org/IPCFS/AddCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/AddCarrierMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool AddCarrier(int ID, string CarrierName, bool inactive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPCFS/EditCarrier", ReplyAction="http://tempuri.org/IPCFS/EditCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TELSATOR.TELSATOR_Service.MyFaultException), Action="http://tempuri.org/IPCFS/EditCarrierMyFaultExceptionFault", Name="MyFaultException", Namespace="http://schemas.datacontract.org/2004/07/TELSATOR_Service")]
        bool EditCarrier(int ID, string CarrierName, bool inactive);
    }
}
