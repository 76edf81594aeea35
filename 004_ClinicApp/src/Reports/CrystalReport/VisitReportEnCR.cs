/*
 * Wraps the embedded VisitReportEnCR.rpt layout as a typed Crystal Reports document. The base
 * class locates the layout through the resource names overridden here. Typed properties expose
 * five sections and twenty parameter fields: doctor and contact details, a pat-prefixed group and
 * a vis-prefixed group. Every getter reads one fixed position in the layout, so inserting,
 * removing or reordering anything in the .rpt silently changes what the properties point to.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ClinicApp.PL.Reports.CrystalReport
{


    /// <summary>
    /// Inherits from ReportClass, which loads the layout from the embedded resource named by the
    /// overrides below.
    /// </summary>
    public class VisitReportEnCR : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public VisitReportEnCR()
        {
        }
        /// <summary>
        /// Short file name of the embedded layout. The setter does nothing, so the value cannot be
        /// overridden at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "VisitReportEnCR.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// Always true. Any assignment is discarded.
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
        /// Must equal the manifest resource name of the embedded .rpt, which is formed from its
        /// namespace path and file name. If the file moves or is renamed while this string stays
        /// the same, the report cannot load its layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ClinicApp.PL.Reports.CrystalReport.VisitReportEnCR.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sections map directly to positions, with Section1 to Section5 at indexes 0 to 4. A
        /// section added in the designer shifts every later property.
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
        /// DoctorQual comes first at index 0 and DoctorInof second at 1, the reverse of the other
        /// two visit reports. Code copied from those reports should use these properties rather
        /// than raw indexes.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DoctorQual_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DoctorInof_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// ContactInfo is at 2 and AddressInfo at 3, ahead of the record-specific parameters.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ContactInfo_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AddressInfo_param
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Indexes 4 to 12 hold the nine pat-prefixed parameters, from patID through patPreSurgery.
        /// Indexes 13 to 19 hold the seven vis-prefixed ones. Because each getter reads one fixed
        /// index, inserting a parameter in the layout shifts every property after it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patID
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patName
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patBlood
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patIssmoke
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patSensitive
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patoldDis
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patfamilyDis
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patPreStatus
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_patPreSurgery
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        /// <summary>
        /// visID at 13 begins the vis-prefixed block that follows patPreSurgery at 12.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visID
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visOffers
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visStory
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visDiagnosis
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visTreatment
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }

        /// <summary>
        /// visNotes at 19 is the highest index read. The layout must therefore define at least
        /// twenty parameters for every property to resolve.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_visNotes
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }
    }
}
