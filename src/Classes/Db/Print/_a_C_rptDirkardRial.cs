/*
 * Binds the Crystal Reports layout embedded as _a_C_rptDirkardRial.rpt to the typed class
 * _a_C_rptDirkardRial, and supplies Cached_a_C_rptDirkardRial as its ICachedReport factory for a
 * report cache. The cache reads the fixed policy properties and calls CreateReport each time it
 * wants another document. The report class names the manifest resource that its ReportClass base
 * loads and exposes sections 0 to 4 by position. No fields are kept, and values assigned to the
 * overridden properties are discarded.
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
    /// The toolbox bitmap is taken from a resource beside ExportOptions and matters only at design
    /// time.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cached_a_C_rptDirkardRial :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public Cached_a_C_rptDirkardRial()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is constant true, so documents from CreateReport may be kept by the cache
                // for later requests.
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
                // The lifetime of a cached copy is the shared default from CachedReportConstants.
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
            // Every call returns a separate instance, and nothing is retained here between calls.
            _a_C_rptDirkardRial oLocal = new _a_C_rptDirkardRial();
            // Copying Site keeps the report in this component's container, and it is null when the
            // component is not sited.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null on every call, since the request is not used.
            string key = null;
            return (key);
        }
    }
    public class _a_C_rptDirkardRial : ReportClass
    {
        public _a_C_rptDirkardRial()
        { }

        public override string ResourceName
        {
            get
            {
                // The resource names repeat the class name with its leading underscore, and both
                // strings must stay identical to the embedded file's name.
                return "_a_C_rptDirkardRial.rpt";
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
                // Loading fails if this string differs from the manifest name under which
                // _a_C_rptDirkardRial.rpt is embedded, so rename both together.
                return "Telbelio.Classes.Db.Print._a_C_rptDirkardRial.rpt"; 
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
                // Sections are read by index, so this depends on the layout's section order
                // staying fixed.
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
                // The fifth section, index 4, so the layout must have at least five.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
