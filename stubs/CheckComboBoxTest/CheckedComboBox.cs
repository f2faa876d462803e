// Stand-in for CheckComboBoxTest.CheckedComboBox: a combo box whose drop-down is a check list of its
// Items (shown in a small borderless popup form); its Text is the checked items joined by
// ValueSeparator, and ItemCheck is raised before an item's state changes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CheckComboBoxTest
{
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox list = new CheckedListBox();
        private Form popup;

        public event ItemCheckEventHandler ItemCheck;

        public CheckedComboBox()
        {
            ValueSeparator = ", ";
            list.BorderStyle = BorderStyle.FixedSingle;
            list.IntegralHeight = false;
            list.Dock = DockStyle.Fill;
            list.ItemCheck += List_ItemCheck;
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) popup.Hide(); };
        }

        public string ValueSeparator { get; set; }

        public bool CheckOnClick
        {
            get { return list.CheckOnClick; }
            set { list.CheckOnClick = value; }
        }

        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get { SyncItems(); return list.CheckedItems; }
        }

        public void SetItemChecked(int index, bool value)
        {
            SyncItems();
            list.SetItemChecked(index, value);
        }

        /// <summary>Makes the check list hold the combo's Items, keeping the checks of items still there.</summary>
        private void SyncItems()
        {
            bool same = list.Items.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++) same = ReferenceEquals(list.Items[i], Items[i]);
            if (same) return;
            HashSet<object> checkedNow = new HashSet<object>();
            foreach (object o in list.CheckedItems) checkedNow.Add(o);
            list.ItemCheck -= List_ItemCheck;
            list.Items.Clear();
            foreach (object o in Items) list.Items.Add(o, checkedNow.Contains(o));
            list.ItemCheck += List_ItemCheck;
            ShowChecked(-1, CheckState.Unchecked);
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (ItemCheck != null) ItemCheck(this, e);
            ShowChecked(e.Index, e.NewValue);
        }

        /// <summary>Sets Text to the checked items, counting the change about to be made to item pending.</summary>
        private void ShowChecked(int pending, CheckState newValue)
        {
            List<string> texts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                bool on = i == pending ? newValue != CheckState.Unchecked : list.GetItemChecked(i);
                if (on) texts.Add(list.GetItemText(list.Items[i]));
            }
            Text = string.Join(ValueSeparator, texts);
        }

        // The combo's own list is closed at once and the check list is shown in its place.
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke((MethodInvoker)delegate
            {
                DroppedDown = false;
                ShowPopup();
            });
        }

        private void ShowPopup()
        {
            SyncItems();
            if (popup == null)
            {
                popup = new Form();
                popup.FormBorderStyle = FormBorderStyle.None;
                popup.ShowInTaskbar = false;
                popup.StartPosition = FormStartPosition.Manual;
                popup.Controls.Add(list);
                popup.Deactivate += (s, e) => popup.Hide();
            }
            list.Font = Font;
            int rows = Math.Max(1, Math.Min(list.Items.Count, 12));
            popup.Size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 6);
            popup.Location = PointToScreen(new Point(0, Height));
            if (!popup.Visible) popup.Show(TopLevelControl as Form);
            popup.Activate();
            list.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (popup != null) popup.Dispose();
                list.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
