/*
 * Builds an untyped DataSet with three report tables, each added to Tables and also exposed
 * through a property. Columns.Add with only a name gives string columns, so every value is stored
 * as text.
 */
using System.Data;

namespace ClinicApp.PL
{
    public class ReportDataSet : DataSet
    {
        public ReportDataSet()
        {
            DataSetName = "ReportDataSet";
            visitAnalysisDataTable = NewTable("visitAnalysisDataTable", "ID", "aName", "aVal");
            analysisRequestDataTable = NewTable("analysisRequestDataTable", "ID", "aName", "notes");
            AccountingDataTable = NewTable("AccountingDataTable", "ID", "DetailID", "Amount", "Info");
        }

        public DataTable visitAnalysisDataTable { get; private set; }
        public DataTable analysisRequestDataTable { get; private set; }
        public DataTable AccountingDataTable { get; private set; }

        private DataTable NewTable(string name, params string[] columns)
        {
            // Tables.Add creates the table and registers it in this DataSet, so the property and
            // Tables refer to the same table.
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
                table.Columns.Add(column);
            return table;
        }
    }
}
