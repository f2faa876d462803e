/*
 * Holds payment search criteria as auto-properties, with integers for the cmb selections and
 * strings for the references, limits, flags and date bounds. The class has no behaviour of its
 * own. Each dtp From/To pair sits beside a chk string of the same group, but nothing ties them
 * together.
 */
namespace TELSATOR.Exceptions
{
    public class PaymentSearch
    {
        public string pvRef { get; set; }
        public string chequeNo { get; set; }
        /// <summary>
        /// cmbPayMod and cmbPayModId are separate integers, and the class never keeps them in step;
        /// the same holds for cmbPayTo and cmbPayToId.
        /// </summary>
        public int cmbPayMod { get; set; }
        public int cmbPayModId { get; set; }
        public int cmbPayTo { get; set; }
        public int cmbPayToId { get; set; }
        public string jobRef { get; set; }
        public string invRef { get; set; }
        public string topN { get; set; }
        public string chkPaymentDate { get; set; }
        public string dtpPaymentDateFrom { get; set; }
        public string dtpPaymentDateTo { get; set; }
        public string chkJobDate { get; set; }
        public string dtpJobDateFrom { get; set; }
        public string dtpJobDateTo { get; set; }
        public string chkPaymentADate { get; set; }
        public string dtpPaymentADateFrom { get; set; }
        public string dtpPaymentADateTo { get; set; }
        public string chkPaymentEDate { get; set; }
        public string dtpPaymentEDateFrom { get; set; }
        public string dtpPaymentEDateTo { get; set; }
        public string chkPaymentCheqDate { get; set; }
        public string dtpPaymentCheqDateFrom { get; set; }
        public string dtpPaymentCheqDateTo { get; set; }
        /// <summary>
        /// Both cancellation flags can be set at once; interpreting that combination is up to the
        /// caller.
        /// </summary>
        public string chkCancelled { get; set; }
        public string chkNotCancelled { get; set; }
    }
}
