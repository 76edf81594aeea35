/*
 * Static helpers shared by the forms and data classes, with no state of their own beyond the
 * DateFormats table; they read System_Varibles for the culture, the grid colours and the row
 * height. GetDateTime and GetDate share TryParse, so every date written into SQL goes through the
 * same order of formats. The grid methods all go through Style, and the Enter helpers pass focus
 * on through the form's tab order.
 */
using DAL;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BL
{
    /// <summary>
    /// Common helpers of the forms and data classes: messages, the date text pasted into SQL, grid styles, Enter = Tab.
    /// </summary>
    public static class MyTools
    {
        /// <summary>
        /// Each pattern is read with the invariant culture and tried before any culture-dependent
        /// parse, so a text such as "yyyy/MM/dd 02:15:00 PM" matches the tt pattern and becomes
        /// 14:15:00.
        /// </summary>
        private static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy/MM/dd hh:mm:ss tt", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd" };

        #region -------------------------- messages --------------------------

        public static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void OkMessage(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ErrorMessage(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void WaitPleaseMsg()
        {
            MessageBox.Show(System_Varibles._CULTURE == "ar" ? "يرجى الانتظار حتى انتهاء العملية" : "Please wait until the operation ends");
        }

        #endregion

        #region -------------------------- dates in SQL --------------------------

        /// <summary>Date and time as SQL text, whatever the culture that wrote it: yyyy-MM-dd HH:mm:ss.</summary>
        public static string GetDateTime(string dateText)
        {
            DateTime date;
            // No quotes are added here, so the caller must quote the result; text that no format
            // fits comes back unchanged.
            return TryParse(dateText, out date) ? date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : dateText;
        }

        /// <summary>A quoted SQL date literal: 'yyyy-MM-dd'.</summary>
        public static string GetDate(string dateText)
        {
            DateTime date;
            // Unparsed text has its single quotes doubled so the literal stays one SQL string;
            // null gives ''.
            return "'" + (TryParse(dateText, out date) ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : (dateText ?? "").Replace("'", "''")) + "'";
        }

        /// <summary>
        /// Null becomes empty and the text is trimmed; then come the exact formats, then the
        /// current culture (its day/month order), then the invariant culture. Empty text fails all
        /// three, so callers fall back to the raw text.
        /// </summary>
        private static bool TryParse(string text, out DateTime date)
        {
            text = (text ?? "").Trim();
            return DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        #endregion

        #region -------------------------- keyboard --------------------------

        /// <summary>Enter moves to the next control.</summary>
        public static void KeyPressEnter(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled keeps Enter from reaching the control. The key is still
            // swallowed when the control is on no form; SelectNextControl wraps from the last tab
            // stop to the first.
            if (e.KeyChar == (char)Keys.Enter && sender is Control)
            {
                e.Handled = true;
                Control c = (Control)sender;
                Form f = c.FindForm();
                if (f != null)
                    f.SelectNextControl(c, true, true, true, true);
            }
        }

        /// <summary>As KeyPressEnter; the control takes the colour, and with numbersOnly only digits and one decimal point are let in.</summary>
        public static void KeyPressEnter(object sender, KeyPressEventArgs e, Color color, bool numbersOnly)
        {
            // The colour is set on every key press, including rejected ones.
            Control c = sender as Control;
            if (c != null)
                c.BackColor = color;
            // Control characters such as Backspace and Enter pass, so Enter still reaches the
            // overload above. A '.' passes only while the text has none; when the sender is not a
            // Control, '.' always passes. A minus sign is rejected.
            if (numbersOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && (c == null || !c.Text.Contains("."))))
            {
                e.Handled = true;
                return;
            }
            KeyPressEnter(sender, e);
        }

        #endregion

        #region -------------------------- grids --------------------------

        public static void InitialGridView(DataGridView dgv)
        {
            Style(dgv, System_Varibles._ROWS_HEIGHT);
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.MultiSelect = false;
        }

        /// <summary>
        /// Same as passing 0 extra height.
        /// </summary>
        public static void InitialGridViewEditable(DataGridView dgv)
        {
            InitialGridViewEditable(dgv, 0);
        }

        /// <summary>An editable grid; extraRowHeight is added to the rows' height.</summary>
        public static void InitialGridViewEditable(DataGridView dgv, int extraRowHeight)
        {
            // For example, with _ROWS_HEIGHT 30 and extraRowHeight 5, rows are 35 high.
            Style(dgv, System_Varibles._ROWS_HEIGHT + extraRowHeight);
            dgv.ReadOnly = false;
            dgv.AllowUserToAddRows = false;
            // Unlike InitialGridView, AllowUserToDeleteRows and MultiSelect are not touched, so
            // they keep the grid's current values.
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private static void Style(DataGridView dgv, int rowHeight)
        {
            dgv.RowHeadersDefaultCellStyle.BackColor = System_Varibles._TABLE_SIDE_COLOR;
            dgv.DefaultCellStyle.BackColor = System_Varibles._TABLE_ROWS_COLOR;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = System_Varibles._TABLE_ALTERNATIVE_ROWS_COLOR;
            dgv.BackgroundColor = System_Varibles._TABLE_BACKGROUND_COLOR;
            dgv.DefaultCellStyle.SelectionBackColor = System_Varibles._TABLE_SELECTED_ROW_COLOR;
            dgv.DefaultCellStyle.SelectionForeColor = System_Varibles._TABLE_SELECTED_FONT_COLOR;
            // Without this, WinForms draws the headers with the system theme and ignores the
            // header colours set below.
            dgv.EnableHeadersVisualStyles = false;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = System_Varibles._TABLE_COLUMNS_BACK_COLOR;
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = System_Varibles._TABLE_COLUMNS_FORE_COLOR;
            // RowTemplate only shapes rows created afterwards, so rows already in the grid keep
            // their height.
            dgv.RowTemplate.Height = rowHeight;
        }

        /// <summary>True when one cell of the row holds a non-empty value.</summary>
        public static bool RowHasValues(DataGridViewRow row)
        {
            // The first non-empty cell returns true. Null, DBNull and whitespace-only values count
            // as empty, and a row with no cells gives false.
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Value != null && cell.Value != DBNull.Value && cell.Value.ToString().Trim() != "")
                    return true;
            return false;
        }

        public static void NewDGVComboBoxColumns(DataGridViewComboBoxColumn column, string name, string header, int width, int dropDownWidth)
        {
            column.Name = name;
            // The column binds to the data field with the same name as the column.
            column.DataPropertyName = name;
            column.HeaderText = header;
            column.Width = width;
            column.DropDownWidth = dropDownWidth;
            // No drop-down button is drawn while the cell is not being edited.
            column.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
        }

        #endregion
    }
}
