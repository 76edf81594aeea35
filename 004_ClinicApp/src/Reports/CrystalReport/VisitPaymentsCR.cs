/*
 * Wraps the embedded VisitPaymentsCR.rpt layout as a typed Crystal Reports document. The base
 * ReportClass locates the layout through the resource names overridden here. The typed properties
 * then expose its five sections and eleven parameter fields, covering doctor, patient, visit,
 * payment, discount, total, address, contact and insurance data. Every accessor reads a fixed
 * position, so the properties stay correct only while the .rpt keeps the same order of sections
 * and parameters.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ClinicApp.PL.Reports.CrystalReport
{


    /// <summary>
    /// Inherits from ReportClass, which loads the report layout from the embedded resource named by
    /// the overrides below.
    /// </summary>
    public class VisitPaymentsCR : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public VisitPaymentsCR()
        {
        }
        /// <summary>
        /// Short file name of the embedded layout. The setter discards assigned values, so the name
        /// cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "VisitPaymentsCR.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Fixed at true. Assignments are ignored, like the resource-name setters.
        /// </summary>
        public override bool NewGenerator
        {

            get { return true; }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Must equal the manifest resource name of the embedded .rpt, which is built from its
        /// namespace path and file name. If the file is renamed or moved without updating this
        /// string, the layout can no longer be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ClinicApp.PL.Reports.CrystalReport.VisitPaymentsCR.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections are returned purely by position: Section1 to Section5 read indexes 0 to 4.
        /// Adding or reordering sections in the designer shifts what each property returns, without
        /// any compile-time error.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Parameter properties also index ParameterFields by position, from 0 for DoctorInof to 10
        /// for VisitInsurance. If the layout's parameter order changes, a value set through one
        /// property lands in another field; for example, a discount could end up printed as the
        /// total.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DoctorInof_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DoctorQual_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PatientName_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VisitId_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visitSlice_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VisitPaymentAmount_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Discount_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Total_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AddressInfo_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactInfo_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        /// <summary>
        /// Index 10 is the highest one read. The layout must therefore declare at least eleven
        /// parameters for every property here to resolve.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_VisitInsurance
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
    }
}
