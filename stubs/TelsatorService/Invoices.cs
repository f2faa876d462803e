// Stand-in for the TELSATOR service: invoices operations of IPCFS, and the helpers the billing
// areas (invoices, proformas, receipts, payments) share. An invoice is keyed by its job
// (InvId = JobId); its lines are TBL_InvoiceDetail rows with InvID set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        public TBL_Invoice SelectInvoice(int id) { CheckSession(); return Store.Of<TBL_Invoice>().FirstOrDefault(x => x.InvId == id); }

        public List<sp_GetInvoiceDetailsResult> GetInvoiceDetails(int InvId, int JobTypeId, string JobLocation)
        {
            CheckSession();
            return BillLines(InvId, JobTypeId, JobLocation, Store.Of<TBL_InvoiceDetail>().Where(d => d.InvID == InvId));
        }

        public sp_GetInvoiceDataWhileAddResult GetInvoiceDataWhileAdd(int jobid) { CheckSession(); return BillJobData<sp_GetInvoiceDataWhileAddResult>(jobid, null, false); }

        public sp_GetInvoiceDataWhileEditResult GetInvoiceDataWhileEdit(int invid)
        {
            CheckSession();
            TBL_Invoice inv = Store.Of<TBL_Invoice>().FirstOrDefault(x => x.InvId == invid);
            return inv == null ? null : BillJobData<sp_GetInvoiceDataWhileEditResult>(invid, inv, false);
        }

        public byte[] GetInvoiceSearchDetails(List<string> obj) { CheckSession(); return BillSearch(obj, false); }

        public int GetInvReference(string code) { CheckSession(); return BillNextRef(Store.Of<TBL_Invoice>().Where(x => x.InvPrefix == code).Select(x => x.InvRef)); }

        /// <summary>Add or edit (upsert by InvId = JobId): the invoice, its job's invoice fields, and its lines
        /// (replaced). Also called by the proforma's "Save as invoice", which marks the proforma.</summary>
        public bool SaveInvoice(TBL_Invoice inv, TBL_Job job, List<TBL_InvoiceDetail> idetails)
        {
            CheckSession();
            TBL_Invoice old = Store.Of<TBL_Invoice>().FirstOrDefault(x => x.InvId == inv.InvId);
            if (old != null) CopyInto(inv, old); else Store.Of<TBL_Invoice>().Add(inv);
            BillUpdateJob(job, false);
            Store.Of<TBL_InvoiceDetail>().RemoveAll(d => d.InvID == inv.InvId);
            foreach (TBL_InvoiceDetail d in idetails ?? new List<TBL_InvoiceDetail>()) { d.InvID = inv.InvId; Store.Of<TBL_InvoiceDetail>().Add(d); }
            EditRow<TBL_ProformaInvoice>(p => p.InvId == inv.InvId, p => p.IsInvoiceCreated = true);
            return true;
        }

        /// <summary>OnHoldInvs: invoices whose "On hold" cell changed (toggled here); TemporaryInv /
        /// PermanentInv: the grid's invoices with and without the IsTemporary tick.</summary>
        public bool SaveInvoicesOnHoldStatus(List<int> OnHoldInvs, List<int> TemporaryInv, List<int> PermanentInv)
        {
            CheckSession();
            foreach (TBL_Invoice inv in Store.Of<TBL_Invoice>())
            {
                if ((OnHoldInvs ?? new List<int>()).Contains(inv.InvId))
                {
                    inv.IsActive = inv.IsActive == false;
                    EditRow<TBL_Job>(j => j.JobId == inv.InvId, j => j.HasInactiveInvoice = inv.IsActive == false);
                }
                if ((TemporaryInv ?? new List<int>()).Contains(inv.InvId)) inv.IsTemporary = true;
                else if ((PermanentInv ?? new List<int>()).Contains(inv.InvId)) inv.IsTemporary = false;
            }
            return true;
        }

        public List<sp_GetInvoicePrintDetailsResult> GenerateInvoicePrint(List<int> JobIds, int DisplayLogo) { CheckSession(); return BillPrint(JobIds, DisplayLogo, false); }

        /// <summary>Cheques received against the jobs (receipt cheques), one row per receipt line.</summary>
        public List<sp_GetInvoicePrintChqDetailsResult> GetInvoiceChqPrint(List<int> JobIds)
        {
            CheckSession();
            return (from rd in Store.Of<TBL_ReceiptDetail>()
                    join r in Store.Of<TBL_Receipt>() on rd.RvId equals r.RvId
                    where rd.JobId.HasValue && (JobIds ?? new List<int>()).Contains(rd.JobId.Value) && r.IsCancelled != true && !string.IsNullOrWhiteSpace(r.ChequeNo)
                    select new sp_GetInvoicePrintChqDetailsResult { JobId = rd.JobId.Value, Amount = rd.Amount ?? 0, ChequeNo = r.ChequeNo, ChequeDate = BillDate(r.ChequeDate) }).ToList();
        }

        #region Billing helpers (invoices, proformas, receipts, payments)

        /// <summary>What a job was invoiced for and what has been settled against it.</summary>
        class BillFigures
        {
            public decimal Exp, Markup, InvAmt, Vat, Paid, Cash, Chq, Trsf, Discount, Loss, Returned;
            public decimal Final { get { return InvAmt + Vat; } }
            public decimal Balance { get { return Final - Paid; } }
            /// <summary>Still owed: final amount less received, discount and loss, plus what was paid back.</summary>
            public decimal Net { get { return Final - Paid - Discount - Loss + Returned; } }
        }

        /// <summary>A job's figures: active expenses, its invoice (or proforma) lines, the receipt lines
        /// of live receipts against it, and the refunds paid to the debtor for it.</summary>
        static BillFigures BillMoney(int jobId, bool proforma = false)
        {
            BillFigures f = new BillFigures();
            f.Exp = Store.Of<TBL_JobExpense>().Where(e => e.JobID == jobId && e.InActive != true).Sum(e => e.ExpAmount ?? 0);
            IEnumerable<TBL_InvoiceDetail> lines = proforma
                ? Store.Of<TBL_ProformaInvoiceDetail>().Where(d => d.InvID == jobId).Select(d => CopyAs<TBL_InvoiceDetail>(d))
                : Store.Of<TBL_InvoiceDetail>().Where(d => d.InvID == jobId);
            foreach (TBL_InvoiceDetail d in lines)
            {
                f.Markup += d.InvMarkup ?? 0;
                f.InvAmt += d.InvAmount ?? 0;
                f.Vat += Math.Round((decimal)(d.VATAmount ?? 0), 3);
            }
            foreach (TBL_ReceiptDetail rd in Store.Of<TBL_ReceiptDetail>().Where(x => x.JobId == jobId && x.IsCancelled != true))
            {
                TBL_Receipt r = Store.Of<TBL_Receipt>().FirstOrDefault(x => x.RvId == rd.RvId);
                if (r == null || r.IsCancelled == true) continue;
                decimal a = rd.Amount ?? 0;
                f.Paid += a;
                f.Discount += rd.Discount ?? 0;
                f.Loss += rd.Loss ?? 0;
                if (r.IsTransfer == true) f.Trsf += a;
                else if (!string.IsNullOrWhiteSpace(r.ChequeNo)) f.Chq += a;
                else f.Cash += a;
            }
            f.Returned = PaidLines(p => p.PaymentToTypeID == 2).Where(l => l.Detail.JobId == jobId).Sum(l => l.Detail.Amount);
            return f;
        }

        static TBL_Job BillJob(int? jobId) { return Store.Of<TBL_Job>().FirstOrDefault(j => j.JobId == jobId); }
        static TBL_Account BillAcc(int? id) { return id > 0 ? Store.Of<TBL_Account>().FirstOrDefault(a => a.GenInfoId == id) : null; }
        /// <summary>An account's name as the account pickers show it (Account.CustomerName = TBL_Account.FirstName).</summary>
        static string BillAccName(int? id) { TBL_Account a = BillAcc(id); return a == null ? "" : (a.FirstName ?? "").Trim(); }
        static string BillTypeName(int? typeId) { TBL_AccountType t = Store.Of<TBL_AccountType>().FirstOrDefault(x => x.TypeId == typeId); return t == null ? "" : t.TypeName; }
        /// <summary>Whom the job is invoiced to (its customer when not set).</summary>
        static int? BillInvTo(TBL_Job j) { return j == null ? null : j.InvoiceTo > 0 ? j.InvoiceTo : j.GenInfoId; }
        /// <summary>The caller's first name, for audit rows.</summary>
        static string BillUser() { TBL_Employee e = Store.Of<TBL_Employee>().FirstOrDefault(x => x.EmployeeId == SessionEmployeeId()); return e == null ? "" : e.FirstName; }
        static string BillDate(DateTime? d) { return d.HasValue ? d.Value.ToString("dd/MM/yyyy") : ""; }
        static string BillDocs(int jobId) { return string.Join(", ", Store.Of<TBL_JobDocDetail>().Where(d => d.JobId == jobId && !string.IsNullOrWhiteSpace(d.Number)).Select(d => d.Number.Trim())); }
        static object BillCell(object v) { return v ?? DBNull.Value; }

        /// <summary>Next number of a reference prefix: highest stored suffix + 1.</summary>
        static int BillNextRef(IEnumerable<string> suffixes)
        {
            int n, max = 0;
            foreach (string s in suffixes) if (int.TryParse(s, out n) && n > max) max = n;
            return max + 1;
        }

        /// <summary>Copies every property of src that dst also has with the same type, skipping nulls (= not sent).</summary>
        static T CopyInto<T>(object src, T dst)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                PropertyInfo s = src.GetType().GetProperty(p.Name);
                if (s == null || !p.CanWrite || p.Name == "ExtensionData" || p.GetIndexParameters().Length > 0) continue;
                object v = s.GetValue(src, null);
                if (v != null && (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) == v.GetType()) p.SetValue(dst, v, null);
            }
            return dst;
        }
        static T CopyAs<T>(object src) where T : new() { return CopyInto(src, new T()); }

        // Criteria helpers: text (trimmed, "" when absent), "contains", id (0 = any), date range
        // (null ends = open), tri-state flag (0 false, 1 true, else any).
        static string BillArg(List<string> a, int i) { return a != null && i < a.Count && a[i] != null ? a[i].Trim() : ""; }
        static bool BillHas(string value, string part) { return part == "" || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0; }
        static bool BillId(int want, int? have) { return want == 0 || have == want; }
        static bool BillDates(DateTime? v, DateTime? from, DateTime? to)
        {
            if (from == null && to == null) return true;
            return v.HasValue && (from == null || v.Value.Date >= from.Value.Date) && (to == null || v.Value.Date <= to.Value.Date);
        }
        static bool BillTri(int want, bool? flag) { return want == 0 ? flag != true : want == 1 ? flag == true : true; }

        /// <summary>The job's invoice fields as frm_Invoice/frm_ProformaInvoice send them: a job picked
        /// for invoicing is marked (Invoiced or ProformaInvoiced), the rest as sent.</summary>
        static void BillUpdateJob(TBL_Job job, bool proforma)
        {
            if (job == null) return;
            EditRow<TBL_Job>(j => j.JobId == job.JobId, j =>
            {
                if (proforma) j.ProformaInvoiced = true;
                else
                {
                    if (job.Invoiced.HasValue) j.Invoiced = job.Invoiced;
                    if (job.HasInactiveInvoice.HasValue) j.HasInactiveInvoice = job.HasInactiveInvoice;
                }
                j.ArrivalDate = job.ArrivalDate;
                j.DeliveryDate = job.DeliveryDate;
                if (job.TransporterName != null) j.TransporterName = job.TransporterName;
                if (job.CarrierID.HasValue) { j.CarrierID = job.CarrierID; j.CarrierDesc = job.CarrierDesc; }
                if (job.InvoiceTo > 0) j.InvoiceTo = job.InvoiceTo;
            });
        }

        /// <summary>The header data of a new (inv null) or stored invoice/proforma of a job: the job's
        /// fields, names, advances and (for edits) the invoice figures. T is one of the
        /// sp_Get(Proforma)InvoiceDataWhile(Add|Edit)Result types, filled by property name.</summary>
        static T BillJobData<T>(int jobId, object inv, bool proforma) where T : new()
        {
            TBL_Job j = BillJob(jobId);
            if (j == null) return default(T);
            BillFigures f = BillMoney(jobId, proforma);
            T r = CopyAs<T>(j);
            Dictionary<string, object> v = new Dictionary<string, object>
            {
                { "Customer", BillAccName(j.GenInfoId) }, { "InvoiceTo", BillAccName(BillInvTo(j)) }, { "JobTypeId", j.JobTypeID },
                { "CashAmount", f.Cash }, { "ChqAmount", f.Chq }, { "IsActive", false }
            };
            if (inv != null)
            {
                CopyInto(inv, r);
                bool? active = (bool?)inv.GetType().GetProperty("IsActive").GetValue(inv, null);
                // The forms tick "On hold" from IsActive, so it carries the on-hold state.
                v["IsActive"] = active == false;
                v["TemporaryInv"] = inv.GetType().GetProperty("IsTemporary").GetValue(inv, null);
                v["InvMarkUp"] = f.Markup; v["ExpAmount"] = f.Exp; v["InvAmount"] = f.InvAmt; v["Paid"] = f.Paid;
                v["Returned"] = f.Returned; v["Discount"] = f.Discount; v["Loss"] = f.Loss; v["TrsfAmount"] = f.Trsf;
                v["AdjAmount"] = 0m; v["Balance"] = (double)f.Net;
            }
            foreach (KeyValuePair<string, object> kv in v)
            {
                PropertyInfo p = typeof(T).GetProperty(kv.Key);
                if (p != null) p.SetValue(r, kv.Value, null);
            }
            return r;
        }

        /// <summary>One invoice line per income account of the job type (and any account with an
        /// expense or a stored line): expenses of the job on it, the stored narration and markup, and
        /// the VAT of the job location (fraction, as frm_IncomeAccount stores it).</summary>
        static List<sp_GetInvoiceDetailsResult> BillLines(int jobId, int jobTypeId, string location, IEnumerable<TBL_InvoiceDetail> stored)
        {
            List<TBL_InvoiceDetail> saved = stored.ToList();
            List<TBL_JobExpense> exps = Store.Of<TBL_JobExpense>().Where(e => e.JobID == jobId && e.InActive != true).ToList();
            bool intl = SameText(location, "INTERNATIONAL");
            List<sp_GetInvoiceDetailsResult> rows = new List<sp_GetInvoiceDetailsResult>();
            foreach (TBL_JobIncomeAccount a in Store.Of<TBL_JobIncomeAccount>().Where(x => x.JobIncTypeID != 0).OrderBy(x => x.JIncTypeDispOrder ?? short.MaxValue).ThenBy(x => x.JobIncTypeID))
            {
                TBL_InvoiceDetail d = saved.FirstOrDefault(x => x.JobIncTypeID == a.JobIncTypeID);
                List<TBL_JobExpense> e = exps.Where(x => x.JobIncTypeID == a.JobIncTypeID).ToList();
                bool ofType = jobTypeId == 1 ? a.Air == true : jobTypeId == 2 ? a.Land == true : jobTypeId == 3 ? a.Sea == true : true;
                if (!ofType && d == null && e.Count == 0) continue;
                decimal? exp = e.Count > 0 ? e.Sum(x => x.ExpAmount ?? 0) : (decimal?)null;
                decimal? markup = d == null ? null : d.InvMarkup;
                decimal exc = (exp ?? 0) + (markup ?? 0);
                double? vat = intl ? a.VATForInternational : a.VATForDomestic;
                double vatAmt = Math.Round((double)exc * (vat ?? 0), 3);
                rows.Add(new sp_GetInvoiceDetailsResult
                {
                    JobIncTypeID = a.JobIncTypeID, Account = a.JobIncTypeDesc, JIncTypeDispOrder = a.JIncTypeDispOrder,
                    Narration = d == null ? null : d.InvNarration, Expense = exp, Markup = markup, VAT__ = vat,
                    Amount_Exc_VAT = exc > 0 ? exc : (decimal?)null,
                    VAT_Amount = vatAmt > 0 ? vatAmt : (double?)null,
                    Amount_Inc_VAT = exc > 0 ? (double)exc + vatAmt : (double?)null
                });
            }
            return rows;
        }

        /// <summary>Invoice (or proforma) search table, one row per invoice: exactly the columns the
        /// search forms index (invoice: 29 visible + InvId at index 29; proforma: 27 visible + 2 hidden).</summary>
        static byte[] BillSearch(List<string> a, bool proforma)
        {
            int hold = proforma ? 2 : IntArg(a, 23, 2), temp = proforma ? 0 : IntArg(a, 24);
            int top = IntArg(a, proforma ? 23 : 25, 100), ship = IntArg(a, proforma ? 24 : 26), created = proforma ? IntArg(a, 26, 2) : 2;
            string loc = BillArg(a, proforma ? 25 : 27), amount = BillArg(a, 8).ToUpperInvariant();
            List<object> cols = new List<object> { "Print", typeof(bool) };
            if (!proforma) cols.AddRange(new object[] { "On hold", typeof(bool), "IsTemporary", typeof(bool) });
            cols.AddRange(new object[] { "Shipment", typeof(string), "Inv date", typeof(DateTime), "Inv ref", typeof(string), "Job date", typeof(DateTime),
                "Job ref", typeof(string), "Job Location", typeof(string), "Customer", typeof(string), "Invoice to", typeof(string),
                "Exp amount", typeof(decimal), "Markup", typeof(decimal), "Inv amount", typeof(decimal), "VATAmount", typeof(decimal),
                "Final Amount", typeof(decimal), "Balance", typeof(decimal), "Paid", typeof(decimal), "Returned", typeof(decimal),
                "Net balance", typeof(decimal), "Number", typeof(string), "Inv type", typeof(string), "Type no", typeof(string),
                "Arrival on", typeof(DateTime), "Delivery on", typeof(DateTime), "Add by", typeof(string), "Add date", typeof(DateTime),
                "Edit by", typeof(string), "Edit date", typeof(DateTime) });
            if (proforma) cols.AddRange(new object[] { "IsInvoiceCreated", typeof(bool) });
            cols.AddRange(new object[] { "InvId", typeof(int) });
            DataTable t = NewTable(proforma ? "ProformaInvoices" : "Invoices", cols.ToArray());

            IEnumerable<TBL_Invoice> invs = proforma ? Store.Of<TBL_ProformaInvoice>().Select(p => CopyAs<TBL_Invoice>(p)) : Store.Of<TBL_Invoice>();
            foreach (TBL_Invoice i in invs.OrderByDescending(x => x.InvDate).ThenByDescending(x => x.InvId))
            {
                TBL_Job j = BillJob(i.InvId) ?? new TBL_Job { JobId = i.InvId };
                BillFigures f = BillMoney(i.InvId, proforma);
                bool hasInv = Store.Of<TBL_Invoice>().Any(x => x.InvId == i.InvId);
                if (!BillDates(i.InvDate, DateArg(a, 0), DateArg(a, 1)) || !BillDates(j.JobDate, DateArg(a, 2), DateArg(a, 3))
                    || !BillDates(i.AddDT, DateArg(a, 4), DateArg(a, 5)) || !BillDates(i.EditDT, DateArg(a, 6), DateArg(a, 7))
                    || (amount == "PAID" && f.Net != 0) || (amount == "UNPAID" && f.Net <= 0) || (amount == "MINUS" && f.Net >= 0)
                    || !BillHas(j.JobNumber, BillArg(a, 9)) || !BillHas(i.InvNumber, BillArg(a, 10)) || !BillHas(i.TypeNo, BillArg(a, 11))
                    || !BillId(IntArg(a, 12), i.InvTypeID) || !BillId(IntArg(a, 13), j.JobTypeID) || !BillId(IntArg(a, 14), j.GenInfoId)
                    || !BillId(IntArg(a, 15), BillInvTo(j)) || !BillId(IntArg(a, 16), j.StorageLocID) || !BillId(IntArg(a, 17), j.CountryID)
                    || !BillId(IntArg(a, 18), j.ImExID) || !BillId(IntArg(a, 19), j.ImExTypeID) || !BillId(IntArg(a, 20), j.ImExTypeModeID)
                    || !BillId(IntArg(a, 21), j.CargoTypeID) || !BillId(IntArg(a, 22), j.CarrierID)
                    || (hold == 0 && i.IsActive == false) || (hold == 1 && i.IsActive != false) || (temp == 1 && i.IsTemporary != true)
                    || !BillId(ship, i.ShipmentID) || (loc != "" && !SameText(loc, j.JobLocation)) || !BillTri(created, hasInv))
                    continue;
                TBL_Shipment s = Store.Of<TBL_Shipment>().FirstOrDefault(x => x.Id == i.ShipmentID);
                List<object> row = new List<object> { false };
                if (!proforma) row.AddRange(new object[] { i.IsActive == false, i.IsTemporary == true });
                row.AddRange(new object[] { s == null ? "" : s.Shipment, BillCell(i.InvDate), i.InvNumber, BillCell(j.JobDate), j.JobNumber,
                    j.JobLocation, BillAccName(j.GenInfoId), BillAccName(BillInvTo(j)), f.Exp, f.Markup, f.InvAmt, f.Vat, f.Final,
                    f.Balance, f.Paid, f.Returned, f.Net, BillDocs(j.JobId), i.InvTypeDesc, i.TypeNo, BillCell(j.ArrivalDate),
                    BillCell(j.DeliveryDate), i.AddBy, BillCell(i.AddDT), i.EditBy, BillCell(i.EditDT) });
                if (proforma) row.Add(hasInv);
                row.Add(i.InvId);
                t.Rows.Add(row.ToArray());
                if (t.Rows.Count >= top) break;
            }
            return ToBytes(t);
        }

        /// <summary>Print rows of invoices (or proformas): one per stored line, with the job, customer
        /// and settlement fields repeated (crpt_InvoicePrint / crpt_ProformaInvoicePrint).</summary>
        static List<sp_GetInvoicePrintDetailsResult> BillPrint(List<int> jobIds, int displayLogo, bool proforma)
        {
            List<sp_GetInvoicePrintDetailsResult> rows = new List<sp_GetInvoicePrintDetailsResult>();
            foreach (int id in jobIds ?? new List<int>())
            {
                object inv = proforma ? (object)Store.Of<TBL_ProformaInvoice>().FirstOrDefault(x => x.InvId == id) : Store.Of<TBL_Invoice>().FirstOrDefault(x => x.InvId == id);
                TBL_Job j = BillJob(id);
                if (inv == null || j == null) continue;
                TBL_Invoice i = CopyAs<TBL_Invoice>(inv);
                BillFigures f = BillMoney(id, proforma);
                TBL_Account to = BillAcc(BillInvTo(j)) ?? new TBL_Account();
                PaymentLine pl = PaidLines(p => true).FirstOrDefault(l => l.Detail.JobId == id);
                TBL_Payment pv = pl == null ? null : Store.Of<TBL_Payment>().First(p => p.PvId == pl.PvId);
                TBL_PaymentChqDetail pc = pl == null ? null : Store.Of<TBL_PaymentChqDetail>().FirstOrDefault(c => c.PvId == pl.PvId);
                IEnumerable<TBL_InvoiceDetail> lines = proforma
                    ? Store.Of<TBL_ProformaInvoiceDetail>().Where(d => d.InvID == id).Select(d => CopyAs<TBL_InvoiceDetail>(d))
                    : Store.Of<TBL_InvoiceDetail>().Where(d => d.InvID == id);
                foreach (TBL_InvoiceDetail d in lines)
                {
                    TBL_JobIncomeAccount acc = Store.Of<TBL_JobIncomeAccount>().FirstOrDefault(x => x.JobIncTypeID == d.JobIncTypeID) ?? new TBL_JobIncomeAccount();
                    rows.Add(new sp_GetInvoicePrintDetailsResult
                    {
                        SrNo = rows.Count + 1, JobId = id, DisplayLogo = displayLogo, InvNumber = i.InvNumber, InvDate = BillDate(i.InvDate),
                        InvTypeDesc = i.InvTypeDesc, TypeNo = i.TypeNo, IsTemp = i.IsTemporary == true ? "TEMPORARY" : "",
                        Account = acc.JobIncTypeDesc, JIncTypeDispOrder = acc.JIncTypeDispOrder, InvNarration = d.InvNarration,
                        Amount = d.InvAmount ?? 0, VATAmt = d.VATAmount ?? 0, VATAmount = string.Format("{0:#,##0.000}", d.VATAmount ?? 0),
                        VATPercent = d.VAT_.HasValue ? string.Format("{0:0.##}%", d.VAT_ * 100) : "", FinalAmount = d.InvAmtIncVAT ?? (double)(d.InvAmount ?? 0) + (d.VATAmount ?? 0),
                        Customer = BillAccName(j.GenInfoId), CustomerId = j.GenInfoId ?? 0, InvoiceTo = BillAccName(to.GenInfoId), InvoiceToId = to.GenInfoId,
                        Address = to.Address, VATNo = to.VATNo, JobNumber = j.JobNumber, JobPKG = j.JobPKG, JobShipDetail = j.JobShipDetail,
                        JobVol = j.JobVol, JobWT = j.JobWT, CountryName = j.CountryName, CountryNameDestination = j.CountryNameDestination,
                        CarrierDesc = j.CarrierDesc, ArrivalDate = BillDate(j.ArrivalDate), JobDetailTitle = j.JobTypeID == 1 ? "AWB No." : j.JobTypeID == 3 ? "B/L No." : "Manifest No.",
                        JobDetails = BillDocs(id), CashAmount = f.Cash, ChqAmount = f.Chq, CashDate = "",
                        PaymentVoucher = pl == null ? 0 : pl.Detail.Amount, PVDate = pv == null ? "" : BillDate(pv.PVDate), PVChequeNo = pc == null ? "" : pc.ChequeNo
                    });
                }
            }
            return rows;
        }

        /// <summary>Audit rows of an invoice or proforma save, written before the save: "Add" for a new
        /// one; else one "Edit" row per changed header field, per changed line (SubKey1 = the account)
        /// and for a new invoice-to. PrimaryKey = the invoice number.</summary>
        static bool BillAudit(string area, int invId, object oldInv, object newInv, TBL_Job job, IEnumerable<TBL_InvoiceDetail> oldLines, IEnumerable<TBL_InvoiceDetail> newLines)
        {
            string who = BillUser();
            TBL_Job j = BillJob(invId) ?? new TBL_Job();
            string key = (string)newInv.GetType().GetProperty("InvNumber").GetValue(oldInv ?? newInv, null);
            if (oldInv == null) { Store.Audit(area, key, j.JobNumber, "Job", "Add", "InvNumber", "", key, who); return true; }
            Store.AuditChanges(area, key, j.JobNumber, "Job", oldInv, newInv, who, "AddDT", "EditDT", "AddBy", "EditBy", "InvAddByID", "InvEditByID", "InvPrefix", "InvRef", "InvNumber", "IsInvoiceCreated");
            List<TBL_InvoiceDetail> olds = oldLines.ToList(), news = (newLines ?? new List<TBL_InvoiceDetail>()).ToList();
            Func<short, string> acc = id => Store.Of<TBL_JobIncomeAccount>().Where(x => x.JobIncTypeID == id).Select(x => x.JobIncTypeDesc).FirstOrDefault() ?? id.ToString();
            foreach (TBL_InvoiceDetail d in news)
            {
                TBL_InvoiceDetail o = olds.FirstOrDefault(x => x.JobIncTypeID == d.JobIncTypeID);
                if (o == null) Store.Audit(area, key, acc(d.JobIncTypeID), "Account", "Add", "InvAmount", "", d.InvAmount, who);
                else Store.AuditChanges(area, key, acc(d.JobIncTypeID), "Account", o, d, who, "InvID");
            }
            foreach (TBL_InvoiceDetail o in olds.Where(o => !news.Any(d => d.JobIncTypeID == o.JobIncTypeID)))
                Store.Audit(area, key, acc(o.JobIncTypeID), "Account", "Delete", "InvAmount", o.InvAmount, "", who);
            if (job != null && job.InvoiceTo > 0 && job.InvoiceTo != BillInvTo(j))
                Store.Audit(area, key, j.JobNumber, "Job", "Edit", "Invoice to", BillAccName(BillInvTo(j)), BillAccName(job.InvoiceTo), who);
            return true;
        }

        #endregion
    }
}
