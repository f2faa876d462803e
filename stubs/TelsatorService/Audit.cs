// Stand-in for the TELSATOR service: audit trails and archives operations of IPCFS.
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public List<Tbl_Invoice_History> GetInvoiceHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Receipt_History> GetReceiptHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_Payment_History> GetPaymentHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }
        public List<TBL_ProformaInvoice_History> GetProformaInvoiceHistoryAuditTrail(int Id) { CheckSession(); throw new NotImplementedException(); }

        #region Invoices, proformas, receipts, payments, cheques
        // Archive searches answer like the searches; audit rows are written before each save by the
        // helpers in Invoices.cs, Receipts.cs and Payments.cs.
        public byte[] GetInvoiceArchiveSearchDetails(List<string> obj) { CheckSession(); return BillSearch(obj, false); }
        public byte[] GetProformaInvoiceArchiveSearchDetails(List<string> obj) { CheckSession(); return BillSearch(obj, true); }
        public byte[] GetReceiptArchiveSearchDetails(List<string> obj) { CheckSession(); return RcptSearch(obj); }
        public byte[] GetPaymentArchiveSearch(List<string> obj) { CheckSession(); return PaySearch(obj); }
        public List<sp_GetCancelledChequeArchiveSearchDetailsResult> GetChequeArchiveSearchDetails(List<string> obj) { CheckSession(); return PayCancelledSearch<sp_GetCancelledChequeArchiveSearchDetailsResult>(obj); }
        public bool SaveInvoiceAuditTrial(TBL_Invoice inv, TBL_Job job, List<TBL_InvoiceDetail> idetails)
        {
            CheckSession();
            return BillAudit("Invoice", inv.InvId, SelectInvoice(inv.InvId), inv, job, Store.Of<TBL_InvoiceDetail>().Where(d => d.InvID == inv.InvId), idetails);
        }
        public bool SaveProformaInvoiceAuditTrial(TBL_ProformaInvoice inv, TBL_Job job, List<TBL_ProformaInvoiceDetail> idetails)
        {
            CheckSession();
            return BillAudit("Proforma", inv.InvId, SelectProformaInvoice(inv.InvId), inv, job, Store.Of<TBL_ProformaInvoiceDetail>().Where(d => d.InvID == inv.InvId).Select(d => CopyAs<TBL_InvoiceDetail>(d)),
                (idetails ?? new List<TBL_ProformaInvoiceDetail>()).Select(d => CopyAs<TBL_InvoiceDetail>(d)));
        }
        public bool SaveReceiptAuditTrial(TBL_Receipt r, List<TBL_ReceiptDetail> rdetail) { CheckSession(); return RcptAudit(r, rdetail); }
        public bool SavePaymentAuditTrail(TBL_Payment newPayment, List<TBL_PaymentDetail> newPaymentDetail, List<TBL_PaymentChqDetail> newPaymetCheqDetails, int newMode) { CheckSession(); return PayAudit(newPayment, newPaymentDetail, newPaymetCheqDetails); }
        public List<TBL_AuditTrail> GetInvoiceAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Invoice", x => x.PrimaryKey == PrimaryKey); }
        public List<TBL_AuditTrail> GetProformaInvoiceAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Proforma", x => x.PrimaryKey == PrimaryKey); }
        public List<TBL_AuditTrail> GetReceiptAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Receipt", x => x.PrimaryKey == PrimaryKey); }
        public List<TBL_AuditTrail> GetPaymentAuditTrail(string Subkey1) { CheckSession(); return Store.AuditOf("Payment", x => x.SubKey1 == Subkey1); }
        #endregion
        #region Accounts, jobs, expenses
        public byte[] GetExpenseArchiveSearchDetails(List<string> str) { CheckSession(); return ExpenseSearchTable(str); }
        public byte[] GetJobArchiveSearchDetails(List<string> obj) { CheckSession(); return JobSearchTable(obj); }
        public List<sp_GetAccountArchiveSearchDetailsResult> GetAccountArchiveSearchDetails(List<string> obj) { CheckSession(); return FindAccounts(obj, true).Select(CopyProps<sp_GetAccountArchiveSearchDetailsResult>).ToList(); }

        // Audit trails: Job by JobNumber; Expense by the job's JobNumber, SubKey1 = JobExpenseId,
        // SubLabel = the expense; Account by GenInfoId.
        public List<TBL_AuditTrail> GetJobAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Job", a => a.PrimaryKey == PrimaryKey); }
        public List<TBL_AuditTrail> GetExpenseAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Expense", a => a.PrimaryKey == PrimaryKey); }
        public List<TBL_AuditTrail> GetAccountAuditTrail(string PrimaryKey) { CheckSession(); return Store.AuditOf("Account", a => a.PrimaryKey == PrimaryKey); }

        // Nothing in the client calls the history operations.
        public List<TBL_Job_History> GetJobHistoryAuditTrail(int Id) { CheckSession(); return new List<TBL_Job_History>(); }
        public List<TBL_JobExpense_History> GetJobExpenceHistoryAuditTrail(int Id) { CheckSession(); return new List<TBL_JobExpense_History>(); }
        public List<TBL_Account_History> GetAccountHistoryAuditTaril(int Id) { CheckSession(); return new List<TBL_Account_History>(); }

        /// <summary>Before SaveJob: an "Add" row for a new job, else one "Edit" row per changed
        /// field (customer and invoice-to by name) and one for changed documents.</summary>
        public bool SaveJobAuditTrail(TBL_Job newJob, bool IsInvoiceToChanged, List<JobDetail> newJobDetails)
        {
            CheckSession();
            TBL_Job old = SelectJobRow(newJob.JobId);
            string by = newJob.EditBy ?? SessionUserName(), docs = string.Join(", ", (newJobDetails ?? new List<JobDetail>()).Select(d =>
                DocText(new TBL_JobDocDetail { Number = new[] { d.AirwayBillNo, d.ManifestNo, d.ContainerNo }.FirstOrDefault(s => !string.IsNullOrWhiteSpace(s)), HAWB = d.HAWBNo })));
            if (old == null)
            {
                Store.Audit("Job", newJob.JobNumber, "", "", "Add", "Job", "", newJob.JobNumber, by);
                if (docs != "") Store.Audit("Job", newJob.JobNumber, "", "", "Add", "Documents", "", docs, by);
                return true;
            }
            Store.AuditChanges("Job", old.JobNumber, "", "", old, newJob, by, "EditDt", "EditBy", "JEditByID", "AddDt", "AddBy", "JAddByID", "GenInfoId", "InvoiceTo",
                "CargoTypeID", "StorageLocID", "ImExID", "ImExTypeID", "ImExTypeModeID", "CountryID", "CountryDestID", "CarrierID", "ProformaInvoiced");
            if (newJob.GenInfoId != null && newJob.GenInfoId != old.GenInfoId)
                Store.Audit("Job", old.JobNumber, "", "", "Edit", "Customer", AccountNameOf(old.GenInfoId), AccountNameOf(newJob.GenInfoId), by);
            if (IsInvoiceToChanged && newJob.InvoiceTo != null && newJob.InvoiceTo != old.InvoiceTo)
                Store.Audit("Job", old.JobNumber, "", "", "Edit", "Invoice to", AccountNameOf(old.InvoiceTo), AccountNameOf(newJob.InvoiceTo), by);
            string oldDocs = string.Join(", ", DocsOfJob(old.JobId).Select(DocText));
            if (oldDocs != docs) Store.Audit("Job", old.JobNumber, "", "", "Edit", "Documents", oldDocs, docs, by);
            return true;
        }

        /// <summary>Before EditExpenses: one "Edit" row per changed field of each stored expense.</summary>
        public bool SaveExpensesAuditTrail(List<TBL_JobExpense> NewExpenses, int Count, char Mode)
        {
            CheckSession();
            foreach (TBL_JobExpense e in NewExpenses ?? new List<TBL_JobExpense>())
            {
                TBL_JobExpense old = Store.Of<TBL_JobExpense>().FirstOrDefault(r => r.JobExpenseId == e.JobExpenseId);
                if (old != null)
                    Store.AuditChanges("Expense", JobNumberOf(old.JobID), old.JobExpenseId.ToString(), old.JobIncTypeDesc, old, e, e.EditBy ?? SessionUserName(),
                        "EditDT", "EditBy", "JExpEditByID", "EDate", "AddDT", "AddBy", "JExpAddByID", "JobID_OLD", "GenInfoID_AccountName", "JobIncTypeID", "IsExpensePaid", "IsReceived");
            }
            return true;
        }

        /// <summary>Before SaveAccount (edit): one "Edit" row per changed field and per changed
        /// list of phones, mobiles or faxes.</summary>
        public bool SaveAccountAuditTrial(TBL_Account newAccount, List<AccountContact> AccCont)
        {
            CheckSession();
            TBL_Account old = SelectAccountRow(newAccount.GenInfoId);
            if (old == null) return false;
            string key = old.GenInfoId.ToString(), by = newAccount.EditBy ?? SessionUserName();
            Store.AuditChanges("Account", key, old.TypeName, old.FirstName, old, newAccount, by, "EditDt", "EditBy", "AddDt", "AddBy", "FollowupEmployeeId", "AreaId", "BankId");
            if (newAccount.AreaId != null && newAccount.AreaId != old.AreaId)
                Store.Audit("Account", key, old.TypeName, old.FirstName, "Edit", "Area", AreaNameOf(old.AreaId), AreaNameOf(newAccount.AreaId), by);
            foreach (var kind in new[] { new { C = 'P', Name = "Phone" }, new { C = 'M', Name = "Mobile" }, new { C = 'F', Name = "Fax" } })
            {
                string was = string.Join(", ", Store.Of<AccountContactRow>().Where(r => r.GenInfoId == old.GenInfoId && r.Nmbr.ConatctType == kind.C).Select(r => r.Nmbr.ContactNmbr));
                string now = string.Join(", ", (AccCont ?? new List<AccountContact>()).Where(c => c.ContactType == kind.C).Select(c => c.ContactNmbr));
                if (was != now) Store.Audit("Account", key, old.TypeName, old.FirstName, "Edit", kind.Name, was, now, by);
            }
            return true;
        }
        #endregion

    }
}
