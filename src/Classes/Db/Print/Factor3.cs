/*
 * Gives typed access to the Crystal Reports layout embedded as Factor3.rpt through Factor3, with
 * CachedFactor3 acting as the ICachedReport factory that a report cache calls. The cache takes its
 * policy from CachedFactor3's properties, which never change, and asks CreateReport for a new
 * Factor3 whenever it needs one. Factor3 names the embedded resource for its ReportClass base and
 * maps Section1 to Section5 onto positions 0 to 4 of the loaded definition. Setters on all
 * overridden properties ignore their values.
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
    /// The icon attribute is read only by the designer's toolbox and plays no part when the report
    /// runs.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFactor3 :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public CachedFactor3()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // A constant true, so documents built by CreateReport may be stored and handed out
                // again by the cache.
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
                // A constant false, and since the setter ignores assignments, no caller can switch
                // it on for this report.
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
                // The cache lifetime comes from CachedReportConstants.DEFAULT_TIMEOUT, so all
                // reports returning that constant expire on the same schedule.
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
            // A fresh Factor3 is built per call, and nothing is kept in this component between
            // calls.
            Factor3 oLocal = new Factor3();
            // Passing Site on places the new report in this component's container, or leaves it
            // unsited when Site is null.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key does not depend on the request, and null is always returned.
            string key = null;
            return (key);
        }
    }
    public class Factor3 : ReportClass
    {
        public Factor3()
        { }

        public override string ResourceName
        {
            get
            {
                return "Factor3.rpt";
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
                // This string must match the manifest name of the embedded Factor3.rpt, that is,
                // the namespace followed by the file name, or the base class cannot locate the
                // layout.
                return "Telbelio.Classes.Db.Print.Factor3.rpt"; 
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
                // Sections are indexed from zero, so Section2 is index 1. This relies on the
                // layout keeping its sections in the same order.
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
                // Index 4 is the highest one used. A layout with fewer than five sections cannot
                // serve this property.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
