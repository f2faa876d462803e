/*
 * Holds invoice search criteria as plain settable properties, with no logic, validation or links
 * between them. The cmb properties are integers and default to 0 when unset. Every other property
 * is a string and stays null until it is assigned. Any parsing of the dates, limits or amounts
 * stored as text is left to whatever reads this object.
 */
namespace TELSATOR.Exceptions
{
    public class InvoiceSearch
    {
        public int cmbInvTypeID { get; set; }
        public int cmbJobTypeID { get; set; }
        public int cmbCustomer { get; set; }
        public int cmbInvoicedTo { get; set; }

        public int cmbStorageLocID { get; set; }
        public int cmbImExTypeID { get; set; }
        public int cmbImExID { get; set; }
        public int cmbCountryID { get; set; }
        public int cmbCargoType { get; set; }
        public int cmbImExTypeModeID { get; set; }
        public int cmbCarrierID { get; set; }
        public string chkInvoiceActive { get; set; }
        public string chkInvoiceInactive { get; set; }
        /// <summary>
        /// amount is held as text, so an unset amount is null rather than zero.
        /// </summary>
        public string amount { get; set; }
        public string txtTypeNo { get; set; }
        public string topN { get; set; }
        /// <summary>
        /// Each chk string comes just before a pair of dtp start and end strings; nothing here
        /// checks that the start comes before the end.
        /// </summary>
        public string chkDate { get; set; }
        public string dtpInvSDate { get; set; }
        public string dtpInvEDate { get; set; }
        public string chkJDate { get; set; }
        public string dtpJSDate { get; set; }
        public string dtpJEDate { get; set; }
        public string chkInvADate { get; set; }
        public string dtpInvASDate { get; set; }
        public string dtpInvAEDate { get; set; }
        public string chkInvEDate { get; set; }
        public string dtpInvESDate { get; set; }
        public string dtpInvEEDate { get; set; }

        public string jobRef { get; set; }
        public string invRef { get; set; }
        public string cmbJobLocation { get; set; }
    }
}
