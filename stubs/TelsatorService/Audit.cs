// Stand-in for the TELSATOR service: audit trails and archives operations of IPCFS.
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public byte[] GetExpenseArchiveSearchDetails(List<string> str) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveExpensesAuditTrail(List<TBL_JobExpense> NewExpenses, int Count, char Mode) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetPaymentArchiveSearch(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetReceiptAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveReceiptAuditTrial(TBL_Receipt r, List<TBL_ReceiptDetail> rdetail) { CheckSession(); throw new NotImplementedException(); }
        public bool SavePaymentAuditTrail(TBL_Payment newPayment, List<TBL_PaymentDetail> newPaymentDetail, List<TBL_PaymentChqDetail> newPaymetCheqDetails, int newMode) { CheckSession(); throw new NotImplementedException(); }
        public List<Tbl_Invoice_History> GetInvoiceHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_JobExpense_History> GetJobExpenceHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Receipt_History> GetReceiptHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Payment_History> GetPaymentHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Job_History> GetJobHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetJobAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetExpenseAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetInvoiceAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetProformaInvoiceAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveAccountAuditTrial(TBL_Account newAccount, List<AccountContact> AccCont) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetAccountAuditTrail(string PrimaryKey) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_AuditTrail> GetPaymentAuditTrail(string Subkey1) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Account_History> GetAccountHistoryAuditTaril(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<sp_GetAccountArchiveSearchDetailsResult> GetAccountArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetJobArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveJobAuditTrail(TBL_Job newJob, bool IsInvoiceToChanged, List<JobDetail> newJobDetails) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveProformaInvoiceAuditTrial(TBL_ProformaInvoice inv, TBL_Job job, List<TBL_ProformaInvoiceDetail> idetails) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetInvoiceArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetProformaInvoiceArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_ProformaInvoice_History> GetProformaInvoiceHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public bool SaveInvoiceAuditTrial(TBL_Invoice inv, TBL_Job job, List<TBL_InvoiceDetail> idetails) { CheckSession(); throw new NotImplementedException(); }
        public byte[] GetReceiptArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
        public List<sp_GetCancelledChequeArchiveSearchDetailsResult> GetChequeArchiveSearchDetails(List<string> obj) { CheckSession(); throw new NotImplementedException(); }
    }
}
