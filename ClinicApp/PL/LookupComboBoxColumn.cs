using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>
    /// A grid combo-box column bound to a DataTable (DataSource, ValueMember, DisplayMember) whose cells show the
    /// display text of their value and store the value of the text picked. Mono's own combo-box cell shows the raw
    /// value and stores the picked text, which the forms then fail to read as a number.
    /// </summary>
    public class LookupComboBoxColumn : DataGridViewComboBoxColumn
    {
        public LookupComboBoxColumn()
        {
            CellTemplate = new LookupComboBoxCell();
        }
    }

    public class LookupComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>The row of the column's table whose member holds the given value (compared as text), or null.</summary>
        private DataRow Find(string member, object value)
        {
            DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
            DataTable table = column == null ? null : column.DataSource as DataTable;
            if (table == null || value == null || string.IsNullOrEmpty(member) || !table.Columns.Contains(member))
                return null;
            foreach (DataRow row in table.Rows)
                if (row[member].ToString() == value.ToString())
                    return row;
            return null;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)OwningColumn;
            DataRow row = Find(column.ValueMember, value);
            return row != null ? row[column.DisplayMember].ToString()
                : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)OwningColumn;
            DataRowView picked = formattedValue as DataRowView;
            DataRow row = picked != null ? picked.Row : Find(column.DisplayMember, formattedValue);
            return row != null ? row[column.ValueMember]
                : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
