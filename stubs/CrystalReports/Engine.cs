// Stand-in for SAP Crystal Reports for .NET (CrystalDecisions.CrystalReports.Engine, .Shared, .ReportSource),
// which is not available here. A plain renderer, not the report engine: a report keeps the tables and the
// parameter values handed to it and renders them as text (no .rpt layout is read). PrintToPrinter writes that
// text to a file in the temp folder and prints the path on the console (LastPrintPath keeps it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly Database database = new Database();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();

        /// <summary>The file the last PrintToPrinter call wrote.</summary>
        public static string LastPrintPath { get; private set; }

        public Database Database { get { return database; } }
        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }

        public void SetDataSource(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                database.Tables[table.TableName].SetDataSource(table);
        }

        public void SetDataSource(DataTable dataTable)
        {
            database.Tables[dataTable.TableName].SetDataSource(dataTable);
        }

        /// <summary>
        /// This stub accepts any name and adds it as a new parameter. Crystal Reports raises an
        /// error for a parameter name the report does not define.
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            dataDefinition.ParameterFields.Set(name, val);
        }

        /// <summary>
        /// All four arguments are ignored: one text file is written whatever the copy count,
        /// collation or page range. Crystal Reports sends the requested copies and pages to the
        /// printer.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string path = Path.Combine(Path.GetTempPath(), GetType().Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
            File.WriteAllText(path, Render(), Encoding.UTF8);
            LastPrintPath = path;
            Console.WriteLine("Report " + GetType().Name + " printed to " + path);
        }

        /// <summary>The report as text: its parameters, then each table that has rows, with its rows.</summary>
        internal string Render()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().Name);
            foreach (ParameterField p in dataDefinition.ParameterFields.All)
                sb.AppendLine(p.Name + ": " + p.Value);
            foreach (Table t in database.Tables.All.Where(x => x.Data != null && x.Data.Rows.Count > 0))
            {
                sb.AppendLine();
                sb.AppendLine("[" + t.Name + "]");
                sb.AppendLine(string.Join(" | ", t.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in t.Data.Rows)
                    sb.AppendLine(string.Join(" | ", row.ItemArray.Select(v => v is byte[] ? "<" + ((byte[])v).Length + " bytes>" : Convert.ToString(v))));
            }
            return sb.ToString();
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class Database
    {
        private readonly Tables tables = new Tables();
        public Tables Tables { get { return tables; } }
    }

    public class Tables
    {
        private readonly List<Table> list = new List<Table>();
        internal IEnumerable<Table> All { get { return list; } }

        public Table this[string name]
        {
            get
            {
                Table t = list.FirstOrDefault(x => x.Name == name);
                if (t == null) list.Add(t = new Table(name));
                return t;
            }
        }
    }

    public class Table
    {
        internal Table(string name) { Name = name; }
        public string Name { get; private set; }
        internal DataTable Data { get; private set; }
        public void SetDataSource(DataTable dataTable) { Data = dataTable; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    public class Sections
    {
        private readonly List<Section> list = new List<Section>();
        public Section this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new Section("Section" + (list.Count + 1)));
                return list[index];
            }
        }
    }

    public class Section
    {
        internal Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions parameterFields = new ParameterFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get { return parameterFields; } }
    }

    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterField> list = new List<ParameterField>();
        internal IEnumerable<ParameterField> All { get { return list; } }
        public CrystalDecisions.Shared.IParameterField this[int index] { get { return list[index]; } }

        internal void Set(string name, object val)
        {
            ParameterField p = list.FirstOrDefault(x => x.Name == name);
            if (p == null) list.Add(p = new ParameterField { Name = name });
            p.Value = val;
        }
    }

    internal class ParameterField : CrystalDecisions.Shared.IParameterField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object Value { get; }
    }

    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
