// Stand-in for the TELSATOR service: proforma invoices operations of IPCFS. A proforma is keyed by
// its job (InvId = JobId) like an invoice; its lines are TBL_ProformaInvoiceDetail rows with InvID
// set. The shared billing helpers are in Invoices.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using TELSATOR.TELSATOR_Service;

namespace TelsatorService
{
    public partial class PCFS
    {
        /// <summary>Add or edit (upsert by InvId = JobId): the proforma, its job's fields, and its lines (replaced).</summary>
        public bool SaveProformaInvoice(TBL_ProformaInvoice inv, TBL_Job job, List<TBL_ProformaInvoiceDetail> idetails)
        {
            CheckSession();
            TBL_ProformaInvoice old = SelectProformaInvoice(inv.InvId);
            if (old != null) { bool created = old.IsInvoiceCreated; CopyInto(inv, old); old.IsInvoiceCreated = created; }
            else { inv.IsInvoiceCreated = Store.Of<TBL_Invoice>().Any(x => x.InvId == inv.InvId); Store.Of<TBL_ProformaInvoice>().Add(inv); }
            BillUpdateJob(job, true);
            Store.Of<TBL_ProformaInvoiceDetail>().RemoveAll(d => d.InvID == inv.InvId);
            foreach (TBL_ProformaInvoiceDetail d in idetails ?? new List<TBL_ProformaInvoiceDetail>()) { d.InvID = inv.InvId; Store.Of<TBL_ProformaInvoiceDetail>().Add(d); }
            return true;
        }

        public int GetPRINVReference(string code) { CheckSession(); return BillNextRef(Store.Of<TBL_ProformaInvoice>().Where(x => x.InvPrefix == code).Select(x => x.InvRef)); }
        public TBL_ProformaInvoice SelectProformaInvoice(int id) { CheckSession(); return Store.Of<TBL_ProformaInvoice>().FirstOrDefault(x => x.InvId == id); }
        public byte[] GetProformaInvoiceSearchDetails(List<string> obj) { CheckSession(); return BillSearch(obj, true); }
        public sp_GetProformaInvoiceDataWhileAddResult GetProformaInvoiceDataWhileAdd(int jobid) { CheckSession(); return BillJobData<sp_GetProformaInvoiceDataWhileAddResult>(jobid, null, true); }

        public sp_GetProformaInvoiceDataWhileEditResult GetProformaInvoiceDataWhileEdit(int invid)
        {
            CheckSession();
            TBL_ProformaInvoice inv = SelectProformaInvoice(invid);
            return inv == null ? null : BillJobData<sp_GetProformaInvoiceDataWhileEditResult>(invid, inv, true);
        }

        public List<sp_GetProformaInvoiceDetailsResult> GetProformaInvoiceDetails(int InvId, int JobTypeId, string JobLocation)
        {
            CheckSession();
            return BillLines(InvId, JobTypeId, JobLocation, Store.Of<TBL_ProformaInvoiceDetail>().Where(d => d.InvID == InvId).Select(d => CopyAs<TBL_InvoiceDetail>(d)))
                .Select(r => CopyAs<sp_GetProformaInvoiceDetailsResult>(r)).ToList();
        }

        /// <summary>True when the job has a final invoice.</summary>
        public bool CheckInvoiceCreated(int InvId) { CheckSession(); return Store.Of<TBL_Invoice>().Any(x => x.InvId == InvId); }

        public List<sp_GetProformaInvoicePrintDetailsResult> GenerateProformaInvoicePrint(List<int> JobIds, int DisplayLogo)
        {
            CheckSession();
            return BillPrint(JobIds, DisplayLogo, true).Select(r => CopyAs<sp_GetProformaInvoicePrintDetailsResult>(r)).ToList();
        }
    }
}
