/*
 * Shows the analysis-request report. The caller fills analysis_dt, doctorName, labName and
 * PatientName. On Load the table feeds the report's data source, seven parameters go to the local
 * report, and it is rendered full-page in print layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DAL;

namespace ClinicApp.PL
{
    public partial class ReportAnalysisRequestFrm : Form
    {
   
        public ReportAnalysisRequestFrm()
        {
            InitializeComponent();
            // Culture is applied after InitializeComponent, so it acts on a fully built form.
            AdminTools.CommonUtilities.CultureLanguageTools cultureLang =
            new AdminTools.CommonUtilities.CultureLanguageTools();
            cultureLang.SetCurrentCulture(this);
        }

        private void ReportAnalysisRequestFrm_Load(object sender, EventArgs e)
        {
            this.analysisRequestDataTableBindingSource.DataSource = analysis_dt;
            // Four parameters come from the global System_Varibles settings and three from this
            // form's fields. Their names must match those declared in the embedded report.
            // SetParameters matches by name, so the array order does not matter.
            ReportParameter res1 = new ReportParameter("DoctorInof_param", System_Varibles._DOCTOR_NAME);
            ReportParameter res2 = new ReportParameter("ContactInfo_param", System_Varibles._DOCTOR_PHONE);
            ReportParameter res3 = new ReportParameter("AddressInfo_param", System_Varibles._CLINIC_ADDRESS);
            ReportParameter res4 = new ReportParameter("DoctorQual_param", System_Varibles._DOCTOR_QUALIFICATION);
            ReportParameter res5 = new ReportParameter("DoctorName_param", doctorName);
            ReportParameter res6 = new ReportParameter("LabName_param", labName);
            ReportParameter res7 = new ReportParameter("PatientName_param", patientName);
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { res1, res2, res3, res5, res6,res7, res4 });
            reportViewer1.ZoomMode = ZoomMode.FullPage;
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.RefreshReport();
           
        }
        /// <summary>
        /// These are read only in Load, so they must be set before the form is shown; changes made
        /// after Load are not applied.
        /// </summary>
        public DataTable analysis_dt;
        public string doctorName = "";
        public string labName = "";
        private string patientName = "";

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }      
    }
}
