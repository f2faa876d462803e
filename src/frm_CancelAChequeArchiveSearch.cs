using System.Windows.Forms;

namespace TELSATOR
{
    /// <summary>
    /// frm_Home keeps a field of this type and tests IsDisposed and Text, but never creates one:
    /// its Archive menu opens the Cancel a cheque tab and calls its Search instead.
    /// </summary>
    public partial class frm_CancelAChequeArchiveSearch : Form
    {
        public frm_CancelAChequeArchiveSearch()
        {
            InitializeComponent();
        }
    }
}
