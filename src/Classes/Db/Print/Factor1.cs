/*
 * Binds the Crystal Reports layout embedded as Factor1.rpt to a typed report class, Factor1, and
 * pairs it with CachedFactor1, which a report cache drives through ICachedReport. The cache reads
 * CachedFactor1's constant policy properties and calls CreateReport whenever it needs a fresh
 * document. Factor1 names the resource that its ReportClass base loads, and it returns the first
 * five sections of the loaded definition by position. Neither class keeps fields, and every
 * property setter discards the value it is given.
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
    /// The toolbox icon comes from a bitmap resource stored next to the ExportOptions type, so it
    /// affects only how the component looks in the designer.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedFactor1 :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public CachedFactor1()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is fixed at true, so the cache may keep Factor1 documents built by
                // CreateReport and reuse them.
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
                // Every cached copy expires after the shared default in CachedReportConstants, so
                // changing that constant changes this report too.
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
            // A new instance is built on each call, so two callers never share one document
            // through this factory.
            Factor1 o = new Factor1();
            // Copying Site puts the new report in the same container as this component. If the
            // component is not sited, this copies null.
            o.Site = this.Site;
            return o;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is never read and the key is always null, so this report adds nothing of
            // its own to the cache key.
            string key = null;
            return (key);
        }
    }
    public class Factor1 : ReportClass
    {
        public Factor1()
        { }

        public override string ResourceName
        {
            get
            {
                return "Factor1.rpt";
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
                // The base class finds the layout by this manifest name. It must equal the
                // namespace plus the file name of the embedded .rpt, so renaming or moving the
                // file without updating this string stops the report from loading.
                return "Telbelio.Classes.Db.Print.Factor1.rpt"; 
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
                // Sections are fetched by position, so this assumes the layout has at least five
                // sections in a fixed order. Reordering them in the designer changes what each
                // property returns.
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
                // Index 4 is the last section exposed here. Any further sections can be reached
                // only through ReportDefinition.Sections.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
