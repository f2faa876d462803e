// Stand-in for the TELSATOR service: receipts operations of IPCFS. A receipt voucher is a
// TBL_Receipt (RvId) with TBL_ReceiptDetail lines (RvId set), one per job or invoice it settles
// (InvId = JobId); its lines lower the job's open balance (see BillMoney in Invoices.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public int GetRcptReference(string code) { CheckSession(); return BillNextRef(Store.Of<TBL_Receipt>().Where(r => r.RvRefPrefix == code).Select(r => r.RvRefSuffix)); }

        /// <summary>The customer's jobs without a final invoice that still have something due.</summary>
        public List<sp_GetPendingJobsDetailsResult> GetPendingJobs(int id) { CheckSession(); return RcptPending(id, false, true).Select(r => CopyAs<sp_GetPendingJobsDetailsResult>(r)).ToList(); }
        /// <summary>The customer's invoices with an open balance.</summary>
        public List<sp_GetPendingInvoicesDetailsResult> GetPendingInvoices(int id) { CheckSession(); return RcptPending(id, true, false).Select(r => CopyAs<sp_GetPendingInvoicesDetailsResult>(r)).ToList(); }
        public List<sp_GetPendingJobsNInvoicesDetailsResult> GetPendingJobsNInvoices(int id) { CheckSession(); return RcptPending(id, true, true).Select(r => CopyAs<sp_GetPendingJobsNInvoicesDetailsResult>(r)).ToList(); }

        /// <summary>The receipt's lines: Received and Balance leave this receipt out; Amount, Discount and Loss are its own.</summary>
        public List<sp_GetReceiptDetailResult> GetReceiptDetail(int id)
        {
            CheckSession();
            return Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == id && d.JobId.HasValue).Select(d => RcptRow(d.JobId.Value, id)).ToList();
        }

        public TBL_Receipt SelectReceipt(int id) { CheckSession(); return Store.Of<TBL_Receipt>().FirstOrDefault(r => r.RvId == id); }
        public int GetReceiptId() { CheckSession(); return Store.NextId<TBL_Receipt>(r => r.RvId); }

        /// <summary>Add or edit (upsert by RvId) a receipt and replace its lines.</summary>
        public bool SaveReceipt(TBL_Receipt r, List<TBL_ReceiptDetail> rdetail)
        {
            CheckSession();
            // frm_Receipt sends the whole receipt for edits too (the one it loaded, changed).
            Store.Upsert<TBL_Receipt>(x => x.RvId == r.RvId, r);
            Store.Of<TBL_ReceiptDetail>().RemoveAll(d => d.RvId == r.RvId);
            foreach (TBL_ReceiptDetail d in rdetail ?? new List<TBL_ReceiptDetail>())
            {
                d.RvId = r.RvId;
                if (r.IsCancelled == true) d.IsCancelled = true;
                Store.Of<TBL_ReceiptDetail>().Add(d);
            }
            return true;
        }

        public byte[] GetReceiptSearchDetails(List<string> obj) { CheckSession(); return RcptSearch(obj); }

        /// <summary>Print rows of a receipt: one per line (or one for an on-account receipt).</summary>
        public List<sp_GetReceiptPrintResult> GenerateReceiptPrint(int RvId, int DisplayLogo)
        {
            CheckSession();
            TBL_Receipt r = SelectReceipt(RvId);
            if (r == null) return new List<sp_GetReceiptPrintResult>();
            List<sp_GetReceiptPrintResult> rows = Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == RvId).Select(d =>
            {
                TBL_Job j = BillJob(d.JobId) ?? new TBL_Job();
                TBL_Invoice inv = PayInv(j.JobId);
                return new sp_GetReceiptPrintResult { RV_ref = r.RVRef, RV_date = r.RVDate, CustName = BillAccName(r.GenInfoId_RvInvoiceTo), Amount = d.Amount,
                    Inv_ref = inv != null ? inv.InvNumber : j.JobNumber, Narration = r.Remarks };
            }).ToList();
            if (rows.Count == 0) rows.Add(new sp_GetReceiptPrintResult { RV_ref = r.RVRef, RV_date = r.RVDate, CustName = BillAccName(r.GenInfoId_RvInvoiceTo), Amount = r.Amount, Narration = r.Remarks });
            return rows;
        }

        #region Receipt helpers

        /// <summary>A job's receipt row: Inv amount = what is due (final invoice, else proforma, else
        /// expenses), Received by live receipts other than rvId, Balance still due before rvId's line.</summary>
        static sp_GetReceiptDetailResult RcptRow(int jobId, int rvId)
        {
            TBL_Job j = BillJob(jobId) ?? new TBL_Job { JobId = jobId };
            TBL_Invoice inv = PayInv(jobId);
            BillFigures f = BillMoney(jobId);
            decimal due = inv != null ? f.Final : Store.Of<TBL_ProformaInvoice>().Any(p => p.InvId == jobId) ? BillMoney(jobId, true).Final : f.Exp;
            TBL_Receipt r = Store.Of<TBL_Receipt>().FirstOrDefault(x => x.RvId == rvId);
            List<TBL_ReceiptDetail> mine = Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == rvId && rvId != 0 && d.JobId == jobId).ToList();
            bool live = r != null && r.IsCancelled != true;
            decimal amt = mine.Sum(d => d.Amount ?? 0), dis = mine.Sum(d => d.Discount ?? 0), loss = mine.Sum(d => d.Loss ?? 0);
            decimal received = f.Paid - (live ? amt : 0);
            return new sp_GetReceiptDetailResult
            {
                JobId = jobId, Job_date = j.JobDate, Job_ref = j.JobNumber, Inv_date = inv == null ? null : inv.InvDate, Inv_ref = inv == null ? null : inv.InvNumber,
                Customer = BillAccName(j.GenInfoId), Inv_amount = due, Received = received,
                Balance = due - received - (f.Discount - (live ? dis : 0)) - (f.Loss - (live ? loss : 0)) + f.Returned,
                Amount = mine.Count > 0 ? amt : (decimal?)null, Discount = mine.Count > 0 ? dis : (decimal?)null, Loss = mine.Count > 0 ? loss : (decimal?)null
            };
        }

        /// <summary>Open invoices and/or uninvoiced jobs of a customer (whom the job is invoiced to).</summary>
        static IEnumerable<sp_GetReceiptDetailResult> RcptPending(int customer, bool invoices, bool jobs)
        {
            return Store.Of<TBL_Job>().Where(j => BillInvTo(j) == customer && j.InActive != true)
                .Where(j => PayInv(j.JobId) != null ? invoices : jobs)
                .Select(j => RcptRow(j.JobId, 0)).Where(r => r.Balance > 0).OrderBy(r => r.Job_date).ThenBy(r => r.Job_ref).ToList();
        }

        /// <summary>Receipt search (and archive search) table: one row per receipt line; 24 visible
        /// columns + 9 hidden (RvId, RByDesc, InvID, JobId ...).</summary>
        static byte[] RcptSearch(List<string> a)
        {
            DataTable t = NewTable("Receipts", "Email", typeof(bool), "Is cancelled", typeof(bool), "Rv date", typeof(DateTime), "RV ref", typeof(string),
                "Job date", typeof(DateTime), "Job ref", typeof(string), "Inv date", typeof(DateTime), "Inv ref", typeof(string), "Customer", typeof(string),
                "Invoice to", typeof(string), "Amount", typeof(decimal), "Inv amount", typeof(decimal), "Account", typeof(string), "Account bank", typeof(string),
                "Type name", typeof(string), "Is transfer", typeof(bool), "Cheque no", typeof(string), "Cheque date", typeof(DateTime), "Cheque bank", typeof(string),
                "Total amount", typeof(decimal), "Add by", typeof(string), "Add date", typeof(DateTime), "Edit by", typeof(string), "Edit date", typeof(DateTime),
                "RvId", typeof(int), "RByDesc", typeof(string), "InvID", typeof(int), "JobId", typeof(int), "RByID", typeof(int),
                "GenInfoId_RvAccount", typeof(int), "GenInfoId_RvInvoiceTo", typeof(int), "BACTypeID", typeof(int), "IsInvoiced", typeof(bool));
            int top = IntArg(a, 22, 100);
            foreach (TBL_Receipt r in Store.Of<TBL_Receipt>().OrderByDescending(x => x.RVDate).ThenByDescending(x => x.RvId))
            {
                if (!BillHas(r.RVRef, BillArg(a, 0)) || !BillHas(r.ChequeNo, BillArg(a, 3)) || (BillArg(a, 4) != "" && !SameText(r.Bank, BillArg(a, 4)))
                    || !BillDates(r.RVDate, DateArg(a, 5), DateArg(a, 6)) || !BillDates(r.ChequeDate, DateArg(a, 9), DateArg(a, 10))
                    || !BillDates(r.AddDT, DateArg(a, 11), DateArg(a, 12)) || !BillDates(r.EditDT, DateArg(a, 13), DateArg(a, 14))
                    || !BillId(IntArg(a, 15), r.RByID) || !BillId(IntArg(a, 16), r.GenInfoId_RvInvoiceTo) || !BillId(IntArg(a, 17), r.BACTypeID)
                    || !BillId(IntArg(a, 18), r.GenInfoId_RvAccount) || !BillTri(IntArg(a, 19, 2), r.IsCancelled) || !BillTri(IntArg(a, 20, 2), r.IsTransfer)
                    || !BillTri(IntArg(a, 21, 2), r.IsInvoiced))
                    continue;
                TBL_Account acc = BillAcc(r.GenInfoId_RvAccount) ?? new TBL_Account();
                TBL_ReceiptBy by = Store.Of<TBL_ReceiptBy>().FirstOrDefault(x => x.RByID == r.RByID) ?? new TBL_ReceiptBy();
                List<TBL_ReceiptDetail> lines = Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == r.RvId).ToList();
                if (lines.Count == 0) lines.Add(null);
                bool first = true;
                foreach (TBL_ReceiptDetail d in lines)
                {
                    TBL_Job j = d == null ? null : BillJob(d.JobId);
                    TBL_Invoice inv = j == null ? null : PayInv(j.JobId);
                    if (!BillHas(j == null ? "" : j.JobNumber, BillArg(a, 1)) || !BillHas(inv == null ? "" : inv.InvNumber, BillArg(a, 2))
                        || !BillDates(j == null ? null : j.JobDate, DateArg(a, 7), DateArg(a, 8)))
                        continue;
                    string rcvFrom = BillAccName(r.GenInfoId_RvInvoiceTo);
                    t.Rows.Add(false, r.IsCancelled == true, BillCell(r.RVDate), r.RVRef, BillCell(j == null ? null : j.JobDate), j == null ? "" : j.JobNumber,
                        BillCell(inv == null ? null : inv.InvDate), inv == null ? "" : inv.InvNumber, j == null || BillAccName(j.GenInfoId) == "" ? rcvFrom : BillAccName(j.GenInfoId),
                        rcvFrom, BillCell(d == null ? r.Amount : d.Amount), inv == null ? (object)DBNull.Value : BillMoney(inv.InvId).Final, BillAccName(r.GenInfoId_RvAccount),
                        acc.BankName, BillTypeName(r.BACTypeID), r.IsTransfer == true, r.ChequeNo, BillCell(r.ChequeDate), r.Bank, first ? BillCell(r.Amount) : DBNull.Value,
                        r.AddBy, BillCell(r.AddDT), r.EditBy, BillCell(r.EditDT), r.RvId, by.RByDesc, inv == null ? (object)DBNull.Value : inv.InvId,
                        j == null ? (object)DBNull.Value : j.JobId, BillCell((int?)r.RByID), BillCell(r.GenInfoId_RvAccount), BillCell(r.GenInfoId_RvInvoiceTo),
                        BillCell((int?)r.BACTypeID), r.IsInvoiced == true);
                    first = false;
                    if (t.Rows.Count >= top) return ToBytes(t);
                }
            }
            return ToBytes(t);
        }

        /// <summary>Audit rows of a receipt save, written before the save: "Add" for a new one; else one
        /// "Edit" row per changed field and per changed line (SubKey1 = the job). PrimaryKey = RV ref.</summary>
        static bool RcptAudit(TBL_Receipt r, List<TBL_ReceiptDetail> rd)
        {
            string who = BillUser();
            TBL_Receipt old = Store.Of<TBL_Receipt>().FirstOrDefault(x => x.RvId == r.RvId);
            string key = old == null ? r.RVRef : old.RVRef;
            if (old == null) { Store.Audit("Receipt", key, r.RvId.ToString(), "RvId", "Add", "RVRef", "", key, who); return true; }
            Store.AuditChanges("Receipt", key, r.RvId.ToString(), "RvId", old, r, who, "AddDT", "EditDT", "AddBy", "EditBy", "RVAddByID", "RVEditByID");
            List<TBL_ReceiptDetail> olds = Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == r.RvId).ToList();
            foreach (TBL_ReceiptDetail d in rd ?? new List<TBL_ReceiptDetail>())
                Store.AuditChanges("Receipt", key, (BillJob(d.JobId) ?? new TBL_Job()).JobNumber, "Job", olds.FirstOrDefault(o => o.JobId == d.JobId) ?? new TBL_ReceiptDetail(), d, who,
                    "AddDt", "EditDt", "AddBy", "EditBy", "RvId", "IsInvoiced");
            return true;
        }

        #endregion
    }
}
