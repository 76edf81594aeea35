/*
 * Provides a cache-aware factory for the visit analysis report. Each CreateReport call builds a
 * new VisitAnalysisEnCR that shares this component's Site. The ICachedReport properties return
 * fixed values and ignore anything assigned to them.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ClinicApp.PL.Reports.CrystalReport
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVisitAnalysisEnCR : Component, ICachedReport
    {
        public CachedVisitAnalysisEnCR() { }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { set { } get { return true; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { set { } get { return false; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut { set { } get { return CachedReportConstants.DEFAULT_TIMEOUT; } }

        /// <summary>
        /// Returns a separate instance on every call. Copying Site lets the report use the same
        /// container services as this component.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            VisitAnalysisEnCR rpt = new VisitAnalysisEnCR();
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request, so no request-specific cache key is ever supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
