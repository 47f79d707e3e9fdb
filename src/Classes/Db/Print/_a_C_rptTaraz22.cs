/*
 * Binds the embedded _a_C_rptTaraz22.rpt layout to a typed Crystal Reports ReportClass. It offers
 * Section1 through Section5 as shortcuts into the report definition. The resource and generator
 * properties always return the same values no matter what is assigned. Cached_a_C_rptTaraz22
 * builds these reports for the cache.
 */
namespace Telbelio.Classes.Db.Print
{

    public class _a_C_rptTaraz22 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {

        public _a_C_rptTaraz22()
        {
        }

        /// <summary>
        /// The short name of the embedded .rpt; it reappears, namespace-qualified, in
        /// FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "_a_C_rptTaraz22.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Hard-wired to true, with a setter that discards any value.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Equals "Telbelio.Classes.Db.Print." followed by ResourceName. The two strings must agree
        /// with the resource's real manifest name, or the report cannot be found in the assembly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelio.Classes.Db.Print._a_C_rptTaraz22.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each SectionN property returns Sections[N-1]; for example, Section2 returns Sections[1].
        /// The collection is read again on every access, and only indexes 0 to 4 are exposed, so
        /// sections past the fifth are reached through ReportDefinition directly.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
