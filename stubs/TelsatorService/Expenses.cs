// Stand-in for the TELSATOR service: expenses operations of IPCFS. A job's expenses are
// TBL_JobExpense rows keyed by JobExpenseId (JobID = the job, GenInfoID_AccountName = the paying
// account, JobIncTypeID = the income account the expense is booked to).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        static readonly int[] ExpenseAccountTypeIds = { 1, 4, 5 };

        /// <summary>The reference of a live voucher paying the job's expenses of this income
        /// account (else "" when the expense is flagged paid, null when it is not paid).</summary>
        static string ExpensePaidBy(TBL_JobExpense e)
        {
            string pv = PaymentsOfJob(e.JobID).Where(p => p.Key.JobIncTypeID == e.JobIncTypeID).Select(p => p.Value.PVRef).FirstOrDefault();
            return pv ?? (e.IsExpensePaid == true ? "" : null);
        }

        /// <summary>An expense as a search row (Row_Id 0 = unchanged, as frm_Expense expects).</summary>
        static sp_GetExpenseSearchDetailResult ExpenseRow(TBL_JobExpense e)
        {
            TBL_Job j = SelectJobRow(e.JobID) ?? new TBL_Job { JobId = e.JobID };
            TBL_Invoice inv = InvoiceOfJob(e.JobID);
            return new sp_GetExpenseSearchDetailResult
            {
                Inactive = e.InActive == true, Exp_date = e.JExpDate, Expense = e.JobIncTypeDesc, Exp_type = e.TypeName, Customer = AccountNameOf(j.GenInfoId),
                Job_ref = j.JobNumber, Inv_ref = inv == null ? null : inv.InvNumber, Exp_amount = e.ExpAmount,
                Exp_account = string.IsNullOrEmpty(e.ExpenseAccountName) ? AccountNameOf(e.GenInfoID_AccountName) : e.ExpenseAccountName,
                Cheque_no = e.ChequeNo, Cheque_date = e.ChequeDate, Remarks = e.Remarks, Add_by = e.AddBy, Add_date = e.AddDT, Edit_by = e.EditBy, Edit_date = e.EditDT,
                Invoiced = JobInvoiced(j), HasInactiveInvoice = JobInvoiceOnHold(j), IsExpensePaid = ExpensePaidBy(e) != null, JobExpenseId = e.JobExpenseId,
                JobID = e.JobID, GenInfoID = e.GenInfoID_AccountName, IsChqCancelled = e.IsChqCancelled == true, JobIncTypeID = e.JobIncTypeID, Job_date = j.JobDate, Row_Id = 0
            };
        }

        /// <summary>Expense search (search and archive search). Criteria (29): [0,1] expense date,
        /// [2,3] job date, [4] job ref, [5] job type, [6] invoice ref, [7] customer, [8] invoice to,
        /// [9] paying account (texts), [10] paying account type, [11] cheque no, [12] cargo type,
        /// [13] income account, [14] amount ("0" = any), [15,16] cheque date, [17,18] add date,
        /// [19,20] edit date, [21] origin, [22] import/export, [23] type, [24] mode, [25] 0 any /
        /// 1 inactive / 2 active, [26] invoiced (0 not, 1 invoiced, 2 any, 3 both), [27] invoice
        /// hold (0 active, 1 on hold, 2 any), [28] TopN.</summary>
        static List<sp_GetExpenseSearchDetailResult> FindExpenses(List<string> c)
        {
            Func<int, string> text = i => c != null && i < c.Count ? c[i] : "";
            decimal amount;
            bool byAmount = decimal.TryParse(text(14), NumberStyles.Any, CultureInfo.CurrentCulture, out amount) && amount != 0;
            int inact = IntArg(c, 25), invoiced = IntArg(c, 26, 2), hold = IntArg(c, 27, 2);
            return Store.Of<TBL_JobExpense>().Where(e =>
            {
                TBL_Job j = SelectJobRow(e.JobID) ?? new TBL_Job();
                TBL_Account acc = Store.Of<TBL_Account>().FirstOrDefault(a => a.GenInfoId == e.GenInfoID_AccountName);
                TBL_Invoice inv = InvoiceOfJob(e.JobID);
                bool isInv = JobInvoiced(j), holdOk = hold == 2 || JobInvoiceOnHold(j) == (hold == 1);
                return DateIn(e.JExpDate, DateArg(c, 0), DateArg(c, 1)) && DateIn(j.JobDate, DateArg(c, 2), DateArg(c, 3)) && Has(j.JobNumber, text(4))
                    && (IntArg(c, 5) == 0 || j.JobTypeID == IntArg(c, 5)) && Has(inv == null ? null : inv.InvNumber, text(6))
                    && Has(AccountNameOf(j.GenInfoId), text(7)) && Has(AccountNameOf(j.InvoiceTo ?? j.GenInfoId), text(8))
                    && Has(acc == null ? e.ExpenseAccountName : acc.FirstName, text(9)) && (IntArg(c, 10) == 0 || (acc != null && acc.TypeId == IntArg(c, 10)))
                    && Has(e.ChequeNo, text(11)) && (IntArg(c, 12) == 0 || j.CargoTypeID == IntArg(c, 12)) && (IntArg(c, 13) == 0 || e.JobIncTypeID == IntArg(c, 13))
                    && (!byAmount || e.ExpAmount == amount) && DateIn(e.ChequeDate, DateArg(c, 15), DateArg(c, 16))
                    && DateIn(e.AddDT, DateArg(c, 17), DateArg(c, 18)) && DateIn(e.EditDT, DateArg(c, 19), DateArg(c, 20))
                    && (IntArg(c, 21) == 0 || j.CountryID == IntArg(c, 21)) && (IntArg(c, 22) == 0 || j.ImExID == IntArg(c, 22))
                    && (IntArg(c, 23) == 0 || j.ImExTypeID == IntArg(c, 23)) && (IntArg(c, 24) == 0 || j.ImExTypeModeID == IntArg(c, 24))
                    && (inact == 0 || (e.InActive == true) == (inact == 1))
                    && (invoiced == 2 || (invoiced == 0 && !isInv) || (invoiced == 1 && isInv && holdOk) || (invoiced == 3 && (!isInv || holdOk)));
            }).OrderByDescending(e => e.JExpDate).ThenBy(e => e.JobExpenseId).Take(IntArg(c, 28, 100)).Select(ExpenseRow).ToList();
        }

        /// <summary>The expense search table: 16 shown columns (Inactive bool first) and the 11
        /// hidden ones frm_Expense reads, in the order its own empty grid has them.</summary>
        static byte[] ExpenseSearchTable(List<string> c)
        {
            DataTable t = NewTable("ExpenseSearch", "Inactive", typeof(bool), "Exp date", typeof(DateTime), "Expense", typeof(string), "Exp type", typeof(string),
                "Customer", typeof(string), "Job ref", typeof(string), "Inv ref", typeof(string), "Exp amount", typeof(decimal), "Exp account", typeof(string),
                "Cheque no", typeof(string), "Cheque date", typeof(DateTime), "Remarks", typeof(string), "Add by", typeof(string), "Add date", typeof(DateTime),
                "Edit by", typeof(string), "Edit date", typeof(DateTime),
                "Invoiced", typeof(bool), "HasInactiveInvoice", typeof(bool), "IsExpensePaid", typeof(bool), "JobExpenseId", typeof(int), "JobID", typeof(int),
                "ExtensionData", typeof(string), "GenInfoID", typeof(int), "IsChqCancelled", typeof(bool), "JobIncTypeID", typeof(short), "Job date", typeof(DateTime), "Row Id", typeof(int));
            Func<object, object> v = o => o ?? DBNull.Value;
            foreach (var r in FindExpenses(c))
                t.Rows.Add(r.Inactive, v(r.Exp_date), r.Expense, r.Exp_type, r.Customer, r.Job_ref, r.Inv_ref, v(r.Exp_amount), r.Exp_account, r.Cheque_no, v(r.Cheque_date),
                    r.Remarks, r.Add_by, v(r.Add_date), r.Edit_by, v(r.Edit_date), r.Invoiced, r.HasInactiveInvoice, r.IsExpensePaid, v(r.JobExpenseId), r.JobID,
                    DBNull.Value, v(r.GenInfoID), r.IsChqCancelled, v(r.JobIncTypeID), v(r.Job_date), 0);
            return ToBytes(t);
        }

        public List<sp_GetExpenseGridByIdResult> GetExpenseGridById(int jobId)
        {
            CheckSession();
            return Store.Of<TBL_JobExpense>().Where(e => e.JobID == jobId).OrderBy(e => e.JExpDate).ThenBy(e => e.JobExpenseId)
                .Select(e => CopyProps<sp_GetExpenseGridByIdResult>(ExpenseRow(e))).ToList();
        }
        public byte[] GetExpenseDetail(List<string> str) { CheckSession(); return ExpenseSearchTable(str); }
        public List<sp_GetExpenseSearchDetailResult> GetExpenseDetail1(List<string> str) { CheckSession(); return FindExpenses(str); }

        /// <summary>Sets the expense's properties from one ExpenseDetails element of frm_Expense's
        /// XML. Empty elements leave a value as it is, except a cheque date, which they clear.</summary>
        static void ApplyExpenseXml(XElement x, TBL_JobExpense e)
        {
            foreach (XElement f in x.Elements())
            {
                var p = typeof(TBL_JobExpense).GetProperty(f.Name.LocalName);
                if (p == null) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                string s = f.Value;
                if (t == typeof(string)) p.SetValue(e, s, null);
                else if (s == "") { if (p.Name == "ChequeDate") p.SetValue(e, null, null); }
                else if (t == typeof(DateTime)) p.SetValue(e, XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind), null);
                else if (t == typeof(bool)) p.SetValue(e, XmlConvert.ToBoolean(s), null);
                else p.SetValue(e, Convert.ChangeType(s, t, CultureInfo.InvariantCulture), null);
            }
        }

        static string JobNumberOf(int jobId) { TBL_Job j = SelectJobRow(jobId); return j == null ? "" : j.JobNumber; }

        /// <summary>Stores each new expense with a new JobExpenseId and answers the ids by grid
        /// position (RowId, 1-based): "id1,id2,...", 0 for a position not sent.</summary>
        public bool AddExpenses(out string JobExpIds, string JobExp, int Count)
        {
            CheckSession();
            Dictionary<int, int> byRow = new Dictionary<int, int>();
            foreach (XElement x in XElement.Parse(JobExp).Elements("ExpenseDetails"))
            {
                TBL_JobExpense e = new TBL_JobExpense();
                ApplyExpenseXml(x, e);
                e.JobExpenseId = Store.NextId<TBL_JobExpense>(r => r.JobExpenseId ?? 0);
                Store.Of<TBL_JobExpense>().Add(e);
                int row;
                byRow[int.TryParse((string)x.Element("RowId"), out row) ? row : byRow.Count + 1] = e.JobExpenseId.Value;
                Store.Audit("Expense", JobNumberOf(e.JobID), e.JobExpenseId.ToString(), e.JobIncTypeDesc, "Add", "ExpAmount", "", e.ExpAmount, e.AddBy ?? SessionUserName());
            }
            JobExpIds = string.Join(",", Enumerable.Range(1, byRow.Count == 0 ? 0 : byRow.Keys.Max()).Select(r => byRow.ContainsKey(r) ? byRow[r] : 0));
            return byRow.Count > 0;
        }

        /// <summary>Updates the stored expenses named by JobExpenseId; false if one is not stored.</summary>
        public bool EditExpenses(string JobExp, int Count)
        {
            CheckSession();
            bool all = true;
            foreach (XElement x in XElement.Parse(JobExp).Elements("ExpenseDetails"))
            {
                int id;
                TBL_JobExpense e = int.TryParse((string)x.Element("JobExpenseId"), out id) ? Store.Of<TBL_JobExpense>().FirstOrDefault(r => r.JobExpenseId == id) : null;
                if (e == null) all = false; else ApplyExpenseXml(x, e);
            }
            return all;
        }

        public TBL_JobExpense GetExpenseList(int GenId) { CheckSession(); return Store.Of<TBL_JobExpense>().FirstOrDefault(e => e.GenInfoID_AccountName == GenId); }

        // Expenses already paid by that cheque of that paying account.
        public List<sp_GetDuplicateExpChequeNumberResult> ValidateDuplicateExpChequeNumber(string chqNumber, int bankid)
        {
            CheckSession();
            if (string.IsNullOrWhiteSpace(chqNumber)) return new List<sp_GetDuplicateExpChequeNumberResult>();
            return Store.Of<TBL_JobExpense>().Where(e => e.GenInfoID_AccountName == bankid && SameText(e.ChequeNo, chqNumber)).Select(e =>
            {
                TBL_Job j = SelectJobRow(e.JobID) ?? new TBL_Job();
                return new sp_GetDuplicateExpChequeNumberResult
                {
                    Job_date = j.JobDate, Job_no = j.JobNumber, Customer = AccountNameOf(j.GenInfoId), Cheque_date = e.ChequeDate, Cheque_no = e.ChequeNo, Amount = e.ExpAmount,
                    Account_name = AccountNameOf(e.GenInfoID_AccountName), Expense = e.JobIncTypeDesc, Used_in = "Expense", GenInfoId = bankid, JobId = e.JobID
                };
            }).ToList();
        }

        // Expense report: the paying accounts (creditor, bank, cash) and the income accounts.
        public List<Account> SelectExpTypes() { CheckSession(); return Store.Of<TBL_Account>().Where(a => ExpenseAccountTypeIds.Contains(a.TypeId ?? 0)).OrderBy(a => a.FirstName).Select(ToAccount).ToList(); }
        public List<JobIncomeAcc> SelectExpenses() { CheckSession(); return IncomeAccounts(0); }

        static List<JobIncomeAcc> IncomeAccounts(int jobTypeId)
        {
            return Store.Of<TBL_JobIncomeAccount>().Where(a => a.JobIncTypeID != 0 && (jobTypeId == 1 ? a.Air == true : jobTypeId == 2 ? a.Land == true : jobTypeId == 3 ? a.Sea == true : true))
                .OrderBy(a => a.JIncTypeDispOrder ?? short.MaxValue).ThenBy(a => a.JobIncTypeDesc)
                .Select(a => new JobIncomeAcc { JobIncTypeId = a.JobIncTypeID, JobIncTypeDesc = a.JobIncTypeDesc }).ToList();
        }

        // Paid: a voucher pays the job's expenses of that income account (null = not paid).
        public sp_IsExpensePaidResult GetExpensePaid(int JobId, int JobIncTyeId)
        {
            CheckSession();
            string pv = Store.Of<TBL_JobExpense>().Where(e => e.JobID == JobId && e.JobIncTypeID == JobIncTyeId).Select(ExpensePaidBy).FirstOrDefault(p => p != null);
            return pv == null ? null : new sp_IsExpensePaidResult { PvRef = pv };
        }

        // The income accounts offered for a job type (1 AIR, 2 LAND, 3 SEA).
        public List<JobIncomeAcc> GetJobIncomeAccounts(int id) { CheckSession(); return IncomeAccounts(id); }
    }
}
