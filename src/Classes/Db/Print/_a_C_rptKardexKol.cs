/*
 * Exposes the Crystal Reports layout embedded as _a_C_rptKardexKol.rpt as the typed class
 * _a_C_rptKardexKol, with Cached_a_C_rptKardexKol implementing ICachedReport so a report cache can
 * create and keep copies of it. The cache reads the constant policy properties and asks
 * CreateReport for each new document. The report class points its ReportClass base at the embedded
 * resource and returns sections 0 to 4 of the loaded definition by position. Setters on every
 * overridden property throw their values away.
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
    /// The icon attribute only tells the designer which bitmap next to ExportOptions to show in the
    /// toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cached_a_C_rptKardexKol :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public Cached_a_C_rptKardexKol()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is fixed at true, so the cache may hold these documents and reuse them.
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
                // This is fixed at false, and since the setter ignores assignments, callers cannot
                // turn it on.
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
                // The shared default in CachedReportConstants decides when cached copies expire.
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
            // A new report object is built on every call, so cached copies are independent of
            // later ones.
            _a_C_rptKardexKol oLocal = new _a_C_rptKardexKol();
            // The report takes this component's Site and container, and it is null when the
            // component is not sited.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request plays no part, and the returned key is always null.
            string key = null;
            return (key);
        }
    }
    public class _a_C_rptKardexKol : ReportClass
    {
        public _a_C_rptKardexKol()
        { }

        public override string ResourceName
        {
            get
            {
                return "_a_C_rptKardexKol.rpt";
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
                // The base class finds the layout by this exact manifest name. The namespace, the
                // underscore prefix and the file name all have to match the embedded resource.
                return "Telbelio.Classes.Db.Print._a_C_rptKardexKol.rpt"; 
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
                // Index 1 is the second section. Adding or removing sections in the layout shifts
                // which section this returns.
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
                // Index 4 is the highest position used. A layout with fewer than five sections
                // cannot satisfy this property.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
