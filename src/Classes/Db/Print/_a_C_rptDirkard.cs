/*
 * Wraps the Crystal Reports layout embedded as _a_C_rptDirkard.rpt in the typed class
 * _a_C_rptDirkard and pairs it with Cached_a_C_rptDirkard, which a report cache calls through
 * ICachedReport. The cache reads the constant policy properties and uses CreateReport whenever it
 * needs a new document. The report class tells its ReportClass base which embedded resource to
 * load and returns sections 0 to 4 of the loaded definition. No state is held, and setters on the
 * overridden properties ignore their input.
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
    /// The attribute selects a toolbox icon from resources next to ExportOptions, so it affects
    /// only the designer.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cached_a_C_rptDirkard :
        System.ComponentModel.Component, ICachedReport
    {
        // Constructor
        public Cached_a_C_rptDirkard()
        { }

        // ICachedReport properties
        [Browsable(false)]
        [DesignerSerializationVisibility
             (DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is always true, so the cache is allowed to store and reuse these reports.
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
                // This is always false, and assignments are ignored, so the value cannot be
                // changed per instance.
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
                // The expiry is the shared CachedReportConstants default, so it moves whenever
                // that constant is edited.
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
            // One new report per call, so this factory never hands out the same object twice.
            _a_C_rptDirkard oLocal = new _a_C_rptDirkard();
            // The report joins this component's container through Site, or stays unsited when Site
            // is null.
            oLocal.Site = this.Site;
            return oLocal;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request is left unread, and the key is always null.
            string key = null;
            return (key);
        }
    }
    public class _a_C_rptDirkard : ReportClass
    {
        public _a_C_rptDirkard()
        { }

        public override string ResourceName
        {
            get
            {
                // The short name keeps the leading underscore of the class name. Dropping it would
                // no longer match the embedded file.
                return "_a_C_rptDirkard.rpt";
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
                // The base class resolves the layout through this full manifest name, namespace
                // plus file name with its underscore prefix, so it must match the embedded
                // resource exactly.
                return "Telbelio.Classes.Db.Print._a_C_rptDirkard.rpt"; 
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
                // Index 1 is the second section. Indexing is positional, so reordering sections in
                // the layout changes the result.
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
                // Index 4 is the last one exposed, and at least five sections must exist for this
                // property to resolve.
                return ReportDefinition.Sections[4];
            }
        }
    }
}
