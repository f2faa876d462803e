// Stand-in for the TELSATOR service: jobs operations of IPCFS. Jobs are TBL_Job rows keyed by
// JobId (JobTypeID 1 AIR, 2 LAND, 3 SEA); their document numbers (airway bill + HAWB, manifest or
// container) are TBL_JobDocDetail rows. A job's invoice is the TBL_Invoice with InvId = JobId.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        static TBL_Invoice InvoiceOfJob(int jobId) { return Store.Of<TBL_Invoice>().FirstOrDefault(i => i.InvId == jobId); }

        static bool JobInvoiced(TBL_Job j) { return InvoiceOfJob(j.JobId) != null || j.Invoiced == true; }

        // On hold = the job's invoice is inactive.
        static bool JobInvoiceOnHold(TBL_Job j)
        {
            TBL_Invoice inv = InvoiceOfJob(j.JobId);
            return inv != null ? inv.IsActive == false : j.HasInactiveInvoice == true;
        }

        static List<TBL_JobDocDetail> DocsOfJob(int jobId) { return Store.Of<TBL_JobDocDetail>().Where(d => d.JobId == jobId).ToList(); }

        static CustomerJob ToCustomerJob(TBL_Job j, string shown)
        {
            return new CustomerJob
            {
                JobId = j.JobId, JobNumber = j.JobNumber ?? "", GenInfoId = j.GenInfoId ?? 0, CustomerName = shown, JobTypeId = j.JobTypeID ?? 0,
                Invoiced = JobInvoiced(j) ? 1 : 0, HasInactiveInvoice = JobInvoiceOnHold(j) ? 1 : 0, JobDate = j.JobDate ?? DateTime.Today
            };
        }

        static IEnumerable<TBL_Job> JobsByNumber() { return Store.Of<TBL_Job>().OrderBy(j => j.JobNumber); }

        public List<CustomerJob> GetAllCustomerJobs() { CheckSession(); return JobsByNumber().Select(j => ToCustomerJob(j, AccountNameOf(j.GenInfoId))).ToList(); }
        public List<CustomerJob> SelectAllCustomerJobs(int Geninfoid) { CheckSession(); return JobsByNumber().Where(j => j.GenInfoId == Geninfoid).Select(j => ToCustomerJob(j, AccountNameOf(j.GenInfoId))).ToList(); }
        // The expense report's job list shows each job's number (in CustomerName).
        public List<CustomerJob> SelectJobTypes() { CheckSession(); return JobsByNumber().Select(j => ToCustomerJob(j, j.JobNumber)).ToList(); }

        public sp_GetJobByIdResult GetJobById(System.Nullable<int> JobId)
        {
            CheckSession();
            TBL_Job j = Store.Of<TBL_Job>().FirstOrDefault(x => x.JobId == JobId);
            if (j == null) return null;
            sp_GetJobByIdResult r = CopyProps<sp_GetJobByIdResult>(j);
            r.Customer = AccountNameOf(j.GenInfoId);
            return r;
        }

        // Delivery note: one row for the job (with its invoice's declaration type and number).
        public List<sp_PrintJobByIdResult> GenerateDailyNoteJobByIdPrint(int JobId, int DisplayLogo)
        {
            CheckSession();
            return Store.Of<TBL_Job>().Where(j => j.JobId == JobId).Select(j =>
            {
                TBL_Invoice inv = InvoiceOfJob(j.JobId);
                return new sp_PrintJobByIdResult
                {
                    JobId = j.JobId, JobNo = j.JobNumber, DeliveryNoteNumber = j.JobNumber, JobDate = j.JobDate.HasValue ? j.JobDate.Value.ToString("dd/MM/yyyy") : "",
                    Customer = AccountNameOf(j.InvoiceTo ?? j.GenInfoId), JobTypeDesc = j.JobTypeDesc, JobPKG = j.JobPKG, JobWT = j.JobWT, JobVol = j.JobVol,
                    JobShipDetail = j.JobShipDetail, InvTypeDesc = inv == null ? "" : inv.InvTypeDesc, TypeNo = inv == null ? "" : inv.TypeNo, DisplayLogo = DisplayLogo
                };
            }).ToList();
        }

        // True while the job's invoice is active (not on hold).
        public bool CheckActiveInvoice(int jobid) { CheckSession(); TBL_Invoice inv = InvoiceOfJob(jobid); return inv != null && inv.IsActive != false; }

        /// <summary>Job search table (search and archive search). Criteria (22): [0,1] job date,
        /// [2] job ref, [3] invoice ref, [4] document number, [5,6] add date, [7,8] edit date,
        /// [9] customer, [10] cargo type, [11] job type, [12] storage location, [13] origin,
        /// [14] 1 = inactive jobs too (else active only), [15] import/export, [16] type, [17] mode,
        /// [18] invoiced (0 not, 1 invoiced, 2 any, 3 both, 4 neither invoiced nor proforma-invoiced),
        /// [19] invoice hold (0 active, 1 on hold, 2 any), [20] TopN, [21] job location text.
        /// Columns: 20 shown (Inactive bool first) and 2 hidden (JobId, InvoiceTo name).</summary>
        static byte[] JobSearchTable(List<string> c)
        {
            Func<int, string> text = i => c != null && i < c.Count ? c[i] : "";
            int invoiced = IntArg(c, 18, 2), hold = IntArg(c, 19, 2);
            DataTable t = NewTable("JobSearch", "Inactive", typeof(bool), "Job date", typeof(DateTime), "Job type", typeof(string), "JobLocation", typeof(string),
                "Job ref", typeof(string), "Invoice date", typeof(DateTime), "Invoice ref", typeof(string), "Customer", typeof(string),
                "Storage location", typeof(string), "Cargo type", typeof(string), "Number", typeof(string), "Package", typeof(string),
                "Shipment", typeof(string), "Origin", typeof(string), "Destination", typeof(string), "Invoiced", typeof(bool),
                "Add by", typeof(string), "Add date", typeof(DateTime), "Edit by", typeof(string), "Edit date", typeof(DateTime),
                "JobId", typeof(int), "InvoiceTo", typeof(string));
            var jobs = Store.Of<TBL_Job>().Where(j =>
            {
                TBL_Invoice inv = InvoiceOfJob(j.JobId);
                List<TBL_JobDocDetail> docs = DocsOfJob(j.JobId);
                bool isInv = JobInvoiced(j), holdOk = hold == 2 || JobInvoiceOnHold(j) == (hold == 1);
                bool proforma = j.ProformaInvoiced || Store.Of<TBL_ProformaInvoice>().Any(p => p.InvId == j.JobId);
                return DateIn(j.JobDate, DateArg(c, 0), DateArg(c, 1)) && Has(j.JobNumber, text(2)) && Has(inv == null ? null : inv.InvNumber, text(3))
                    && (Has(j.ImpDocNo, text(4)) || docs.Any(d => Has(d.Number, text(4)) || Has(d.HAWB, text(4))))
                    && DateIn(j.AddDt, DateArg(c, 5), DateArg(c, 6)) && DateIn(j.EditDt, DateArg(c, 7), DateArg(c, 8))
                    && (IntArg(c, 9) == 0 || j.GenInfoId == IntArg(c, 9)) && (IntArg(c, 10) == 0 || j.CargoTypeID == IntArg(c, 10))
                    && (IntArg(c, 11) == 0 || j.JobTypeID == IntArg(c, 11)) && (IntArg(c, 12) == 0 || j.StorageLocID == IntArg(c, 12))
                    && (IntArg(c, 13) == 0 || j.CountryID == IntArg(c, 13)) && (IntArg(c, 14) == 1 || j.InActive != true)
                    && (IntArg(c, 15) == 0 || j.ImExID == IntArg(c, 15)) && (IntArg(c, 16) == 0 || j.ImExTypeID == IntArg(c, 16))
                    && (IntArg(c, 17) == 0 || j.ImExTypeModeID == IntArg(c, 17))
                    && (invoiced == 2 || (invoiced == 0 && !isInv) || (invoiced == 1 && isInv && holdOk) || (invoiced == 3 && (!isInv || holdOk)) || (invoiced == 4 && !isInv && !proforma))
                    && (string.IsNullOrWhiteSpace(text(21)) || SameText(j.JobLocation, text(21)));
            }).OrderByDescending(j => j.JobDate).ThenByDescending(j => j.JobId).Take(IntArg(c, 20, 100));
            foreach (TBL_Job j in jobs)
            {
                TBL_Invoice inv = InvoiceOfJob(j.JobId);
                TBL_Shipment ship = inv == null ? null : Store.Of<TBL_Shipment>().FirstOrDefault(s => s.Id == inv.ShipmentID);
                t.Rows.Add(j.InActive == true, (object)j.JobDate ?? DBNull.Value, j.JobTypeDesc, j.JobLocation, j.JobNumber,
                    inv == null || inv.InvDate == null ? (object)DBNull.Value : inv.InvDate.Value, inv == null ? "" : inv.InvNumber, AccountNameOf(j.GenInfoId),
                    j.StorageLocDesc, j.CargoTypeDesc, string.Join(", ", DocsOfJob(j.JobId).Select(DocText)), j.JobPKG, ship == null ? "" : ship.Shipment,
                    j.CountryName, j.CountryNameDestination, JobInvoiced(j), j.AddBy, (object)j.AddDt ?? DBNull.Value, j.EditBy, (object)j.EditDt ?? DBNull.Value,
                    j.JobId, AccountNameOf(j.InvoiceTo ?? j.GenInfoId));
            }
            return ToBytes(t);
        }

        // A document as text: its number, and the HAWB after a slash when there is one.
        static string DocText(TBL_JobDocDetail d) { return string.IsNullOrWhiteSpace(d.HAWB) ? d.Number : d.Number + " / " + d.HAWB; }

        public byte[] GetJobSearchDetails(List<string> obj) { CheckSession(); return JobSearchTable(obj); }

        public int GetJobId() { CheckSession(); return Store.NextId<TBL_Job>(j => j.JobId); }

        public TBL_Job SelectJob(int id) { CheckSession(); return Store.Of<TBL_Job>().FirstOrDefault(j => j.JobId == id); }

        public List<string> GetJobDocs(int id) { CheckSession(); return DocsOfJob(id).Select(d => d.Number).ToList(); }

        // The next number of a reference prefix such as "24A": the highest stored JobRef + 1.
        public int GetJobReference(string code)
        {
            CheckSession();
            int n, last = 0;
            foreach (TBL_Job j in Store.Of<TBL_Job>().Where(j => SameText(j.JobRefPrefix, code)))
                if (int.TryParse(j.JobRef, out n)) last = Math.Max(last, n);
            return last + 1;
        }

        public List<TBL_JobDocDetail> GetJobDocDetail(int id) { CheckSession(); return DocsOfJob(id); }

        public List<sp_GetJobDetailByJobIdResult> GetJobDocDetailList(int id)
        {
            CheckSession();
            short? type = Store.Of<TBL_Job>().Where(j => j.JobId == id).Select(j => j.JobTypeID).FirstOrDefault();
            return DocsOfJob(id).Select(d => new sp_GetJobDetailByJobIdResult
            {
                AirwayBillNo = type == 1 ? d.Number : "", HAWBNo = type == 1 ? d.HAWB : "", ManifestNo = type == 2 ? d.Number : "", ContainerNo = type == 3 ? d.Number : ""
            }).ToList();
        }

        // One entry per stored document holding that number: the job it belongs to.
        public List<sp_GetDuplicateJobDocDetailsResult> GetDuplicateJobDocDetails(string num)
        {
            CheckSession();
            return Store.Of<TBL_JobDocDetail>().Where(d => SameText(d.Number, num)).Select(d => new { d, j = SelectJobRow(d.JobId) }).Where(x => x.j != null)
                .Select(x => new sp_GetDuplicateJobDocDetailsResult { Job_ref = x.j.JobNumber, Customer = AccountNameOf(x.j.GenInfoId), Doc_number = x.d.Number, Job_date = x.j.JobDate }).ToList();
        }

        public bool IsJobInvoiced(int JobId) { CheckSession(); TBL_Job j = SelectJobRow(JobId); return j != null && JobInvoiced(j); }

        static TBL_Job SelectJobRow(int jobId) { return Store.Of<TBL_Job>().FirstOrDefault(j => j.JobId == jobId); }

        public bool IsReceiptCreatedForJob(int JobId) { CheckSession(); return ReceiptsOfJob(JobId).Any(); }

        /// <summary>Upsert by JobId. An edit sends neither the type, the references, the invoice
        /// flags nor the "added" fields (nor InvoiceTo unless the customer change is allowed), so
        /// those are kept. The documents (number, HAWB) replace the stored ones.</summary>
        public bool SaveJob(TBL_Job j, bool IsInvoiceToChanged, List<KeyValuePair<string, string>> dicObj)
        {
            CheckSession();
            TBL_Job old = SelectJobRow(j.JobId);
            if (old != null) { KeepStored(old, j); j.ProformaInvoiced = old.ProformaInvoiced; }
            Store.Upsert(x => x.JobId == j.JobId, j);
            Store.Of<TBL_JobDocDetail>().RemoveAll(d => d.JobId == j.JobId);
            foreach (var kv in dicObj ?? new List<KeyValuePair<string, string>>())
                Store.Of<TBL_JobDocDetail>().Add(new TBL_JobDocDetail { JobId = j.JobId, Number = kv.Key, HAWB = kv.Value });
            return true;
        }

        public JobInvoice GetInvoiceForJob(int jobid)
        {
            CheckSession();
            TBL_Invoice inv = InvoiceOfJob(jobid);
            return inv == null ? null : new JobInvoice { InvoiceRef = inv.InvNumber, InvoiceDate = inv.InvDate, Invoiced = true, Status = inv.IsActive == false };
        }

        /// <summary>The job's receipt lines that are not cancelled, with their receipt.</summary>
        static IEnumerable<KeyValuePair<TBL_ReceiptDetail, TBL_Receipt>> ReceiptsOfJob(int jobId)
        {
            return Store.Of<TBL_ReceiptDetail>().Where(d => d.JobId == jobId && d.IsCancelled != true)
                .Select(d => new KeyValuePair<TBL_ReceiptDetail, TBL_Receipt>(d, Store.Of<TBL_Receipt>().FirstOrDefault(r => r.RvId == d.RvId)))
                .Where(p => p.Value == null || p.Value.IsCancelled != true).ToList();
        }

        public List<JobReceipt> GetReceiptForJob(int jobid)
        {
            CheckSession();
            return ReceiptsOfJob(jobid).Select(p => new JobReceipt
            {
                RvRef = p.Value == null ? "" : p.Value.RVRef, ReceiptFrom = p.Value == null ? "" : AccountNameOf(p.Value.GenInfoId_RvInvoiceTo ?? p.Value.GenInfoId_RvAccount),
                Amount = p.Key.Amount, Discount = p.Key.Discount, Loss = p.Key.Loss
            }).ToList();
        }

        /// <summary>The job's payment lines (Payments.cs) on vouchers that are not cancelled.</summary>
        static IEnumerable<KeyValuePair<TBL_PaymentDetail, TBL_Payment>> PaymentsOfJob(int jobId)
        {
            return from l in Store.Of<PaymentLine>()
                   join p in Store.Of<TBL_Payment>() on l.PvId equals p.PvId
                   where l.Detail.JobId == jobId && l.Detail.IsCancelled != true && p.IsCancelled != true
                   select new KeyValuePair<TBL_PaymentDetail, TBL_Payment>(l.Detail, p);
        }

        public List<JobPayment> GetPaymentForJob(int jobid)
        {
            CheckSession();
            return PaymentsOfJob(jobid).Select(p => new JobPayment { PvRef = p.Value.PVRef, PaidTo = AccountNameOf(p.Value.GenInfoId_PayToAccount), Amount = p.Key.Amount }).ToList();
        }
    }
}
