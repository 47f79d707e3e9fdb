/*
 * Exposes the Crystal Reports layout embedded as Factor2.rpt as the typed report Factor2, and
 * supplies CachedFactor2 so a report cache can build and hold copies of it through ICachedReport.
 * The cache reads the constant policy properties, then calls CreateReport for each new document.
 * Factor2 tells its ReportClass base which manifest resource to load and hands out sections 0 to 4
 * of the loaded definition. No class here keeps fields, and assignments to the overridden
 * properties are discarded.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelio.Classes.Db.Print
{
    /// <summary>
    /// ToolboxBitmap only picks the designer icon, which is read from a resource beside
    /// ExportOptions. It has no effect at run time.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFactor2 :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public CachedFactor2()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is always true, which lets the cache keep Factor2 documents between
                // requests.
                return (true);
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility
            (DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return (false);
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility
            (DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout is the shared CachedReportConstants value rather than one chosen for
                // this report, so editing that constant moves it here as well.
                return (CachedReportConstants.DEFAULT_TIMEOUT);
            }
            set
            {
                // do nothing
            }
        }

        // ICachedReport methods
        public virtual ReportDocument CreateReport()
        {
            Factor2 oLocal = new Factor2();
            // The new report gets this component's Site and so joins the same container. An
            // unsited component passes on null.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is ignored, and null is returned on every call.
            string key = null;
            return (key);
        }
    }
    public class Factor2 : ReportClass
    {
        public Factor2()
        { }

        public override string ResourceName
        {
            get
            {
                return "Factor2.rpt";
            }
            set
            {
                // do nothing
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
                // do nothing
            }
        }
        public override string FullResourceName
        {
            get
            {
                // The base class looks up the layout by this manifest name, so it has to match the
                // namespace and file name of the embedded Factor2.rpt exactly.
                return "Telbelio.Classes.Db.Print.Factor2.rpt"; 
            }
            set
            {
                // do nothing
            }
        }
        // Visible properties
        [DesignerSerializationVisibility
                (DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility
                (DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                // Lookup is by index, not by section name. Inserting or deleting a section in the
                // layout shifts what Section2 and the later properties return.
                return ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility
                (DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility
                (DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility
                (DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // This is the fifth section, index 4. The layout needs at least this many sections
                // for every property here to resolve.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
