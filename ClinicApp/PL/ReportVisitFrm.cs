/*
 * Fills the visit report's parameters with the clinic's doctor and address settings and with
 * fields of the patient Pat and the visit Vis, then hands the report to the inherited _report
 * field before the base form's load runs. Any failure while filling is shown through
 * BL.MyTools.ShowError rather than thrown.
 */
using System;
using ClinicApp.DBC;
using ClinicApp.PL.Reports.CrystalReport;
using DAL;

namespace ClinicApp.PL
{
    /// <summary>The visit report (VisitReportEnCR) of Vis and Pat, shown in the report preview.</summary>
    public class ReportVisitFrm : CRReportView
    {
        /// <summary>
        /// Vis and Pat must both be set before the form loads, since OnLoad reads them without null
        /// checks.
        /// </summary>
        public Visit Vis;
        public Patient Pat;

        protected override void OnLoad(EventArgs e)
        {
            // If either field is null, the exception is raised inside this try, shown to the user,
            // and _report is left unassigned.
            try
            {
                VisitReportEnCR rpt = new VisitReportEnCR();
                rpt.SetParameterValue("DoctorInof_param", System_Varibles._DOCTOR_NAME);
                rpt.SetParameterValue("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
                rpt.SetParameterValue("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
                rpt.SetParameterValue("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);
                rpt.SetParameterValue("patID", Pat.ID.ToString());
                rpt.SetParameterValue("patName", Pat.FullName);
                rpt.SetParameterValue("patBlood", Pat.Blood);
                // The comparison is exact and case-sensitive, so every culture other than "en"
                // (even "EN") gets the Arabic labels. A current smoker wins over a former one, and
                // a patient who is neither gets an empty string.
                if (System_Varibles._CULTURE == "en")
                    rpt.SetParameterValue("patIssmoke", Pat.IsSomke ? "Smoker" : Pat.PreSmoke ? "PreSmoker" : "");
                else
                    rpt.SetParameterValue("patIssmoke", Pat.IsSomke ? "مدخن" : Pat.PreSmoke ? "مدخن سابق" : "");
                rpt.SetParameterValue("patSensitive", Pat.Sensitive);
                rpt.SetParameterValue("patoldDis", Pat.OldDis);
                rpt.SetParameterValue("patfamilyDis", Pat.FamilyDis);
                rpt.SetParameterValue("patPreStatus", Pat.Prestatus);
                rpt.SetParameterValue("patPreSurgery", Pat.PreSurgery);
                rpt.SetParameterValue("visID", Vis.VID.ToString());
                rpt.SetParameterValue("visDate", Vis.VDate.ToShortDateString());
                rpt.SetParameterValue("visOffers", Vis.Offers);
                rpt.SetParameterValue("visStory", Vis.Story);
                rpt.SetParameterValue("visDiagnosis", Vis.Diagnosis);
                rpt.SetParameterValue("visTreatment", Vis.Treatment);
                rpt.SetParameterValue("visNotes", Vis.Notes);
                // This runs only after every parameter has been set, so a failure partway through
                // leaves _report as it was.
                _report = rpt;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            // This runs whether or not filling the report failed.
            base.OnLoad(e);
        }
    }
}
