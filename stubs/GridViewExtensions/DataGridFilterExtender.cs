// Stand-in for GridViewExtensions.DataGridFilterExtender: puts a row of filter boxes over the attached
// DataGridView, one per visible bound column (a text box, or a drop-down of the column's distinct
// values when the factory's CreateDistinctGridFilters is set), and filters the grid's bound
// DataTable / DataView / BindingSource by RowFilter as the user types or picks. A grid bound to a
// BindingSource is bound afresh when that BindingSource's DataSource changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GridViewExtensions.GridFilterFactories;

namespace GridViewExtensions
{
    public class DataGridFilterExtender : Component
    {
        private readonly DefaultGridFilterFactory filterFactory = new DefaultGridFilterFactory();
        private readonly Dictionary<DataGridViewColumn, Control> boxes = new Dictionary<DataGridViewColumn, Control>();
        private DataGridView grid;
        private BindingSource hookedSource;
        private Panel panel;
        private DataView view;
        private string signature;
        private bool filling;
        private bool resetting;

        public DataGridFilterExtender()
        {
            filterFactory.Changed += (s, e) => Rebuild(true);
        }

        public DataGridFilterExtender(IContainer container) : this()
        {
            container.Add(this);
        }

        public DefaultGridFilterFactory FilterFactory
        {
            get { return filterFactory; }
        }

        // There is one kind of factory, so the value is only kept.
        public GridFilterFactoryType FilterFactoryType { get; set; }

        /// <summary>The grid that gets the filter boxes.</summary>
        public DataGridView DataGridView
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                if (grid != null) Hook(grid, false);
                grid = value;
                signature = null;
                if (grid != null) Hook(grid, true);
                HookSource();
                Rebuild(true);
            }
        }

        /// <summary>Attaches the grid and says whether its boxes are drop-downs of distinct values.</summary>
        public void SetDistinctColumnFilter(DataGridView dataGridView, bool distinct)
        {
            DataGridView = dataGridView;
            filterFactory.CreateDistinctGridFilters = distinct;
        }

        private void Hook(DataGridView g, bool on)
        {
            if (on)
            {
                g.ParentChanged += Grid_Changed;
                g.HandleCreated += Grid_Changed;
                g.DataSourceChanged += Grid_Changed;
                g.DataBindingComplete += Grid_Changed;
                g.ColumnAdded += Grid_Changed;
                g.ColumnRemoved += Grid_Changed;
                g.ColumnWidthChanged += Grid_Moved;
                g.ColumnStateChanged += Grid_Moved;
                g.ColumnDisplayIndexChanged += Grid_Moved;
                g.RowHeadersWidthChanged += Grid_Moved;
                g.Scroll += Grid_Moved;
                g.LocationChanged += Grid_Moved;
                g.SizeChanged += Grid_Moved;
                g.VisibleChanged += Grid_VisibleChanged;
            }
            else
            {
                g.ParentChanged -= Grid_Changed;
                g.HandleCreated -= Grid_Changed;
                g.DataSourceChanged -= Grid_Changed;
                g.DataBindingComplete -= Grid_Changed;
                g.ColumnAdded -= Grid_Changed;
                g.ColumnRemoved -= Grid_Changed;
                g.ColumnWidthChanged -= Grid_Moved;
                g.ColumnStateChanged -= Grid_Moved;
                g.ColumnDisplayIndexChanged -= Grid_Moved;
                g.RowHeadersWidthChanged -= Grid_Moved;
                g.Scroll -= Grid_Moved;
                g.LocationChanged -= Grid_Moved;
                g.SizeChanged -= Grid_Moved;
                g.VisibleChanged -= Grid_VisibleChanged;
            }
        }

        private void Grid_Changed(object sender, EventArgs e)
        {
            if (resetting) return;
            HookSource();
            Rebuild(false);
        }

        /// <summary>Follows the BindingSource the grid is bound to from the moment it is set, window or not.</summary>
        private void HookSource()
        {
            BindingSource bs = grid == null ? null : grid.DataSource as BindingSource;
            if (bs == hookedSource) return;
            if (hookedSource != null) hookedSource.DataSourceChanged -= Source_DataSourceChanged;
            hookedSource = bs;
            if (hookedSource != null) hookedSource.DataSourceChanged += Source_DataSourceChanged;
        }

        private void Source_DataSourceChanged(object sender, EventArgs e)
        {
            // Mono's grid keeps its old columns and rows when its BindingSource's DataSource changes, so it is bound afresh.
            resetting = true;
            try
            {
                grid.DataSource = null;
                grid.DataSource = hookedSource;
            }
            finally
            {
                resetting = false;
            }
            Rebuild(false);
        }

        private void Grid_Moved(object sender, EventArgs e)
        {
            PlaceBoxes();
        }

        private void Grid_VisibleChanged(object sender, EventArgs e)
        {
            if (panel != null && grid.Parent != null && grid.Parent.Visible) panel.Visible = grid.Visible;
        }

        /// <summary>The filterable view behind the grid's DataSource, or null.</summary>
        private DataView FindView()
        {
            object source = grid.DataSource;
            BindingSource bs = source as BindingSource;
            if (bs != null) return bs.List as DataView;
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            return source as DataView;
        }

        /// <summary>
        /// Makes new boxes when the bound table, the columns or the factory changed; otherwise only
        /// places them. Nothing is made before the grid has its window, so the designer has set its
        /// bounds and its parent by then.
        /// </summary>
        private void Rebuild(bool force)
        {
            if (grid == null || grid.Parent == null || !grid.IsHandleCreated) return;
            view = FindView();
            DataTable table = view == null ? null : view.Table;
            StringBuilder sig = new StringBuilder(table == null ? "-" : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(table).ToString());
            foreach (DataGridViewColumn col in grid.Columns) sig.Append('|').Append(col.Name).Append('=').Append(col.DataPropertyName);
            if (!force && panel != null && sig.ToString() == signature)
            {
                PlaceBoxes();
                return;
            }
            signature = sig.ToString();
            EnsurePanel();
            foreach (Control box in boxes.Values) box.Dispose();
            boxes.Clear();
            if (table != null)
            {
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (string.IsNullOrEmpty(col.DataPropertyName) || !table.Columns.Contains(col.DataPropertyName)) continue;
                    Control box = filterFactory.CreateDistinctGridFilters ? (Control)NewComboBox(col) : NewTextBox();
                    box.Font = grid.Font;
                    box.Visible = false;
                    boxes[col] = box;
                    panel.Controls.Add(box);
                }
            }
            ApplyFilter();
            PlaceBoxes();
        }

        private TextBox NewTextBox()
        {
            TextBox box = new TextBox();
            box.TextChanged += (s, e) => ApplyFilter();
            return box;
        }

        private ComboBox NewComboBox(DataGridViewColumn col)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDown;
            box.DropDown += (s, e) => FillDistinct(box, col);
            box.SelectedIndexChanged += (s, e) => ApplyFilter();
            box.TextChanged += (s, e) => ApplyFilter();
            return box;
        }

        /// <summary>Lists the column's distinct values from all the table's rows, a blank first to clear the filter.</summary>
        private void FillDistinct(ComboBox box, DataGridViewColumn col)
        {
            if (view == null || !view.Table.Columns.Contains(col.DataPropertyName)) return;
            DataColumn dc = view.Table.Columns[col.DataPropertyName];
            List<object> values = view.Table.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted && !r.IsNull(dc))
                .Select(r => r[dc]).Distinct().OrderBy(v => v, Comparer<object>.Default).ToList();
            string text = box.Text;
            filling = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                box.Items.Add(new FilterValue(null, string.Empty));
                foreach (object v in values) box.Items.Add(new FilterValue(v, FormatValue(v, col)));
                box.EndUpdate();
                box.Text = text;
            }
            finally
            {
                filling = false;
            }
        }

        private static string FormatValue(object value, DataGridViewColumn col)
        {
            string format = col.DefaultCellStyle.Format;
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(format)) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Sets the view's RowFilter from the boxes: a picked value matches exactly, typed text matches anywhere.</summary>
        private void ApplyFilter()
        {
            if (filling || view == null) return;
            List<string> parts = new List<string>();
            foreach (KeyValuePair<DataGridViewColumn, Control> pair in boxes)
            {
                string text = pair.Value.Text;
                if (text.Length == 0 || !view.Table.Columns.Contains(pair.Key.DataPropertyName)) continue;
                DataColumn dc = view.Table.Columns[pair.Key.DataPropertyName];
                string name = "[" + dc.ColumnName.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
                ComboBox combo = pair.Value as ComboBox;
                FilterValue picked = combo == null ? null : combo.SelectedItem as FilterValue;
                if (picked != null && picked.Value != null && picked.Text == text)
                    parts.Add(Equal(name, picked.Value));
                else if (dc.DataType == typeof(string))
                    parts.Add(name + " LIKE '*" + EscapeLike(text) + "*'");
                else
                    parts.Add("CONVERT(" + name + ", 'System.String') LIKE '*" + EscapeLike(text) + "*'");
            }
            string filter = string.Join(" AND ", parts);
            if (view.RowFilter == filter) return;
            try
            {
                view.RowFilter = filter;
            }
            catch (EvaluateException)
            {
            }
            catch (SyntaxErrorException)
            {
            }
        }

        private static string Equal(string name, object value)
        {
            if (value is string) return name + " = '" + ((string)value).Replace("'", "''") + "'";
            if (value is bool) return name + " = " + ((bool)value ? "true" : "false");
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return name + " >= #" + DateLiteral(d) + "# AND " + name + " < #" + DateLiteral(d.AddSeconds(1)) + "#";
            }
            if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal)
                return name + " = " + Convert.ToString(value, CultureInfo.InvariantCulture);
            return "CONVERT(" + name + ", 'System.String') = '" + value.ToString().Replace("'", "''") + "'";
        }

        private static string DateLiteral(DateTime d)
        {
            return d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static string EscapeLike(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Makes the filter row: docked above a docked grid, or in the top strip of an undocked grid's bounds.</summary>
        private void EnsurePanel()
        {
            if (panel != null) return;
            int height;
            using (TextBox t = new TextBox { Font = grid.Font })
            using (ComboBox c = new ComboBox { Font = grid.Font })
                height = Math.Max(filterFactory.TextBoxHeight, Math.Max(t.PreferredHeight, c.PreferredHeight)) + 2;
            panel = new Panel { Height = height };
            Control parent = grid.Parent;
            if (grid.Dock == DockStyle.None)
            {
                panel.SetBounds(grid.Left, grid.Top, grid.Width, height);
                grid.SetBounds(grid.Left, grid.Top + height, grid.Width, Math.Max(grid.Height - height, 0));
                parent.Controls.Add(panel);
                panel.BringToFront();
            }
            else
            {
                // Docking runs from the back of the z-order, so the panel goes just behind the grid.
                panel.Dock = DockStyle.Top;
                parent.Controls.Add(panel);
                parent.Controls.SetChildIndex(panel, parent.Controls.GetChildIndex(grid) + 1);
            }
        }

        /// <summary>Puts each box over its column, following widths, order, scrolling and the grid's bounds.</summary>
        private void PlaceBoxes()
        {
            if (panel == null || grid == null) return;
            if (grid.Dock == DockStyle.None) panel.SetBounds(grid.Left, grid.Top - panel.Height, grid.Width, panel.Height);
            int border = grid.BorderStyle == BorderStyle.None ? 0 : grid.BorderStyle == BorderStyle.Fixed3D ? 2 : 1;
            int offset = grid.Left - panel.Left + border;
            int minX = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            int maxX = grid.Width - 2 * border;
            int x = minX - grid.HorizontalScrollingOffset;
            foreach (DataGridViewColumn col in grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                Control box;
                boxes.TryGetValue(col, out box);
                if (!col.Visible)
                {
                    if (box != null) box.Visible = false;
                    continue;
                }
                int left = x, right = x + col.Width;
                x = right;
                if (box == null) continue;
                left = Math.Max(left, minX);
                right = Math.Min(right, maxX);
                if (right - left < 8)
                {
                    box.Visible = false;
                    continue;
                }
                box.SetBounds(offset + left, 1, right - left, panel.Height - 2);
                box.Visible = true;
            }
        }

        /// <summary>A distinct value in a drop-down, shown as the grid shows it.</summary>
        private class FilterValue
        {
            public readonly object Value;
            public readonly string Text;

            public FilterValue(object value, string text)
            {
                Value = value;
                Text = text;
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
