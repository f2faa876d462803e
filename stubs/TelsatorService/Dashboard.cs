// Stand-in for the TELSATOR service: dashboard and reports operations of IPCFS.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        /// <summary>Jobs not yet invoiced, invoices on hold, and active jobs per year and type
        /// (Rank 1 LAND, 2 SEA, 3 AIR; TBL_Job.JobTypeID 1 AIR, 2 LAND, 3 SEA).</summary>
        public JobsOnDashBoard GetJobsOnDashboard()
        {
            CheckSession();
            List<TBL_Job> jobs = Store.Of<TBL_Job>().Where(j => j.InActive != true).ToList();
            string[] types = { "", "AIR", "LAND", "SEA" };
            int[] ranks = { 0, 3, 1, 2 };
            return new JobsOnDashBoard
            {
                PendingJobs = jobs.Count(j => j.Invoiced != true),
                OnHoldInvoices = Store.Of<TBL_Invoice>().Count(i => i.IsActive == false),
                DashJobs = jobs.Where(j => j.JobDate.HasValue && j.JobTypeID >= 1 && j.JobTypeID <= 3)
                    .GroupBy(j => new { j.JobDate.Value.Year, Type = (int)j.JobTypeID.Value })
                    .Select(g => new sp_JobsOnDashBoardResult { Rank = ranks[g.Key.Type], Year = g.Key.Year, Type = types[g.Key.Type], Jobs = g.Count() })
                    .OrderByDescending(r => r.Year).ThenBy(r => r.Rank).ToList()
            };
        }
        #region Reports
        // Customer ledger (by the invoice-to account of a job): the opening balance, invoices not on
        // hold (incl. VAT) and refunds paid to a debtor are debits; receipts are credits (each line
        // takes its amount, discount and loss). A voucher's lines go to their jobs; what no line
        // takes is a line of its own ("on account"). Bank ledger: the
        // opening balance, receipts into the bank and payments to it are debits; payments and
        // expenses paid from it are credits. Cancelled vouchers and inactive expenses count nothing.

        /// <summary>One movement of an account's ledger.</summary>
        class RptLine
        {
            public int AccId, JobId;
            public DateTime Date;
            public string Kind, Ref, Cheque, Note;
            public decimal Debit, Credit, Received, Discount, Loss, Returned;
        }

        static string RptJobRef(TBL_Job j) { return j == null ? "" : j.JobNumber ?? j.JobRef; }
        static string RptJobType(TBL_Job j) { return j == null ? "" : j.JobTypeDesc ?? new[] { "", "AIR", "LAND", "SEA" }[Math.Min(3, Math.Max(0, (int)(j.JobTypeID ?? 0)))]; }

        /// <summary>Customer type filter: 1 regular, 0 non-regular, 2 any; accId 0 = every account.</summary>
        static bool RptCustOk(int id, int accId, int custType)
        {
            TBL_Account a = BillAcc(id);
            return a != null && (accId == 0 || id == accId) && (custType == 2 || (a.IsRegular == true) == (custType == 1));
        }

        /// <summary>The customer ledger up to a date (null = all).</summary>
        static List<RptLine> RptCustomerLedger(DateTime? to)
        {
            List<RptLine> l = Store.Of<TBL_Account>().Where(a => (a.OpeningBalAmount ?? 0) != 0 && a.TypeId != 4 && a.TypeId != 5)
                .Select(a => new RptLine { AccId = a.GenInfoId, Date = a.OpeningBalDt ?? DateTime.MinValue, Kind = "Opening balance", Debit = Math.Max(0, a.OpeningBalAmount.Value), Credit = Math.Max(0, -a.OpeningBalAmount.Value) }).ToList();
            foreach (TBL_Invoice i in Store.Of<TBL_Invoice>().Where(i => i.IsActive != false))
                l.Add(new RptLine { AccId = BillInvTo(BillJob(i.InvId)) ?? 0, JobId = i.InvId, Date = i.InvDate ?? DateTime.MinValue, Kind = "Invoice", Ref = i.InvNumber, Debit = BillMoney(i.InvId).Final });
            foreach (TBL_Receipt r in Store.Of<TBL_Receipt>().Where(r => r.IsCancelled != true))
            {
                List<RptLine> rl = Store.Of<TBL_ReceiptDetail>().Where(d => d.RvId == r.RvId && d.IsCancelled != true).Select(d => new RptLine { JobId = d.JobId ?? 0, Received = d.Amount ?? 0, Discount = d.Discount ?? 0, Loss = d.Loss ?? 0 }).ToList();
                decimal rest = (r.Amount ?? 0) - rl.Sum(x => x.Received);
                if (rest != 0 || rl.Count == 0) rl.Add(new RptLine { Received = rest });
                foreach (RptLine x in rl)
                {
                    x.AccId = r.GenInfoId_RvInvoiceTo ?? 0; x.Date = r.RVDate ?? DateTime.MinValue; x.Kind = "Receipt"; x.Ref = r.RVRef; x.Cheque = r.ChequeNo;
                    x.Credit = x.Received + x.Discount + x.Loss;
                    l.Add(x);
                }
            }
            foreach (TBL_Payment p in Store.Of<TBL_Payment>().Where(p => p.IsCancelled != true && p.PaymentToTypeID == 2))
            {
                List<RptLine> pl = Store.Of<PaymentLine>().Where(x => x.PvId == p.PvId && x.Detail.IsCancelled != true).Select(x => new RptLine { JobId = x.Detail.JobId, Returned = x.Detail.Amount }).ToList();
                decimal rest = (p.Amount ?? 0) - pl.Sum(x => x.Returned);
                if (rest != 0 || pl.Count == 0) pl.Add(new RptLine { Returned = rest });
                foreach (RptLine x in pl)
                {
                    x.AccId = p.GenInfoId_PayToAccount ?? 0; x.Date = p.PVDate ?? DateTime.MinValue; x.Kind = "Payment"; x.Ref = p.PVRef; x.Debit = x.Returned;
                    l.Add(x);
                }
            }
            return l.Where(x => x.AccId != 0 && (to == null || x.Date.Date <= to.Value.Date)).ToList();
        }

        /// <summary>Non-zero balances per customer on a date, by name.</summary>
        static List<KeyValuePair<int, decimal>> RptBalances(int accId, int custType, DateTime? to)
        {
            return RptCustomerLedger(to).Where(x => RptCustOk(x.AccId, accId, custType)).GroupBy(x => x.AccId)
                .Select(g => new KeyValuePair<int, decimal>(g.Key, g.Sum(x => x.Debit - x.Credit))).Where(b => b.Value != 0).OrderBy(b => BillAccName(b.Key)).ToList();
        }

        /// <summary>Outstanding lines: one per customer and job (invoice less what was received, discounted,
        /// lost), plus receipts on account, refunds and opening balances; from = jobs from then on.</summary>
        static List<RptLine> RptOutstanding(int accId, int custType, DateTime? from, DateTime? to)
        {
            return RptCustomerLedger(to).Where(x => RptCustOk(x.AccId, accId, custType))
                .GroupBy(x => x.JobId != 0 ? (object)Tuple.Create(x.AccId, x.JobId) : x)
                .Select(g =>
                {
                    RptLine m = g.FirstOrDefault(x => x.Kind == "Invoice") ?? g.First();
                    return new RptLine { AccId = m.AccId, JobId = m.JobId, Date = m.Date, Kind = m.Kind, Ref = m.Ref, Debit = g.Sum(x => x.Debit), Credit = g.Sum(x => x.Credit),
                        Received = g.Sum(x => x.Received), Discount = g.Sum(x => x.Discount), Loss = g.Sum(x => x.Loss), Returned = g.Sum(x => x.Returned) };
                })
                .Where(x => x.Debit != x.Credit && (from == null || x.Date.Date >= from.Value.Date)).OrderBy(x => BillAccName(x.AccId)).ThenBy(x => x.Date).ToList();
        }

        /// <summary>Per account: a "Balance b/f" line when from is set, then each line from then on with
        /// its running balance; row(account, line, balance) gives the cells.</summary>
        static void RptStatement(DataTable t, IEnumerable<RptLine> lines, DateTime? from, Func<int, RptLine, decimal, object[]> row)
        {
            foreach (IGrouping<int, RptLine> g in lines.GroupBy(x => x.AccId).OrderBy(g => BillAccName(g.Key)))
            {
                decimal bal = from == null ? 0 : g.Where(x => x.Date.Date < from.Value.Date).Sum(x => x.Debit - x.Credit);
                List<RptLine> rest = g.Where(x => from == null || x.Date.Date >= from.Value.Date).OrderBy(x => x.Date).ToList();
                if (from != null && (bal != 0 || rest.Count > 0)) t.Rows.Add(row(g.Key, new RptLine { Date = from.Value, Kind = "Balance b/f" }, bal));
                foreach (RptLine x in rest) t.Rows.Add(row(g.Key, x, bal += x.Debit - x.Credit));
            }
        }

        /// <summary>Outstanding balances on [2] (Summarized: [0] AccId, [1] CustType, [2] To). The grid
        /// (Summarized true) reads spaced names; the report (false) reads "Invoice_to".</summary>
        public byte[] GenerateOutStandingSReport(List<string> obj, bool Summarized)
        {
            CheckSession();
            string s = Summarized ? " " : "_";
            DataTable t = NewTable("OutStandingSummarized", "Invoice" + s + "to", typeof(string), "Phone" + s + "no", typeof(string), "Mobile" + s + "no", typeof(string),
                "Fax" + s + "no", typeof(string), "Balance", typeof(decimal), "Followup" + s + "by", typeof(string), "CustomerId", typeof(int), "Email", typeof(bool));
            foreach (KeyValuePair<int, decimal> b in RptBalances(IntArg(obj, 0), IntArg(obj, 1, 2), DateArg(obj, 2)))
            {
                TBL_Account a = BillAcc(b.Key);
                t.Rows.Add(a.FirstName, ContactOf(a.GenInfoId, 'P'), ContactOf(a.GenInfoId, 'M'), ContactOf(a.GenInfoId, 'F'), b.Value, a.FollowUpBy, a.GenInfoId, !string.IsNullOrWhiteSpace(a.Email));
            }
            return ToBytes(t);
        }

        /// <summary>Outstanding lines per customer: [0] AccId, [1] CustType, [2] From, [3] To, [4] logo,
        /// [5] ShowLoss (0: loss goes into Discount, no Loss column), [6] IsARange.</summary>
        public byte[] GenerateOutStandingDReport(List<string> obj)
        {
            CheckSession();
            bool loss = IntArg(obj, 5) == 1;
            DataTable t = NewTable("OutStandingDetailed", "Customer", typeof(string), "CustomerId", typeof(int), "Date", typeof(DateTime), "Type", typeof(string), "Ref", typeof(string),
                "Job_date", typeof(DateTime), "Job_ref", typeof(string), "Inv_amount", typeof(decimal), "Received", typeof(decimal), "Discount", typeof(decimal), "Loss", typeof(decimal),
                "Returned", typeof(decimal), "Balance", typeof(decimal));
            foreach (RptLine x in RptOutstanding(IntArg(obj, 0), IntArg(obj, 1, 2), IntArg(obj, 6) == 1 ? DateArg(obj, 2) : null, DateArg(obj, 3)))
            {
                TBL_Job j = x.JobId == 0 ? null : BillJob(x.JobId);
                t.Rows.Add(BillAccName(x.AccId), x.AccId, x.Date, x.Kind, x.Ref, BillCell(j == null ? null : j.JobDate), RptJobRef(j), x.Debit - x.Returned,
                    x.Received, x.Discount + (loss ? 0 : x.Loss), x.Loss, x.Returned, x.Debit - x.Credit);
            }
            if (!loss) t.Columns.Remove("Loss");
            return ToBytes(t);
        }

        /// <summary>Statement of account, same criteria as GenerateOutStandingDReport: every movement
        /// with its running balance (a range starts with the balance brought forward).</summary>
        public byte[] GenerateSOAReport(List<string> obj)
        {
            CheckSession();
            int accId = IntArg(obj, 0), custType = IntArg(obj, 1, 2);
            DataTable t = NewTable("StatementOfAccount", "CustomerName", typeof(string), "CustomerId", typeof(int), "Date", typeof(DateTime), "Type", typeof(string), "Ref", typeof(string),
                "Job_ref", typeof(string), "Cheque_no", typeof(string), "Debit", typeof(decimal), "Credit", typeof(decimal), "Balance", typeof(decimal));
            RptStatement(t, RptCustomerLedger(DateArg(obj, 3)).Where(x => RptCustOk(x.AccId, accId, custType)), IntArg(obj, 6) == 1 ? DateArg(obj, 2) : null,
                (a, x, bal) => new object[] { BillAccName(a), a, x.Date == DateTime.MinValue ? (object)DBNull.Value : x.Date, x.Kind, x.Ref, RptJobRef(x.JobId == 0 ? null : BillJob(x.JobId)), x.Cheque, x.Debit, x.Credit, bal });
            return ToBytes(t);
        }

        /// <summary>Customers with a balance on DateTo (frmCustomerList, summarized).</summary>
        public List<sp_OutStandingStmtSummarizedResult> GetOutStandingSummarizedCustomer(string DateTo)
        {
            CheckSession();
            return RptBalances(0, 2, DateArg(new List<string> { DateTo }, 0))
                .Select(b => new sp_OutStandingStmtSummarizedResult { CustomerId = b.Key, Invoice_to = BillAccName(b.Key), Email = !string.IsNullOrWhiteSpace(BillAcc(b.Key).Email) }).ToList();
        }

        /// <summary>Customers with outstanding lines between the dates, one row per line (frmCustomerList groups them).</summary>
        public List<sp_GetAllOutStandingStmtDetailedResult> GetOutStandingDetailedCustomer(string DateFrom, string DateTo)
        {
            CheckSession();
            List<string> d = new List<string> { DateFrom, DateTo };
            return RptOutstanding(0, 2, DateArg(d, 0), DateArg(d, 1))
                .Select(x => new sp_GetAllOutStandingStmtDetailedResult { CustomerId = x.AccId, Customer = BillAccName(x.AccId), Email = !string.IsNullOrWhiteSpace(BillAcc(x.AccId).Email) }).ToList();
        }

        /// <summary>Expenses: [0] title, [1] dated 0/1, [2,3] from/to, [4] JobTypeId, [5] JobId, [6] pay type
        /// (4 bank, 5 cash, 1 creditor), [7] pay account, [8] JobIncTypeId, [9] customer; 0 = any.</summary>
        public byte[] GenerateExpenseReport(List<string> obj)
        {
            CheckSession();
            bool dated = IntArg(obj, 1) == 1;
            DateTime? from = dated ? DateArg(obj, 2) : null, to = dated ? DateArg(obj, 3) : null;
            int jobType = IntArg(obj, 4), jobId = IntArg(obj, 5), payType = IntArg(obj, 6), payAcc = IntArg(obj, 7), head = IntArg(obj, 8), cust = IntArg(obj, 9);
            DataTable t = NewTable("Expense", "Title", typeof(string), "Job_type", typeof(string), "Job_date", typeof(DateTime), "Job_ref", typeof(string), "Customer", typeof(string),
                "Exp_date", typeof(DateTime), "Expense", typeof(string), "Exp_type", typeof(string), "Exp_account", typeof(string), "Cheque_no", typeof(string),
                "Cheque_date", typeof(DateTime), "Exp_amount", typeof(decimal), "Remarks", typeof(string));
            foreach (TBL_JobExpense e in Store.Of<TBL_JobExpense>().Where(e => e.InActive != true).OrderBy(e => e.JExpDate))
            {
                TBL_Job j = BillJob(e.JobID);
                TBL_Account pa = BillAcc(e.GenInfoID_AccountName);
                int pt = pa != null ? pa.TypeId ?? 0 : e.JobExpPayTypeID ?? 0;
                if (j == null || !BillDates(e.JExpDate, from, to) || (jobType != 0 && j.JobTypeID != jobType) || (jobId != 0 && j.JobId != jobId) || (payType != 0 && pt != payType)
                    || (payAcc != 0 && e.GenInfoID_AccountName != payAcc) || (head != 0 && e.JobIncTypeID != head) || (cust != 0 && j.GenInfoId != cust && j.InvoiceTo != cust)) continue;
                TBL_AccountType at = Store.Of<TBL_AccountType>().FirstOrDefault(x => x.TypeId == pt);
                t.Rows.Add(obj != null && obj.Count > 0 ? obj[0] : "", RptJobType(j), BillCell(j.JobDate), RptJobRef(j), BillAccName(j.GenInfoId), BillCell(e.JExpDate), e.JobIncTypeDesc,
                    at != null && pt != 0 ? at.TypeName : e.TypeName, pa != null ? pa.FirstName : e.ExpenseAccountName, e.ChequeNo, BillCell(e.ChequeDate), e.ExpAmount ?? 0, e.Remarks);
            }
            return ToBytes(t);
        }

        /// <summary>Markup per invoiced job: [0,1] invoice date from/to, [2] customer (0 = all). Markup =
        /// invoice amount (excl. VAT) less the job's expenses. Both layouts get the same rows.</summary>
        public byte[] GenerateMarkupReport(List<string> obj)
        {
            CheckSession();
            DateTime? from = DateArg(obj, 0), to = DateArg(obj, 1);
            int acc = IntArg(obj, 2);
            DataTable t = NewTable("Markup", "Customer", typeof(string), "Job_type", typeof(string), "Job_date", typeof(DateTime), "Job_ref", typeof(string), "Inv_date", typeof(DateTime),
                "Inv_ref", typeof(string), "Inv_amount", typeof(decimal), "Exp_amount", typeof(decimal), "Markup", typeof(decimal));
            foreach (TBL_Invoice i in Store.Of<TBL_Invoice>().Where(i => i.IsActive != false && BillDates(i.InvDate, from, to)).OrderBy(i => i.InvDate))
            {
                TBL_Job j = BillJob(i.InvId);
                if (j == null || (acc != 0 && BillInvTo(j) != acc && j.GenInfoId != acc)) continue;
                BillFigures f = BillMoney(j.JobId);
                t.Rows.Add(BillAccName(BillInvTo(j)), RptJobType(j), BillCell(j.JobDate), RptJobRef(j), BillCell(i.InvDate), i.InvNumber, f.InvAmt, f.Exp, f.InvAmt - f.Exp);
            }
            return ToBytes(t);
        }

        /// <summary>Bank statement: [0,1] from/to, [2] bank account (0 = all banks), running balance per bank.</summary>
        public byte[] GenerateBankStmtReport(List<string> obj)
        {
            CheckSession();
            DateTime? from = DateArg(obj, 0), to = DateArg(obj, 1);
            int acc = IntArg(obj, 2);
            List<RptLine> l = Store.Of<TBL_Account>().Where(a => a.TypeId == 4 && (a.OpeningBalAmount ?? 0) != 0)
                .Select(a => new RptLine { AccId = a.GenInfoId, Date = a.OpeningBalDt ?? DateTime.MinValue, Kind = "Opening balance", Debit = Math.Max(0, a.OpeningBalAmount.Value), Credit = Math.Max(0, -a.OpeningBalAmount.Value) }).ToList();
            foreach (TBL_Receipt r in Store.Of<TBL_Receipt>().Where(r => r.IsCancelled != true))
                l.Add(new RptLine { AccId = r.GenInfoId_RvAccount ?? 0, Date = r.RVDate ?? DateTime.MinValue, Kind = "Receipt", Ref = r.RVRef, Cheque = r.ChequeNo, Note = BillAccName(r.GenInfoId_RvInvoiceTo), Debit = r.Amount ?? 0 });
            foreach (TBL_Payment p in Store.Of<TBL_Payment>().Where(p => p.IsCancelled != true))
            {
                string chq = string.Join(", ", Store.Of<TBL_PaymentChqDetail>().Where(c => c.PvId == p.PvId && c.IsChqCancelled != true).Select(c => c.ChequeNo));
                l.Add(new RptLine { AccId = p.GenInfoId_PayModeAccount ?? 0, Date = p.PVDate ?? DateTime.MinValue, Kind = "Payment", Ref = p.PVRef, Cheque = chq, Note = BillAccName(p.GenInfoId_PayToAccount), Credit = p.Amount ?? 0 });
                l.Add(new RptLine { AccId = p.GenInfoId_PayToAccount ?? 0, Date = p.PVDate ?? DateTime.MinValue, Kind = "Payment", Ref = p.PVRef, Cheque = chq, Note = BillAccName(p.GenInfoId_PayModeAccount), Debit = p.Amount ?? 0 });
            }
            foreach (TBL_JobExpense e in Store.Of<TBL_JobExpense>().Where(e => e.InActive != true && e.IsChqCancelled != true))
                l.Add(new RptLine { AccId = e.GenInfoID_AccountName ?? 0, Date = e.JExpDate ?? DateTime.MinValue, Kind = "Expense", Ref = RptJobRef(BillJob(e.JobID)), Cheque = e.ChequeNo, Note = e.JobIncTypeDesc, Credit = e.ExpAmount ?? 0 });
            DataTable t = NewTable("BankStmt", "Account_name", typeof(string), "Date", typeof(DateTime), "Type", typeof(string), "Ref", typeof(string), "Cheque_no", typeof(string),
                "Particulars", typeof(string), "Debit", typeof(decimal), "Credit", typeof(decimal), "Balance", typeof(decimal));
            RptStatement(t, l.Where(x => BillAcc(x.AccId) != null && BillAcc(x.AccId).TypeId == 4 && (acc == 0 || x.AccId == acc) && (to == null || x.Date.Date <= to.Value.Date)), from,
                (a, x, bal) => new object[] { BillAccName(a), x.Date == DateTime.MinValue ? (object)DBNull.Value : x.Date, x.Kind, x.Ref, x.Cheque, x.Note, x.Debit, x.Credit, bal });
            return ToBytes(t);
        }

        /// <summary>Cheques in use (frm_Cheques_In_Use): the table the payments area builds.</summary>
        public byte[] GetChequeInUseReports(List<string> param) { CheckSession(); return ChequesInUseTable(param); }
        #endregion
    }
}
