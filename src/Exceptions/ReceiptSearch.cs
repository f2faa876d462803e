/*
 * Holds receipt search criteria as auto-properties, with no validation or defaults beyond those of
 * the language. Integer cmb fields start at 0, and string fields start at null. Each chk date
 * string is followed by its dtp From/To pair, and those dates are stored as text.
 */
namespace TELSATOR.Exceptions
{
    public class ReceiptSearch
    {
        
        public string rvRef { get; set; }
        public string topN { get; set; }
        public string jobRef { get; set; }
        public string invRef { get; set; }
        public string chequeNo { get; set; }
        public int cmbCustomer { get; set; }
        public int cmbMode { get; set; }
        public int cmbAcc { get; set; }
        public string chkIsTransfer { get; set; }
        /// <summary>
        /// cmbBOC is a string, unlike the integer cmb properties, so an unset value is null rather
        /// than 0.
        /// </summary>
        public string cmbBOC { get; set; }
        public int cmbRecBy { get; set; }
        public string chkNotInv { get; set; }
        /// <summary>
        /// chkNotCancel and chkCancel are independent strings, so both or neither may be set.
        /// </summary>
        public string chkNotCancel { get; set; }
        public string chkCancel { get; set; }
        public string chkRepDate { get; set; }
        public string dtpRepDateFrom { get; set; }
        public string dtpRepDateTo { get; set; }
        public string chkJobDate { get; set; }
        public string dtpJobDateFrom { get; set; }
        public string dtpJobDateTo { get; set; }
        public string chkCheqDate { get; set; }
        public string dtpCheqDateFrom { get; set; }
        public string dtpCheqDateTo { get; set; }
        public string chkRvADate { get; set; }
        public string dtpRvADateFrom { get; set; }
        public string dtpRvADateTo { get; set; }
        public string chkRvEDate { get; set; }
        public string dtpRvEDateFrom { get; set; }
        public string dtpRvEDateTo { get; set; }
    }
}
