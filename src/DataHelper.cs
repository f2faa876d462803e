using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace TELSATOR
{
    /// <summary>
    /// Shared helpers of the forms: error messages, clearing of entry forms and conversion of
    /// service result lists into DataTables for the grids and reports.
    /// </summary>
    public static class DataHelper
    {
        #region Messages

        /// <summary>
        /// Generic notice after a service fault that is not a permission fault. The details are
        /// already in the log file.
        /// </summary>
        public static void LogInternalError()
        {
            MessageBox.Show("An internal error has occurred. The details are logged. Please contact your administrator.", "Internal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowAccessDeniedErrorMessage()
        {
            MessageBox.Show("Access denied. Your session is not valid or has expired. Please login again.", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowErrorMessage()
        {
            MessageBox.Show("An error has occurred. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Message shown when a search or report query fails.
        /// </summary>
        /// <param name="key">Which query failed</param>
        public static void SpExecution(string key)
        {
            string msg;
            switch (key)
            {
                case "Invoice": msg = "Unable to load the invoice details."; break;
                case "ProformaInvoice": msg = "Unable to load the proforma invoice details."; break;
                case "OutStandingDetailed": msg = "Unable to generate the detailed outstanding statement."; break;
                case "OutStandingSummarized": msg = "Unable to generate the summarized outstanding statement."; break;
                case "StatementAccount": msg = "Unable to generate the statement of account."; break;
                case "PaymentCreditor": msg = "Unable to load the creditor details for this payment."; break;
                case "PaymentDebtor": msg = "Unable to load the debtor details for this payment."; break;
                default: msg = "Unable to load the details."; break;
            }
            MessageBox.Show(msg, "Query Execution Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Empties the text boxes, unchecks the check boxes and deselects the combo boxes of a
        /// form and of all its child controls.
        /// </summary>
        public static void ClearSpace(Control form)
        {
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is TextBoxBase)
                    ((TextBoxBase)ctrl).Clear();
                else if (ctrl is CheckBox)
                    ((CheckBox)ctrl).Checked = false;
                else if (ctrl is ComboBox)
                    ((ComboBox)ctrl).SelectedIndex = -1;
                ClearSpace(ctrl);
            }
        }

        /// <summary>
        /// Puts the picker's edit field back on its first part by setting its format again.
        /// The value is left alone.
        /// </summary>
        public static void ResetDatePicker(object picker)
        {
            DateTimePicker dtp = (DateTimePicker)picker;
            string format = dtp.CustomFormat;
            dtp.CustomFormat = " ";
            dtp.CustomFormat = format;
        }

        public static void DisposeShapeContainer(Control shapeContainer)
        {
            shapeContainer.Dispose();
        }

        /// <summary>
        /// Binds the grid to its BindingSource afresh after the source's data changed: Mono's grid
        /// rebuilds its columns and rows only when its DataSource is set (a Mono mend).
        /// </summary>
        public static void Rebind(DataGridView grid, BindingSource source)
        {
            grid.DataSource = null;
            grid.DataSource = source;
        }

        #endregion

        #region DataTable

        /// <summary>
        /// One column per public property of T, in declaration order, named as the property.
        /// A null list gives a table with no rows.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> items)
        {
            PropertyInfo[] props = typeof(T).GetProperties();
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo prop in props)
                table.Columns.Add(prop.Name, ColumnType(prop));
            AddRows(table, props, items);
            return table;
        }

        /// <summary>
        /// The properties named in cols first, in that order, then all other public properties
        /// in declaration order. Column names show '_' as a space; names in cols match with
        /// either '_' or a space and in any case.
        /// </summary>
        public static DataTable ToUnSortedDataTable<T>(string[] cols, IList<T> items)
        {
            List<PropertyInfo> props = new List<PropertyInfo>();
            PropertyInfo[] all = typeof(T).GetProperties();
            foreach (string col in cols)
            {
                PropertyInfo prop = Array.Find(all, p => ColumnName(p.Name).Equals(ColumnName(col).Trim(), StringComparison.OrdinalIgnoreCase));
                if (prop != null && !props.Contains(prop))
                    props.Add(prop);
            }
            foreach (PropertyInfo prop in all)
            {
                if (!props.Contains(prop))
                    props.Add(prop);
            }

            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo prop in props)
                table.Columns.Add(ColumnName(prop.Name), ColumnType(prop));
            AddRows(table, props.ToArray(), items);
            return table;
        }

        public static DataTable ToSortedDataTable<T>(string[] cols, IList<T> items)
        {
            return ToUnSortedDataTable(cols, items);
        }

        private static string ColumnName(string name)
        {
            return name.Replace('_', ' ');
        }

        private static Type ColumnType(PropertyInfo prop)
        {
            return Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
        }

        private static void AddRows<T>(DataTable table, PropertyInfo[] props, IList<T> items)
        {
            if (items == null)
                return;
            foreach (T item in items)
            {
                object[] values = new object[props.Length];
                for (int i = 0; i < props.Length; i++)
                    values[i] = props[i].GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(values);
            }
        }

        #endregion
    }
}
