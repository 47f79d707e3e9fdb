/*
 * Connects the Crystal Reports layout embedded as Factor4.rpt to the typed class Factor4 and
 * offers CachedFactor4 as the factory that a report cache uses through ICachedReport. The cache
 * reads the fixed policy (cacheable, no shared logon, default timeout, no custom key) and calls
 * CreateReport to obtain each new document. Factor4 supplies the resource names that its
 * ReportClass base loads from and returns sections 0 to 4 by position. Values written to the
 * overridden properties are thrown away.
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
    /// The bitmap named here is looked up in the resources of the assembly holding ExportOptions
    /// and is used only as the toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFactor4 :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public CachedFactor4()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Reports from this factory may always be cached and reused.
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
                // The shared default from CachedReportConstants is used unchanged, and the setter
                // cannot replace it.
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
            // Each call yields a separate Factor4, so documents held by the cache are never the
            // same object as one built later.
            Factor4 oLocal = new Factor4();
            // The new report inherits this component's Site, which is null when the component is
            // not sited.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is not consulted, and every call returns null.
            string sLocal = null;
            return (sLocal);
        }
    }
    public class Factor4 : ReportClass
    {
        public Factor4()
        { }

        public override string ResourceName
        {
            get
            {
                return "Factor4.rpt";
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
                // The namespace prefix and file name must stay in step with where Factor4.rpt is
                // embedded, because the base class resolves the layout by this exact string.
                return "Telbelio.Classes.Db.Print.Factor4.rpt"; 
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
                // This index is positional. If the layout's sections are reordered, Section2 and
                // the properties after it return different sections.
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
                // The fifth and last section exposed here. The layout has to contain at least five
                // sections.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
