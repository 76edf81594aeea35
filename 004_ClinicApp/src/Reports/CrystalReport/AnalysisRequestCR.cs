/*
 * Crystal report class for the AnalysisRequestCR.rpt layout: the ReportClass base reads the name
 * properties below to find that layout, and CRReportView can preview an instance through its
 * _report field.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL.Reports.CrystalReport
{


    public class AnalysisRequestCR : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public AnalysisRequestCR()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "AnalysisRequestCR.rpt";
            }
            // Assignments are ignored, so the name stays fixed.
            set
            {
                // do nothing
            }
        }
        public override bool NewGenerator
        {

            get { return true; }
            set
            {
                // do nothing
            }
        }
        public override string FullResourceName
        {
            get
            {
                // Must stay equal to the namespace-qualified resource name of the layout file; a
                // rename needs it changed.
                return "ClinicApp.PL.Reports.CrystalReport.AnalysisRequestCR.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
