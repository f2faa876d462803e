/*
 * Defines three plain data holders, AccountSearch, JobSearch and ExpenseSearch, plus an internal
 * class with only an empty constructor. Each public property reads and writes one private field,
 * and its accessors contain no other logic. No type here calls another, so values go in through
 * setters and come back unchanged through getters. Most fields are strings and the rest are ints,
 * so nothing here parses, checks ranges or relates one field to another. Unset strings read back
 * as null and unset ints as 0, so a caller cannot tell an unset field from one set to that
 * default.
 */
namespace TELSATOR.Exceptions
{
   /// <summary>
   /// Has no fields and no members beyond its constructor, so an instance carries no state. Because
   /// it is internal, only code in this assembly can reach it.
   /// </summary>
   internal class XMLClasses
    {



            /// <remarks/>
            public XMLClasses()
            {
            }
       
    }

    /// <summary>
    /// Holds two strings and one int. A new instance has accountName and topN null and accountType
    /// 0 until a caller assigns them.
    /// </summary>
    public class AccountSearch
    {
        /// <summary>
        /// Backs accountName. Whatever string is assigned, including null or empty, is kept exactly
        /// as given, with no trimming or case change.
        /// </summary>
        private string m_accountName;

        /// <summary>
        /// Held as a string rather than a number, so nothing checks that it parses or is positive;
        /// "abc" is stored as readily as "50".
        /// </summary>
        private string m_topN;

        /// <summary>
        /// Defaults to 0, and no flag records whether it was ever assigned, so a 0 read back may be
        /// either the default or an explicit value.
        /// </summary>
        private int m_accountType;

        /// <remarks/>
        public string accountName
        {
            // Returns the stored field directly, so two reads with no set between them give the
            // same reference.
            get
            {
                return this.m_accountName;
            }
            // Has no validation and raises no change notification. The last assignment wins, and
            // assigning null clears whatever was there.
            set
            {
                this.m_accountName = value;
            }
        }


        /// <remarks/>
        public string topN
        {
            get
            {
                return this.m_topN;
            }
            // Replaces any earlier text in full; for example, setting "10" and then "5" leaves
            // "5".
            set
            {
                this.m_topN = value;
            }
        }


        /// <remarks/>
        public int accountType
        {
            get
            {
                return this.m_accountType;
            }
            // Accepts any int, negatives included, because no range or list of known values is
            // enforced here.
            set
            {
                this.m_accountType = value;
            }
        }
    }

    /// <remarks/>
    public class JobSearch
    {
        /// <summary>
        /// JobSearch follows the same pattern on a larger scale. Its strings default to null, its
        /// ints default to 0, and nothing checks one field against another, so related fields can
        /// be left in any mix of set and unset.
        /// </summary>
        private string m_dtpJobSDate;

        private string m_dtpJobEDate;

        /// <summary>
        /// chk-prefixed values are strings, and this class does not decide which text counts as
        /// set. Code reading them must agree with code writing them on the exact strings compared.
        /// </summary>
        private string m_chkJobDate;

        private string m_activeJob;

        private string m_inActiveJob;

        private string m_jobRef;

        /// <summary>
        /// jobType, customer and the cmb-prefixed fields are ints that default to 0, and nothing
        /// here distinguishes that default from a deliberate 0.
        /// </summary>
        private int m_jobType;

        private int m_customer;

        private string m_invRef;

        private int m_cmbStorageLocID;

        private string m_impDocNo;

        private int m_cmbImExID;

        private int m_cmbCargoType;

        private int m_cmbImExTypeID;

        private int m_cmbCountry;

        private int m_cmbMode;

        /// <summary>
        /// The four invoice-named strings are independent of each other; nothing stops all of them
        /// being set together or all left null.
        /// </summary>
        private string m_invoiced;

        private string m_notInvoiced;

        private string m_invoiceActive;

        private string m_invoiceOnHold;

        /// <summary>
        /// Takes the same string form as in AccountSearch and has the same lack of numeric
        /// checking.
        /// </summary>
        private string m_topN;

        /// <summary>
        /// The dtp-prefixed strings are stored with no format imposed, so any text, including empty
        /// text, passes through unchanged.
        /// </summary>
        private string m_chkJobADate;

        private string m_dtpJobASDate;

        private string m_dtpJobAEDate;

        private string m_chkJobEDate;

        private string m_dtpJobESDate;

        private string m_dtpJobEEDate;

        /// <summary>
        /// The only property in this class whose name starts with a capital letter. Code that finds
        /// properties by name must use that exact spelling.
        /// </summary>
        private string m_JobLocation;


        /// <remarks/>
        public string dtpJobSDate
        {
            get
            {
                return this.m_dtpJobSDate;
            }
            set
            {
                // Stores the value as is. Because no setter reads any other field, the properties
                // can be assigned in any order.
                this.m_dtpJobSDate = value;
            }
        }


        /// <remarks/>
        public string dtpJobEDate
        {
            get
            {
                return this.m_dtpJobEDate;
            }
            set
            {
                this.m_dtpJobEDate = value;
            }
        }


        /// <remarks/>
        public string chkJobDate
        {
            get
            {
                return this.m_chkJobDate;
            }
            set
            {
                this.m_chkJobDate = value;
            }
        }


        /// <remarks/>
        public string activeJob
        {
            get
            {
                return this.m_activeJob;
            }
            set
            {
                this.m_activeJob = value;
            }
        }


        /// <remarks/>
        public string inActiveJob
        {
            get
            {
                return this.m_inActiveJob;
            }
            set
            {
                this.m_inActiveJob = value;
            }
        }


        /// <remarks/>
        public string jobRef
        {
            get
            {
                return this.m_jobRef;
            }
            set
            {
                this.m_jobRef = value;
            }
        }


        /// <remarks/>
        public int jobType
        {
            get
            {
                return this.m_jobType;
            }
            set
            {
                // Any int is accepted; a value of -1 is stored and read back as -1.
                this.m_jobType = value;
            }
        }


        /// <remarks/>
        public int customer
        {
            get
            {
                return this.m_customer;
            }
            set
            {
                this.m_customer = value;
            }
        }


        /// <remarks/>
        public string invRef
        {
            get
            {
                return this.m_invRef;
            }
            set
            {
                this.m_invRef = value;
            }
        }


        /// <remarks/>
        public int cmbStorageLocID
        {
            get
            {
                return this.m_cmbStorageLocID;
            }
            set
            {
                // Holds whatever int the caller supplies, with no lookup or range check.
                this.m_cmbStorageLocID = value;
            }
        }


        /// <remarks/>
        public string impDocNo
        {
            get
            {
                return this.m_impDocNo;
            }
            set
            {
                this.m_impDocNo = value;
            }
        }


        /// <remarks/>
        public int cmbImExID
        {
            get
            {
                return this.m_cmbImExID;
            }
            set
            {
                this.m_cmbImExID = value;
            }
        }


        /// <remarks/>
        public int cmbCargoType
        {
            get
            {
                return this.m_cmbCargoType;
            }
            set
            {
                this.m_cmbCargoType = value;
            }
        }


        /// <remarks/>
        public int cmbImExTypeID
        {
            get
            {
                return this.m_cmbImExTypeID;
            }
            set
            {
                this.m_cmbImExTypeID = value;
            }
        }


        /// <remarks/>
        public int cmbCountry
        {
            get
            {
                return this.m_cmbCountry;
            }
            set
            {
                // Like the other int setters, overwrites the previous value with no side effects.
                this.m_cmbCountry = value;
            }
        }


        /// <remarks/>
        public int cmbMode
        {
            get
            {
                return this.m_cmbMode;
            }
            set
            {
                this.m_cmbMode = value;
            }
        }


        /// <remarks/>
        public string invoiced
        {
            get
            {
                return this.m_invoiced;
            }
            set
            {
                this.m_invoiced = value;
            }
        }


        /// <remarks/>
        public string notInvoiced
        {
            get
            {
                return this.m_notInvoiced;
            }
            set
            {
                this.m_notInvoiced = value;
            }
        }


        /// <remarks/>
        public string invoiceActive
        {
            get
            {
                return this.m_invoiceActive;
            }
            set
            {
                // Assigning this has no effect on invoiced, notInvoiced or invoiceOnHold, because
                // each one owns a separate field.
                this.m_invoiceActive = value;
            }
        }


        /// <remarks/>
        public string invoiceOnHold
        {
            get
            {
                return this.m_invoiceOnHold;
            }
            set
            {
                this.m_invoiceOnHold = value;
            }
        }


        /// <remarks/>
        public string topN
        {
            get
            {
                return this.m_topN;
            }
            set
            {
                this.m_topN = value;
            }
        }


        /// <remarks/>
        public string chkJobADate
        {
            get
            {
                return this.m_chkJobADate;
            }
            set
            {
                this.m_chkJobADate = value;
            }
        }


        /// <remarks/>
        public string dtpJobASDate
        {
            get
            {
                return this.m_dtpJobASDate;
            }
            set
            {
                this.m_dtpJobASDate = value;
            }
        }


        /// <remarks/>
        public string dtpJobAEDate
        {
            get
            {
                return this.m_dtpJobAEDate;
            }
            set
            {
                // Overwrites the stored text only; no other dtp-prefixed field is touched or
                // compared.
                this.m_dtpJobAEDate = value;
            }
        }


        /// <remarks/>
        public string chkJobEDate
        {
            get
            {
                return this.m_chkJobEDate;
            }
            set
            {
                this.m_chkJobEDate = value;
            }
        }


        /// <remarks/>
        public string dtpJobESDate
        {
            get
            {
                return this.m_dtpJobESDate;
            }
            set
            {
                this.m_dtpJobESDate = value;
            }
        }


        /// <remarks/>
        public string dtpJobEEDate
        {
            get
            {
                return this.m_dtpJobEEDate;
            }
            set
            {
                this.m_dtpJobEEDate = value;
            }
        }

        /// <remarks/>
        public string JobLocation
        {
            get
            {
                return this.m_JobLocation;
            }
            set
            {
                // Stores exactly what is assigned. Like every setter in this class it has no side
                // effects, so nothing else changes when it is set.
                this.m_JobLocation = value;
            }
        }
    }

    /// <remarks/>
    public class ExpenseSearch
    {
        /// <summary>
        /// ExpenseSearch keeps the same shape: string fields start null, int fields start 0, and
        /// every property maps one to one onto its field.
        /// </summary>
        private string m_topN;

        private string m_jobRef;

        private string m_invRef;

        private string m_chequeNo;

        /// <summary>
        /// A string, so no numeric parsing, rounding or culture-specific formatting happens here;
        /// "1,000.50" and "abc" are both stored as given.
        /// </summary>
        private string m_amount;

        private string m_chkinv;

        private string m_chkinvA;

        private string m_chkNotInv;

        private string m_chkinvHold;

        /// <summary>
        /// payAcc, cust and invTo are strings, so lookups or matching against them are left
        /// entirely to the code that reads them.
        /// </summary>
        private string m_payAcc;

        private string m_cust;

        private string m_invTo;

        /// <summary>
        /// The cmb-prefixed fields here are ints that default to 0, just as in JobSearch.
        /// </summary>
        private int m_cmbJobType;

        private int m_cmbPayType;

        private int m_cmbImpExp;
        

        private int m_cmbType;

        private int m_cmbCountry;

        private int m_cmbCargo;

        private int m_cmbMode;

        private int m_cmbExpense;

        /// <summary>
        /// chk-prefixed values are strings whose meaning is not fixed in this class; writers and
        /// readers must agree on the text they use.
        /// </summary>
        private string m_chkAExpense;

        private string m_chkInAExp;

        private string m_chkExpDate;

        /// <summary>
        /// Nothing compares the From and To strings, so any pair is accepted, including one where
        /// only a single side is set.
        /// </summary>
        private string m_dtpExpDateFrom;

        private string m_dtpExpDateTo;

        private string m_chkJobDate;

        private string m_dtpJobDateFrom;

        private string m_dtpJobDateTo;

        /// <summary>
        /// Stored separately from the two cheque range strings that follow, with no check tying
        /// them together.
        /// </summary>
        private string m_chkCheqDate;

        private string m_dtpCheqDateFrom;

        private string m_dtpCheqDateTo;

        private string m_chkExpADate;

        private string m_dtpExpADateFrom;

        private string m_dtpExpADateTo;

        private string m_chkExpEDate;

        private string m_dtpExpEDateFrom;

        /// <summary>
        /// Final field of the class; like every other string field it is null until assigned.
        /// </summary>
        private string m_dtpExpEDateTo;

        /// <remarks/>
        public string topN
        {
            get
            {
                return this.m_topN;
            }
            set
            {
                // Replaces the previous value in full; the string is not parsed or limited.
                this.m_topN = value;
            }
        }

        /// <remarks/>
        public string jobRef
        {
            get
            {
                return this.m_jobRef;
            }
            set
            {
                this.m_jobRef = value;
            }
        }

        /// <remarks/>
        public string invRef
        {
            get
            {
                return this.m_invRef;
            }
            set
            {
                this.m_invRef = value;
            }
        }

        /// <remarks/>
        public string chequeNo
        {
            get
            {
                return this.m_chequeNo;
            }
            set
            {
                this.m_chequeNo = value;
            }
        }

        /// <remarks/>
        public string amount
        {
            get
            {
                return this.m_amount;
            }
            set
            {
                // A new amount replaces the previous text outright, with nothing added to or
                // combined with the old value.
                this.m_amount = value;
            }
        }

        /// <remarks/>
        public string chkinv
        {
            get
            {
                return this.m_chkinv;
            }
            set
            {
                this.m_chkinv = value;
            }
        }

        /// <remarks/>
        public string chkinvA
        {
            get
            {
                return this.m_chkinvA;
            }
            set
            {
                this.m_chkinvA = value;
            }
        }

        /// <remarks/>
        public string chkNotInv
        {
            get
            {
                return this.m_chkNotInv;
            }
            set
            {
                this.m_chkNotInv = value;
            }
        }

        /// <remarks/>
        public string chkinvHold
        {
            get
            {
                return this.m_chkinvHold;
            }
            set
            {
                this.m_chkinvHold = value;
            }
        }

        /// <remarks/>
        public string payAcc
        {
            get
            {
                return this.m_payAcc;
            }
            set
            {
                this.m_payAcc = value;
            }
        }

        /// <remarks/>
        public string cust
        {
            get
            {
                return this.m_cust;
            }
            set
            {
                this.m_cust = value;
            }
        }

        /// <remarks/>
        public string invTo
        {
            get
            {
                return this.m_invTo;
            }
            set
            {
                this.m_invTo = value;
            }
        }

        /// <remarks/>
        public int cmbJobType
        {
            get
            {
                return this.m_cmbJobType;
            }
            set
            {
                // Any int is accepted, including negatives and 0.
                this.m_cmbJobType = value;
            }
        }

        /// <remarks/>
        public int cmbPayType
        {
            get
            {
                return this.m_cmbPayType;
            }
            set
            {
                this.m_cmbPayType = value;
            }
        }

        /// <remarks/>
        public int cmbImpExp
        {
            get
            {
                return this.m_cmbImpExp;
            }
            set
            {
                this.m_cmbImpExp = value;
            }
        }

        
        /// <remarks/>
        public int cmbType
        {
            get
            {
                return this.m_cmbType;
            }
            set
            {
                this.m_cmbType = value;
            }
        }

        /// <remarks/>
        public int cmbCountry
        {
            get
            {
                return this.m_cmbCountry;
            }
            set
            {
                this.m_cmbCountry = value;
            }
        }

        /// <remarks/>
        public int cmbCargo
        {
            get
            {
                return this.m_cmbCargo;
            }
            set
            {
                this.m_cmbCargo = value;
            }
        }

        /// <remarks/>
        public int cmbMode
        {
            get
            {
                return this.m_cmbMode;
            }
            set
            {
                this.m_cmbMode = value;
            }
        }

        /// <remarks/>
        public int cmbExpense
        {
            get
            {
                return this.m_cmbExpense;
            }
            set
            {
                // Overwrites the stored int with no side effects on the other cmb-prefixed fields.
                this.m_cmbExpense = value;
            }
        }

        /// <remarks/>
        public string chkAExpense
        {
            get
            {
                return this.m_chkAExpense;
            }
            set
            {
                this.m_chkAExpense = value;
            }
        }

        /// <remarks/>
        public string chkInAExp
        {
            get
            {
                return this.m_chkInAExp;
            }
            set
            {
                this.m_chkInAExp = value;
            }
        }

        /// <remarks/>
        public string chkExpDate
        {
            get
            {
                return this.m_chkExpDate;
            }
            set
            {
                this.m_chkExpDate = value;
            }
        }

        /// <remarks/>
        public string dtpExpDateFrom
        {
            get
            {
                return this.m_dtpExpDateFrom;
            }
            set
            {
                // Text goes in unchecked, so a value that cannot be parsed later is only found by
                // the code that reads it.
                this.m_dtpExpDateFrom = value;
            }
        }

        /// <remarks/>
        public string dtpExpDateTo
        {
            get
            {
                return this.m_dtpExpDateTo;
            }
            set
            {
                this.m_dtpExpDateTo = value;
            }
        }

        /// <remarks/>
        public string chkJobDate
        {
            get
            {
                return this.m_chkJobDate;
            }
            set
            {
                this.m_chkJobDate = value;
            }
        }

        /// <remarks/>
        public string dtpJobDateFrom
        {
            get
            {
                return this.m_dtpJobDateFrom;
            }
            set
            {
                this.m_dtpJobDateFrom = value;
            }
        }

        /// <remarks/>
        public string dtpJobDateTo
        {
            get
            {
                return this.m_dtpJobDateTo;
            }
            set
            {
                this.m_dtpJobDateTo = value;
            }
        }

        /// <remarks/>
        public string chkCheqDate
        {
            get
            {
                return this.m_chkCheqDate;
            }
            set
            {
                this.m_chkCheqDate = value;
            }
        }

        /// <remarks/>
        public string dtpCheqDateFrom
        {
            get
            {
                return this.m_dtpCheqDateFrom;
            }
            set
            {
                this.m_dtpCheqDateFrom = value;
            }
        }

        /// <remarks/>
        public string dtpCheqDateTo
        {
            get
            {
                return this.m_dtpCheqDateTo;
            }
            set
            {
                // Independent of dtpCheqDateFrom; setting one leaves the other as it was.
                this.m_dtpCheqDateTo = value;
            }
        }

        /// <remarks/>
        public string chkExpADate
        {
            get
            {
                return this.m_chkExpADate;
            }
            set
            {
                this.m_chkExpADate = value;
            }
        }

        /// <remarks/>
        public string dtpExpADateFrom
        {
            get
            {
                return this.m_dtpExpADateFrom;
            }
            set
            {
                this.m_dtpExpADateFrom = value;
            }
        }

        /// <remarks/>
        public string dtpExpADateTo
        {
            get
            {
                return this.m_dtpExpADateTo;
            }
            set
            {
                // Stores the string as given; dtpExpADateFrom is not read or changed.
                this.m_dtpExpADateTo = value;
            }
        }

        /// <remarks/>
        public string chkExpEDate
        {
            get
            {
                return this.m_chkExpEDate;
            }
            set
            {
                this.m_chkExpEDate = value;
            }
        }

        /// <remarks/>
        public string dtpExpEDateFrom
        {
            get
            {
                return this.m_dtpExpEDateFrom;
            }
            set
            {
                this.m_dtpExpEDateFrom = value;
            }
        }

        /// <remarks/>
        public string dtpExpEDateTo
        {
            get
            {
                return this.m_dtpExpEDateTo;
            }
            set
            {
                // Last setter of the class; like the others it only stores the value, so an unset
                // dtpExpEDateTo reads back as null.
                this.m_dtpExpEDateTo = value;
            }
        }
    }
}
