// Stand-in for the TELSATOR service: payments and cheques operations of IPCFS. A payment voucher is
// a TBL_Payment (PvId), its lines PaymentLine rows (TBL_PaymentDetail carries no PvId) and its
// cheques TBL_PaymentChqDetail rows; cancelled cheques are TBL_CancelledCheque rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    /// <summary>One line of a payment voucher: a job's expense account paid to a creditor, a job
    /// refunded to a debtor, or (JobId 0) an office expense.</summary>
    public class PaymentLine
    {
        public int PvId;
        public TBL_PaymentDetail Detail;
    }

    public partial class PCFS
    {
        public byte[] GetPaymentSearch(List<string> obj) { CheckSession(); return PaySearch(obj); }

        /// <summary>Creditors with expense lines still to pay (frm_PaymentAlert, pay to 1).</summary>
        public List<sp_PaymentByCreditorResult> CreditorList()
        {
            CheckSession();
            return Store.Of<TBL_Account>().Where(a => a.TypeId == 1 && a.Inactive != true && PayCreditorRows(a.GenInfoId, 0).Any(r => r.Balance > 0))
                .Select(a => new sp_PaymentByCreditorResult { Customer = BillAccName(a.GenInfoId), GenInfoId = a.GenInfoId }).OrderBy(x => x.Customer).ToList();
        }

        /// <summary>Debtors owed a refund on some job (frm_PaymentAlert, pay to 2).</summary>
        public List<sp_PaymentByDebtorResult> DebtorList()
        {
            CheckSession();
            return Store.Of<TBL_Account>().Where(a => a.TypeId == 2 && a.Inactive != true && PayDebtorRows(a.GenInfoId, 0).Any(r => r.Balance > 0))
                .Select(a => new sp_PaymentByDebtorResult { Customer = BillAccName(a.GenInfoId), GenInfoId = a.GenInfoId }).OrderBy(x => x.Customer).ToList();
        }

        public List<sp_GetPaymentDetailByCreditorResult> GetCreditorDetail(int GenInfoId) { CheckSession(); return PayCreditorRows(GenInfoId, 0).Where(r => r.Balance > 0).ToList(); }
        public List<sp_GetPaymentDetailByDebtorResult> GetDebtorDetail(int GenInfoId) { CheckSession(); return PayDebtorRows(GenInfoId, 0).Where(r => r.Balance > 0).ToList(); }
        public TBL_Payment SelectPayment(int Id) { CheckSession(); return Store.Of<TBL_Payment>().FirstOrDefault(p => p.PvId == Id); }
        public List<TBL_PaymentChqDetail> GetChequeDetail(int pvid) { CheckSession(); return Store.Of<TBL_PaymentChqDetail>().Where(c => c.PvId == pvid).OrderBy(c => c.Row_Id).ToList(); }
        public int GetPaymentRef(string code) { CheckSession(); return BillNextRef(Store.Of<TBL_Payment>().Where(p => p.PvRefPrefix == code).Select(p => p.PvRefSuffix)); }
        public int GetPaymentMaxId() { CheckSession(); return Store.NextId<TBL_Payment>(p => p.PvId); }

        /// <summary>The voucher's creditor lines: Paid = other live vouchers, Payment = this one.</summary>
        public List<sp_GetCreditorByIdResult> GetCreditorbyId(int PvId)
        {
            CheckSession();
            TBL_Payment p = SelectPayment(PvId);
            return p == null ? new List<sp_GetCreditorByIdResult>() : PayCreditorRows(p.GenInfoId_PayToAccount ?? 0, PvId).Where(r => r.Payment.HasValue).Select(r => CopyAs<sp_GetCreditorByIdResult>(r)).ToList();
        }

        public List<sp_GetDebtorByIdResult> GetDebtorbyId(int PvId)
        {
            CheckSession();
            TBL_Payment p = SelectPayment(PvId);
            if (p == null) return new List<sp_GetDebtorByIdResult>();
            return PayDebtorRows(p.GenInfoId_PayToAccount ?? 0, PvId).Where(r => r.Payment.HasValue)
                .Select(r => { sp_GetDebtorByIdResult d = CopyAs<sp_GetDebtorByIdResult>(r); d.Receive_from = r.ReceiveFrom; return d; }).ToList();
        }

        /// <summary>Payment cheques of that number drawn on that account (frm_DuplicateChqAlert).</summary>
        public List<sp_GetDuplicatePayChequeNumberResult> ValidateDuplicatePayChequeNumber(string chqNumber, int bankid)
        {
            CheckSession();
            return (from c in Store.Of<TBL_PaymentChqDetail>()
                    join p in Store.Of<TBL_Payment>() on c.PvId equals p.PvId
                    where SameText(c.ChequeNo, chqNumber) && BillId(bankid, p.GenInfoId_PayModeAccount)
                    select new sp_GetDuplicatePayChequeNumberResult
                    {
                        PvId = p.PvId, PV_date = p.PVDate, PV_ref = p.PVRef, Customer = BillAccName(p.GenInfoId_PayToAccount), Cheque_date = c.ChequeDate,
                        Cheque_no = c.ChequeNo, Amount = c.Amount, Account_name = BillAccName(p.GenInfoId_PayModeAccount), GenInfoId = p.GenInfoId_PayModeAccount ?? 0, Used_in = "Payment"
                    }).ToList();
        }

        public List<sp_GetCancelledChqNumberResult> ValidateDuplicateCancelledChequeNumber(string chqNumber, int bankid)
        {
            CheckSession();
            return PayCancelled(c => SameText(c.ChequeNo, chqNumber) && BillId(bankid, c.GenInfoId)).Select(c => CopyAs<sp_GetCancelledChqNumberResult>(c)).ToList();
        }

        /// <summary>Add or edit (upsert by PvId) a voucher, replacing its lines and (pay mode 4) its
        /// cheques; then the creditor's expenses that are paid in full are marked paid.</summary>
        public bool SavePayment(TBL_Payment p, List<TBL_PaymentDetail> pd, List<TBL_PaymentChqDetail> pc, int Mode)
        {
            CheckSession();
            TBL_Payment old = SelectPayment(p.PvId);
            TBL_Account to = BillAcc(p.GenInfoId_PayToAccount ?? (old == null ? null : old.GenInfoId_PayToAccount));
            if (to != null) p.PaymentToTypeID = (short?)to.TypeId;
            if (old != null) CopyInto(p, old); else Store.Of<TBL_Payment>().Add(old = p);
            Store.Of<PaymentLine>().RemoveAll(l => l.PvId == p.PvId);
            foreach (TBL_PaymentDetail d in pd ?? new List<TBL_PaymentDetail>())
            {
                if (old.IsCancelled == true) d.IsCancelled = true;
                Store.Of<PaymentLine>().Add(new PaymentLine { PvId = p.PvId, Detail = d });
            }
            Store.Of<TBL_PaymentChqDetail>().RemoveAll(c => c.PvId == p.PvId);
            if (Mode == 4)
                foreach (TBL_PaymentChqDetail c in pc ?? new List<TBL_PaymentChqDetail>())
                {
                    c.PvId = p.PvId;
                    if (c.Row_Id == 0) c.Row_Id = Store.NextId<TBL_PaymentChqDetail>(x => x.Row_Id);
                    if (old.IsCancelled == true) c.IsChqCancelled = true;
                    Store.Of<TBL_PaymentChqDetail>().Add(c);
                }
            if (old.PaymentToTypeID == 1)
                foreach (sp_GetPaymentDetailByCreditorResult r in PayCreditorRows(old.GenInfoId_PayToAccount ?? 0, 0))
                    foreach (TBL_JobExpense e in Store.Of<TBL_JobExpense>().Where(x => x.JobID == r.JobId && x.JobIncTypeID == r.JobIncTypeID && x.GenInfoID_AccountName == old.GenInfoId_PayToAccount))
                        e.IsExpensePaid = r.Balance <= 0;
            return true;
        }

        /// <summary>Print rows of a creditor (or debtor) voucher: one per line (job, expense account, amount),
        /// named after the payee; a voucher with no lines (office expenses) is one row of its amount.</summary>
        public List<sp_PrintCreditorByIdResult> GeneratePaymentByCreditorPrint(int PvId, int DisplayLogo) { CheckSession(); return PayPrint(PvId).Select(r => CopyAs<sp_PrintCreditorByIdResult>(r)).ToList(); }
        public List<sp_PrintDebtorByIdResult> GeneratePaymentByDebtorPrint(int PvId, int DisplayLogo) { CheckSession(); return PayPrint(PvId).Select(r => CopyAs<sp_PrintDebtorByIdResult>(r)).ToList(); }
        public List<sp_PrintOfficeExpByIdResult> GeneratePaymentByOfficeExpPrint(int PvId, int DisplayLogo)
        {
            CheckSession();
            return PayPrint(PvId).Select(r => new sp_PrintOfficeExpByIdResult { PaidTo = r.Paid_To, PV_ref = r.PV_ref, Narration = r.Narration, PV_date = r.PV_date, Amount = r.Amount }).ToList();
        }

        /// <summary>The voucher's cheques, drawn on its pay mode account.</summary>
        public List<sp_GetPaymentVoucherChqDetailsResult> GetPaymentVoucherDetails(int PvId)
        {
            CheckSession();
            TBL_Payment p = SelectPayment(PvId) ?? new TBL_Payment();
            return Store.Of<TBL_PaymentChqDetail>().Where(c => c.PvId == PvId).OrderBy(c => c.Row_Id)
                .Select(c => new sp_GetPaymentVoucherChqDetailsResult { Cheque_no = c.ChequeNo, Bank = BillAccName(p.GenInfoId_PayModeAccount), Cheque_date = c.ChequeDate, Amount = c.Amount }).ToList();
        }

        /// <summary>Cheques of live vouchers paying for the jobs (frm_InvoicePrintViewer), one row per line.</summary>
        public List<sp_PaymentPrintChqDetailsResult> GetPaymentChqPrint(List<int> JobIds)
        {
            CheckSession();
            List<sp_PaymentPrintChqDetailsResult> rows = new List<sp_PaymentPrintChqDetailsResult>();
            foreach (PaymentLine l in PaidLines(p => true).Where(x => (JobIds ?? new List<int>()).Contains(x.Detail.JobId)))
            {
                List<TBL_PaymentChqDetail> chq = Store.Of<TBL_PaymentChqDetail>().Where(c => c.PvId == l.PvId).ToList();
                if (chq.Count > 0)
                    rows.Add(new sp_PaymentPrintChqDetailsResult { JobID = l.Detail.JobId, Amount = l.Detail.Amount, ChequeNo = string.Join(", ", chq.Select(c => c.ChequeNo)), ChequeDate = BillDate(chq[0].ChequeDate) });
            }
            return rows;
        }

        public int CheckUsedCheque(int chqNumber, int GenInfoId) { CheckSession(); return PayChequeUses().Count(u => SameText(u.ChequeNo, chqNumber.ToString()) && u.GenInfoId == GenInfoId); }
        public int GetCancelChequeId() { CheckSession(); return Store.NextId<TBL_CancelledCheque>(c => c.CancelChequeId); }
        public int GetCancelChequeRowId() { CheckSession(); return Store.NextId<TBL_CancelledCheque>(c => c.Row_Id); }

        /// <summary>True when that cheque of that account is already cancelled under another id.</summary>
        public bool ValidateDuplicateChequeNumber(string chqNumber, int bankid, System.Nullable<int> id) { CheckSession(); return Store.Of<TBL_CancelledCheque>().Any(c => SameText(c.ChequeNo, chqNumber) && c.GenInfoId == bankid && c.CancelChequeId != id); }

        public bool SaveCancelledCheque(TBL_CancelledCheque chq)
        {
            CheckSession();
            if (chq.Row_Id == 0) chq.Row_Id = Store.NextId<TBL_CancelledCheque>(c => c.Row_Id);
            Store.Upsert<TBL_CancelledCheque>(c => c.CancelChequeId == chq.CancelChequeId, chq);
            return true;
        }

        public TBL_CancelledCheque SelectCancelledCheque(int id) { CheckSession(); return Store.Of<TBL_CancelledCheque>().FirstOrDefault(c => c.CancelChequeId == id); }

        /// <summary>Criteria: [0] cheque no (part), [1] bank account GenInfoId (0 any), [2] TopN.</summary>
        public List<sp_GetCancelledChequeSearchResult> GetChequeSearchDetails(List<string> obj) { CheckSession(); return PayCancelledSearch<sp_GetCancelledChequeSearchResult>(obj); }

        #region Payment helpers

        /// <summary>Lines of the live (not cancelled) vouchers matching pay.</summary>
        static IEnumerable<PaymentLine> PaidLines(Func<TBL_Payment, bool> pay)
        {
            return from l in Store.Of<PaymentLine>()
                   join p in Store.Of<TBL_Payment>() on l.PvId equals p.PvId
                   where p.IsCancelled != true && l.Detail.IsCancelled != true && pay(p)
                   select l;
        }

        static TBL_Invoice PayInv(int jobId) { return Store.Of<TBL_Invoice>().FirstOrDefault(i => i.InvId == jobId); }

        /// <summary>A creditor's expense lines by job and expense account: Exp amount, Paid by other
        /// live vouchers, Payment by voucher pvId (0 = none), Balance and Net balance.</summary>
        static List<sp_GetPaymentDetailByCreditorResult> PayCreditorRows(int creditor, int pvId)
        {
            List<sp_GetPaymentDetailByCreditorResult> rows = new List<sp_GetPaymentDetailByCreditorResult>();
            var keys = Store.Of<TBL_JobExpense>().Where(e => e.GenInfoID_AccountName == creditor && e.InActive != true).Select(e => new { Job = e.JobID, Type = e.JobIncTypeID ?? 0 })
                .Concat(Store.Of<PaymentLine>().Where(l => l.PvId == pvId && pvId != 0).Select(l => new { Job = l.Detail.JobId, Type = l.Detail.JobIncTypeID })).Distinct().ToList();
            foreach (var k in keys)
            {
                TBL_Job j = BillJob(k.Job) ?? new TBL_Job();
                TBL_Invoice inv = PayInv(k.Job);
                decimal exp = Store.Of<TBL_JobExpense>().Where(e => e.GenInfoID_AccountName == creditor && e.InActive != true && e.JobID == k.Job && (e.JobIncTypeID ?? 0) == k.Type).Sum(e => e.ExpAmount ?? 0);
                decimal paid = PaidLines(p => p.GenInfoId_PayToAccount == creditor && p.PvId != pvId).Where(l => l.Detail.JobId == k.Job && l.Detail.JobIncTypeID == k.Type).Sum(l => l.Detail.Amount);
                List<PaymentLine> mine = Store.Of<PaymentLine>().Where(l => l.PvId == pvId && l.Detail.JobId == k.Job && l.Detail.JobIncTypeID == k.Type).ToList();
                decimal? pay = mine.Count > 0 ? mine.Sum(l => l.Detail.Amount) : (decimal?)null;
                TBL_JobIncomeAccount acc = Store.Of<TBL_JobIncomeAccount>().FirstOrDefault(a => a.JobIncTypeID == k.Type);
                rows.Add(new sp_GetPaymentDetailByCreditorResult
                {
                    Job_date = j.JobDate, Job_ref = j.JobNumber, Inv_date = inv == null ? null : inv.InvDate, Inv_ref = inv == null ? null : inv.InvNumber,
                    Doc_number = BillDocs(k.Job), Invoice_to = BillAccName(BillInvTo(j)), Exp_amount = exp, Paid = paid, Adj_amount = 0,
                    Balance = exp - paid, Payment = pay, Net_balance = exp - paid - (pay ?? 0), JobIncTypeDesc = acc == null ? "" : acc.JobIncTypeDesc,
                    Job_ship_detail = j.JobShipDetail, Debtor = BillAccName(j.GenInfoId), JobId = k.Job, JobIncTypeID = (short)k.Type
                });
            }
            return rows.OrderBy(r => r.Job_date).ThenBy(r => r.Job_ref).ToList();
        }

        /// <summary>A debtor's jobs with what can be refunded: received + discount + loss less the
        /// final invoice amount and the refunds of other live vouchers (Balance); Payment by pvId.</summary>
        static List<sp_GetPaymentDetailByDebtorResult> PayDebtorRows(int debtor, int pvId)
        {
            List<sp_GetPaymentDetailByDebtorResult> rows = new List<sp_GetPaymentDetailByDebtorResult>();
            foreach (TBL_Job j in Store.Of<TBL_Job>().Where(x => BillInvTo(x) == debtor || Store.Of<PaymentLine>().Any(l => l.PvId == pvId && pvId != 0 && l.Detail.JobId == x.JobId)))
            {
                BillFigures f = BillMoney(j.JobId);
                TBL_Invoice inv = PayInv(j.JobId);
                decimal returned = PaidLines(p => p.PaymentToTypeID == 2 && p.PvId != pvId).Where(l => l.Detail.JobId == j.JobId).Sum(l => l.Detail.Amount);
                List<PaymentLine> mine = Store.Of<PaymentLine>().Where(l => l.PvId == pvId && l.Detail.JobId == j.JobId).ToList();
                decimal? pay = mine.Count > 0 ? mine.Sum(l => l.Detail.Amount) : (decimal?)null;
                decimal bal = f.Paid + f.Discount + f.Loss - f.Final - returned;
                string recvFrom = string.Join(", ", (from rd in Store.Of<TBL_ReceiptDetail>() join r in Store.Of<TBL_Receipt>() on rd.RvId equals r.RvId
                                                  where rd.JobId == j.JobId && r.IsCancelled != true select BillAccName(r.GenInfoId_RvInvoiceTo)).Distinct());
                rows.Add(new sp_GetPaymentDetailByDebtorResult
                {
                    Job_date = j.JobDate, Job_ref = j.JobNumber, Inv_date = inv == null ? null : inv.InvDate, Inv_ref = inv == null ? null : inv.InvNumber,
                    Doc_number = BillDocs(j.JobId), Customer = BillAccName(j.GenInfoId), Paid = f.Paid, Inv_amount = f.Final, Returned = returned,
                    Adj_amount = 0, Discount = f.Discount, Loss = f.Loss, Balance = bal, Payment = pay, Net_balance = bal - (pay ?? 0),
                    ReceiveFrom = recvFrom, Job_ship_detail = j.JobShipDetail, JobId = j.JobId, JobIncTypeID = 0
                });
            }
            return rows.OrderBy(r => r.Job_date).ThenBy(r => r.Job_ref).ToList();
        }

        /// <summary>The print rows of a voucher: one per line (Narration = expense account, else the
        /// voucher's remarks), or one row of the voucher's amount when it has no lines.</summary>
        static List<sp_PrintCreditorByIdResult> PayPrint(int pvId)
        {
            TBL_Payment p = Store.Of<TBL_Payment>().FirstOrDefault(x => x.PvId == pvId);
            if (p == null) return new List<sp_PrintCreditorByIdResult>();
            List<PaymentLine> lines = Store.Of<PaymentLine>().Where(l => l.PvId == pvId).ToList();
            Func<TBL_PaymentDetail, sp_PrintCreditorByIdResult> row = d =>
            {
                TBL_JobIncomeAccount acc = d == null ? null : Store.Of<TBL_JobIncomeAccount>().FirstOrDefault(x => x.JobIncTypeID == d.JobIncTypeID && d.JobIncTypeID != 0);
                return new sp_PrintCreditorByIdResult
                {
                    Paid_To = BillAccName(p.GenInfoId_PayToAccount), PV_ref = p.PVRef, PV_date = p.PVDate, Job_ref = d == null ? "" : RptJobRef(BillJob(d.JobId)),
                    Narration = acc != null ? acc.JobIncTypeDesc : p.Remarks, Amount = d == null ? p.Amount : d.Amount
                };
            };
            return lines.Count == 0 ? new List<sp_PrintCreditorByIdResult> { row(null) } : lines.Select(l => row(l.Detail)).ToList();
        }

        static IEnumerable<sp_GetCancelledChequeSearchResult> PayCancelled(Func<TBL_CancelledCheque, bool> match)
        {
            return Store.Of<TBL_CancelledCheque>().Where(match).OrderByDescending(c => c.CancelDt).ThenByDescending(c => c.CancelChequeId)
                .Select(c => new sp_GetCancelledChequeSearchResult
                {
                    CancelChequeId = c.CancelChequeId, GenInfoId = c.GenInfoId, Account_name = BillAccName(c.GenInfoId), Cheque_no = c.ChequeNo, Cancel_date = c.CancelDt,
                    Remarks = c.Remarks, Add_by = c.AddBy, Add_date = c.AddDt, Edit_by = c.EditBy, Edit_date = c.EditDt
                });
        }

        /// <summary>Cancelled-cheque search (and its archive twin): [0] cheque no, [1] account, [2] TopN.</summary>
        static List<T> PayCancelledSearch<T>(List<string> a) where T : new()
        {
            return PayCancelled(c => BillHas(c.ChequeNo, BillArg(a, 0)) && BillId(IntArg(a, 1), c.GenInfoId)).Take(IntArg(a, 2, 100)).Select(c => CopyAs<T>(c)).ToList();
        }

        /// <summary>Payment search (and archive search) table: one row per voucher line, its cheques
        /// alongside; 21 visible columns + 8 hidden (PvId, TypeName ...).</summary>
        static byte[] PaySearch(List<string> a)
        {
            DataTable t = NewTable("Payments", "Email", typeof(bool), "IsCancelled", typeof(bool), "PV date", typeof(DateTime), "PV ref", typeof(string),
                "Job date", typeof(DateTime), "Job ref", typeof(string), "Inv date", typeof(DateTime), "Inv ref", typeof(string), "Customer", typeof(string),
                "Pay by account", typeof(string), "Cheque no", typeof(string), "Cheque date", typeof(DateTime), "Cheque amount", typeof(decimal),
                "Pay type", typeof(string), "Amount", typeof(decimal), "Pay to account", typeof(string), "Job expense", typeof(string),
                "Add by", typeof(string), "Add date", typeof(DateTime), "Edit by", typeof(string), "Edit date", typeof(DateTime),
                "PvId", typeof(int), "TypeName", typeof(string), "PayModeTypeId", typeof(int), "PayToTypeId", typeof(int),
                "GenInfoId_PayModeAccount", typeof(int), "GenInfoId_PayToAccount", typeof(int), "JobId", typeof(int), "JobIncTypeID", typeof(int));
            int top = IntArg(a, 19, 100);
            foreach (TBL_Payment p in Store.Of<TBL_Payment>().OrderByDescending(x => x.PVDate).ThenByDescending(x => x.PvId))
            {
                TBL_Account mode = BillAcc(p.GenInfoId_PayModeAccount) ?? new TBL_Account();
                if (!BillDates(p.PVDate, DateArg(a, 0), DateArg(a, 1)) || !BillHas(p.PVRef, BillArg(a, 4)) || !BillId(IntArg(a, 5), mode.TypeId)
                    || !BillId(IntArg(a, 6), p.PaymentToTypeID) || !BillId(IntArg(a, 10), p.GenInfoId_PayModeAccount) || !BillId(IntArg(a, 11), p.GenInfoId_PayToAccount)
                    || !BillDates(p.AddDt, DateArg(a, 12), DateArg(a, 13)) || !BillDates(p.EditDt, DateArg(a, 14), DateArg(a, 15)) || !BillTri(IntArg(a, 18, 2), p.IsCancelled))
                    continue;
                List<PaymentLine> lines = Store.Of<PaymentLine>().Where(l => l.PvId == p.PvId).ToList();
                List<TBL_PaymentChqDetail> chqs = Store.Of<TBL_PaymentChqDetail>().Where(c => c.PvId == p.PvId).OrderBy(c => c.Row_Id).ToList();
                for (int i = 0; i < Math.Max(1, Math.Max(lines.Count, chqs.Count)); i++)
                {
                    TBL_PaymentDetail d = i < lines.Count ? lines[i].Detail : null;
                    TBL_PaymentChqDetail c = i < chqs.Count ? chqs[i] : null;
                    TBL_Job j = d == null ? null : BillJob(d.JobId);
                    TBL_Invoice inv = d == null ? null : PayInv(d.JobId);
                    TBL_JobIncomeAccount acc = d == null ? null : Store.Of<TBL_JobIncomeAccount>().FirstOrDefault(x => x.JobIncTypeID == d.JobIncTypeID && d.JobIncTypeID != 0);
                    if (!BillDates(j == null ? null : j.JobDate, DateArg(a, 2), DateArg(a, 3)) || !BillHas(j == null ? "" : j.JobNumber, BillArg(a, 7))
                        || !BillHas(inv == null ? "" : inv.InvNumber, BillArg(a, 8)) || !BillHas(c == null ? "" : c.ChequeNo, BillArg(a, 9))
                        || !BillDates(c == null ? null : c.ChequeDate, DateArg(a, 16), DateArg(a, 17)))
                        continue;
                    t.Rows.Add(false, p.IsCancelled == true, BillCell(p.PVDate), p.PVRef, BillCell(j == null ? null : j.JobDate), j == null ? "" : j.JobNumber,
                        BillCell(inv == null ? null : inv.InvDate), inv == null ? "" : inv.InvNumber, j == null ? "" : BillAccName(j.GenInfoId),
                        BillAccName(p.GenInfoId_PayModeAccount), c == null ? "" : c.ChequeNo, BillCell(c == null ? null : c.ChequeDate), BillCell(c == null ? null : c.Amount),
                        BillTypeName(p.PaymentToTypeID), d == null ? (object)DBNull.Value : d.Amount, BillAccName(p.GenInfoId_PayToAccount), acc == null ? "" : acc.JobIncTypeDesc,
                        p.Addby, BillCell(p.AddDt), p.EditBy, BillCell(p.EditDt), p.PvId, BillTypeName(mode.TypeId), BillCell(mode.TypeId), BillCell((int?)p.PaymentToTypeID),
                        BillCell(p.GenInfoId_PayModeAccount), BillCell(p.GenInfoId_PayToAccount), d == null ? (object)DBNull.Value : d.JobId, d == null ? (object)DBNull.Value : (int)d.JobIncTypeID);
                    if (t.Rows.Count >= top) return ToBytes(t);
                }
            }
            return ToBytes(t);
        }

        /// <summary>A cheque in use: drawn in an expense, a payment voucher, or cancelled.</summary>
        class ChequeUse
        {
            public int GenInfoId; public string ChequeNo, JobNo, PvRef, Customer, PaidTo, UsedIn, AddBy, EditBy;
            public DateTime? ChequeDate, JobDate, PvDate, AddDate, EditDate; public decimal? Amount; public int Id;
        }

        /// <summary>Every cheque number in use: bank expenses (Used_In "Expense"), payment cheques
        /// ("Payment") and cancelled cheques ("Cancelled").</summary>
        static List<ChequeUse> PayChequeUses()
        {
            List<ChequeUse> uses = new List<ChequeUse>();
            foreach (TBL_JobExpense e in Store.Of<TBL_JobExpense>().Where(x => !string.IsNullOrWhiteSpace(x.ChequeNo) && x.InActive != true))
            {
                TBL_Job j = BillJob(e.JobID) ?? new TBL_Job();
                uses.Add(new ChequeUse { GenInfoId = e.GenInfoID_AccountName ?? 0, ChequeNo = e.ChequeNo, ChequeDate = e.ChequeDate, Amount = e.ExpAmount, JobDate = j.JobDate, JobNo = j.JobNumber,
                    Customer = BillAccName(j.GenInfoId), PaidTo = e.ExpenseAccountName, UsedIn = "Expense", AddBy = e.AddBy, AddDate = e.AddDT, EditBy = e.EditBy, EditDate = e.EditDT, Id = e.JobExpenseId ?? 0 });
            }
            foreach (TBL_PaymentChqDetail c in Store.Of<TBL_PaymentChqDetail>())
            {
                TBL_Payment p = Store.Of<TBL_Payment>().FirstOrDefault(x => x.PvId == c.PvId) ?? new TBL_Payment();
                PaymentLine l = Store.Of<PaymentLine>().FirstOrDefault(x => x.PvId == p.PvId && x.Detail.JobId != 0);
                TBL_Job j = (l == null ? null : BillJob(l.Detail.JobId)) ?? new TBL_Job();
                uses.Add(new ChequeUse { GenInfoId = p.GenInfoId_PayModeAccount ?? 0, ChequeNo = c.ChequeNo, ChequeDate = c.ChequeDate, Amount = c.Amount, JobDate = j.JobDate, JobNo = j.JobNumber,
                    PvDate = p.PVDate, PvRef = p.PVRef, Customer = BillAccName(j.GenInfoId), PaidTo = BillAccName(p.GenInfoId_PayToAccount), UsedIn = "Payment",
                    AddBy = p.Addby, AddDate = p.AddDt, EditBy = p.EditBy, EditDate = p.EditDt, Id = c.Row_Id });
            }
            foreach (TBL_CancelledCheque c in Store.Of<TBL_CancelledCheque>())
                uses.Add(new ChequeUse { GenInfoId = c.GenInfoId, ChequeNo = c.ChequeNo, ChequeDate = c.CancelDt, UsedIn = "Cancelled", AddBy = c.AddBy, AddDate = c.AddDt, EditBy = c.EditBy, EditDate = c.EditDt, Id = c.CancelChequeId });
            return uses;
        }

        /// <summary>The cheques-in-use table of frm_Cheques_In_Use (GetChequeInUseReports): criteria [0] TopN,
        /// [1] bank account (0 any), [2] Used_In text ("" any), [3,4] cheque date, [5,6] add date, [7,8] edit
        /// date, [9] cheque no; 15 visible columns read by position + 2 hidden (GenInfoId, Id).</summary>
        static byte[] ChequesInUseTable(List<string> a)
        {
            DataTable t = NewTable("ChequesInUse", "Account name", typeof(string), "Cheque date", typeof(DateTime), "Cheque no", typeof(string), "Cheque amount", typeof(decimal),
                "Job date", typeof(DateTime), "Job no", typeof(string), "PV date", typeof(DateTime), "PV ref", typeof(string), "Customer", typeof(string), "Paid to", typeof(string),
                "Used in", typeof(string), "Add by", typeof(string), "Add date", typeof(DateTime), "Edit by", typeof(string), "Edit date", typeof(DateTime), "GenInfoId", typeof(int), "Id", typeof(int));
            foreach (ChequeUse u in PayChequeUses().Where(u => BillId(IntArg(a, 1), u.GenInfoId) && (BillArg(a, 2) == "" || SameText(u.UsedIn, BillArg(a, 2)))
                && BillDates(u.ChequeDate, DateArg(a, 3), DateArg(a, 4)) && BillDates(u.AddDate, DateArg(a, 5), DateArg(a, 6)) && BillDates(u.EditDate, DateArg(a, 7), DateArg(a, 8))
                && BillHas(u.ChequeNo, BillArg(a, 9))).OrderByDescending(u => u.ChequeDate).Take(IntArg(a, 0, 100)))
                t.Rows.Add(BillAccName(u.GenInfoId), BillCell(u.ChequeDate), u.ChequeNo, BillCell(u.Amount), BillCell(u.JobDate), u.JobNo, BillCell(u.PvDate), u.PvRef,
                    u.Customer, u.PaidTo, u.UsedIn, u.AddBy, BillCell(u.AddDate), u.EditBy, BillCell(u.EditDate), u.GenInfoId, u.Id);
            return ToBytes(t);
        }

        /// <summary>Audit rows of a voucher edit, written before the save: one "Edit" row per changed
        /// field, line amount and cheque (SubKey1 = PvId, which frm_PaymentAuditTrial looks up).</summary>
        static bool PayAudit(TBL_Payment p, List<TBL_PaymentDetail> pd, List<TBL_PaymentChqDetail> pc)
        {
            string who = BillUser(), sub = p.PvId.ToString();
            TBL_Payment old = Store.Of<TBL_Payment>().FirstOrDefault(x => x.PvId == p.PvId);
            string key = old == null ? p.PVRef : old.PVRef;
            if (old == null) { Store.Audit("Payment", key, sub, "PvId", "Add", "PVRef", "", key, who); return true; }
            Store.AuditChanges("Payment", key, sub, "PvId", old, p, who, "AddDt", "EditDt", "Addby", "EditBy", "PVAddByID", "PVEditByID", "PaymentToTypeID");
            List<PaymentLine> olds = Store.Of<PaymentLine>().Where(l => l.PvId == p.PvId).ToList();
            foreach (TBL_PaymentDetail d in pd ?? new List<TBL_PaymentDetail>())
            {
                PaymentLine o = olds.FirstOrDefault(l => l.Detail.JobId == d.JobId && l.Detail.JobIncTypeID == d.JobIncTypeID);
                if (o == null || o.Detail.Amount != d.Amount)
                    Store.Audit("Payment", key, sub, "PvId", o == null ? "Add" : "Edit", "Amount " + (BillJob(d.JobId) ?? new TBL_Job()).JobNumber, o == null ? null : (object)o.Detail.Amount, d.Amount, who);
            }
            foreach (TBL_PaymentChqDetail c in pc ?? new List<TBL_PaymentChqDetail>())
                Store.AuditChanges("Payment", key, sub, "Cheque " + c.ChequeNo, Store.Of<TBL_PaymentChqDetail>().FirstOrDefault(x => x.PvId == p.PvId && x.Row_Id == c.Row_Id && c.Row_Id != 0) ?? new TBL_PaymentChqDetail(),
                    c, who, "PvId", "Row_Id", "IsActive");
            return true;
        }

        #endregion
    }
}
