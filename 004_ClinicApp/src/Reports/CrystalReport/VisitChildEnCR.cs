/*
 * Crystal report class for the VisitChildEnCR.rpt layout: the ReportClass base reads the name
 * properties below to find that layout, and CRReportView can preview an instance through its
 * _report field.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL.Reports.CrystalReport
{


    public class VisitChildEnCR : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public VisitChildEnCR()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "VisitChildEnCR.rpt";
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
                // Must stay equal to the namespace-qualified resource name of the layout file.
                return "ClinicApp.PL.Reports.CrystalReport.VisitChildEnCR.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
