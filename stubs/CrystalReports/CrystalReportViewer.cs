// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer),
// which is not available here: it shows the report it is given as plain text (parameters, then table rows);
// its toolbar's Print button prints the report (ReportDocument.PrintToPrinter).
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White };
        private object reportSource;

        public CrystalReportViewer()
        {
            ToolStrip toolbar = new ToolStrip();
            toolbar.Items.Add("Print", null, delegate { if (reportSource is ReportDocument) ((ReportDocument)reportSource).PrintToPrinter(1, false, 0, 0); });
            Controls.Add(page);
            Controls.Add(toolbar);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        public void RefreshReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            page.Lines = report == null ? new string[0] : report.Render().Replace("\r", "").Split('\n');
        }
    }
}
