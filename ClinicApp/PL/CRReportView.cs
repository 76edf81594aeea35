/*
 * Maximized form holding a docked Crystal report viewer. The culture layout is applied when the
 * form is built, and the report is attached on Load.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace ClinicApp.PL
{
    /// <summary>Print preview of a Crystal report: shows _report in the report viewer.</summary>
    public class CRReportView : Form
    {
        public ReportClass _report;
        private CrystalReportViewer crystalReportViewer1 = new CrystalReportViewer { Dock = DockStyle.Fill };

        public CRReportView()
        {
            this.Controls.Add(crystalReportViewer1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.CRReportView_Load);
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        private void CRReportView_Load(object sender, EventArgs e)
        {
            // _report is read only here, so it must be set before the form is shown; later
            // assignments do not reach the viewer.
            crystalReportViewer1.ReportSource = _report;
        }
    }
}
