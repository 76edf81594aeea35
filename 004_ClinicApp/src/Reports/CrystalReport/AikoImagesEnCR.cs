/*
 * Crystal report class for the AikoImagesEnCR.rpt layout: the ReportClass base reads the name
 * properties below to find that layout, and CRReportView can preview an instance through its
 * _report field.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL.Reports.CrystalReport
{


    public class AikoImagesEnCR : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public AikoImagesEnCR()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "AikoImagesEnCR.rpt";
            }
            // Any value assigned here is dropped, so the name cannot change.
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
                return "ClinicApp.PL.Reports.CrystalReport.AikoImagesEnCR.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
