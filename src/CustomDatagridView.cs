using System.Windows.Forms;

namespace TELSATOR
{
    /// <summary>
    /// Grid where Tab moves like Enter. Tab can arrive through either override, so both handle it.
    /// The base Tab handling does not run after the Enter move.
    /// </summary>
    class CustomDatagridView : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                return this.ProcessEnterKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = (keyData & Keys.KeyCode);
            if (key == Keys.Tab)
            {
                return this.ProcessEnterKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
