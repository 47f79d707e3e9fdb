/*
 * Presents the Crystal Reports layout embedded as Factor5.rpt as the typed class Factor5, with
 * CachedFactor5 implementing ICachedReport so a report cache can create and keep copies. The cache
 * reads the constant policy properties and calls CreateReport for every new document. Factor5
 * names its embedded resource for the ReportClass base and exposes sections 0 to 4 by index. Every
 * setter has an empty body, so each getter always returns its fixed value.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
namespace Telbelio.Classes.Db.Print{
    /// <summary>
    /// Only the designer reads this attribute, to draw a toolbox icon from a resource beside
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFactor5 : Component, ICachedReport
    {
        public CachedFactor5()
        {
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The empty setter discards any assignment, so the cache always sees true.
            set
            {
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the common default from CachedReportConstants.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        public virtual ReportDocument CreateReport()
        {
            // A new Factor5 is built on every call, and the component keeps no reference to it.
            Factor5 factor5 = new Factor5();
            // Sharing Site puts the report in this component's container, and it is null when the
            // component is unsited.
            factor5.Site = this.Site;
            return factor5;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key never depends on the request, and null is returned on every call.
            string str = null;
            return str;
        }
    }
    public class Factor5 : ReportClass
    {
        public Factor5()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "Factor5.rpt";
            }
            set
            {
            }
        }
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public override string FullResourceName
        {
            get
            {
                // This must match the manifest name of the embedded Factor5.rpt, or the base class
                // cannot load the layout.
                return "Telbelio.Classes.Db.Print.Factor5.rpt";
            }
            set
            {
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // Access is by position, so this assumes at least five sections in a fixed order.
                return ReportDefinition.Sections[0];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
}
