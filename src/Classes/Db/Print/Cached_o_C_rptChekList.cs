/*
 * Acts as the cached-report factory for _o_C_rptChekList, telling Crystal Reports it may cache the
 * report. It uses the library's default timeout and keeps database logons per report. The getters
 * return constants and the setters are empty, so assigning IsCacheable, ShareDBLogonInfo or
 * CacheTimeOut changes nothing.
 */
namespace Telbelio.Classes.Db.Print
{

    /// <summary>
    /// Uses the "report.bmp" resource from the ExportOptions assembly as its toolbox icon.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cached_o_C_rptChekList : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {

        public Cached_o_C_rptChekList()
        {
        }

        /// <summary>
        /// Kept out of the property grid and designer serialization because it only ever reports a
        /// fixed value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Mirrors the library's DEFAULT_TIMEOUT, so the cache period follows whatever that
        /// constant holds.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// A new _o_C_rptChekList is built per call and given this component's Site, so the report
        /// joins the same container.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {

            _o_C_rptChekList temp = new _o_C_rptChekList();
            temp.Site = this.Site;
            return temp;
        }

        /// <summary>
        /// The request is unused and the result is always null, so no custom key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
