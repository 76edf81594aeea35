// Stand-in for Microsoft Report Viewer (Microsoft.Reporting.WinForms), which is not available here.
// A plain renderer, not the RDLC engine: the viewer keeps the report parameters and data sources handed
// to its LocalReport and, on RefreshReport, shows them as text (parameters, then each data source's rows).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public enum DisplayMode { Normal, PrintLayout }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources { get { return dataSources; } }
        /// <summary>
        /// Only printed as the first line of the page; no report definition is loaded from it.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }
    }

    public class ReportViewer : Control
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer() { Controls.Add(page); }

        public LocalReport LocalReport { get { return localReport; } }
        /// <summary>
        /// Kept but never applied: the text page does not zoom as the Report Viewer does.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }

        /// <summary>
        /// Only stores the mode, while the Report Viewer switches to a print preview in
        /// PrintLayout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }

        public void RefreshReport()
        {
            List<string> lines = new List<string> { localReport.ReportEmbeddedResource ?? "" };
            lines.AddRange(localReport.Parameters.Select(p => p.Name + ": " + p.Value));
            foreach (ReportDataSource ds in localReport.DataSources)
            {
                lines.Add("");
                lines.Add("[" + ds.Name + "]");
                IEnumerable rows = ds.Value is DataTable ? ((DataTable)ds.Value).DefaultView : ds.Value as IEnumerable;
                if (rows == null) continue;
                foreach (object row in rows)
                    lines.Add(row is DataRowView ? string.Join(" | ", ((DataRowView)row).Row.ItemArray) : System.Convert.ToString(row));
            }
            page.Lines = lines.ToArray();
        }
    }
}
