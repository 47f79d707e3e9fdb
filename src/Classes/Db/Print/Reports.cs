// Report wrappers whose .rpt layouts are not in the tree. Each only names its layout the way the
// existing wrappers (Factor1.cs) do; the Crystal stand-in shows or writes the data set handed to it.
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelio.Classes.Db.Print
{
    public class _a_C_rptBedBesHesab : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptBedBesHesab.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptBedBesHesab.rpt"; } set { } }
    }

    public class _a_C_rptBilanTajmiei_Riz : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptBilanTajmiei_Riz.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptBilanTajmiei_Riz.rpt"; } set { } }
    }

    public class _a_C_rptEmailRooz : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptEmailRooz.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptEmailRooz.rpt"; } set { } }
    }

    public class _a_C_rptKadexJozRial : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptKadexJozRial.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptKadexJozRial.rpt"; } set { } }
    }

    public class _a_C_rptListBarcode : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptListBarcode.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptListBarcode.rpt"; } set { } }
    }

    public class _a_C_rptListBarcode2 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptListBarcode2.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptListBarcode2.rpt"; } set { } }
    }

    public class _a_C_rptListTala : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptListTala.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptListTala.rpt"; } set { } }
    }

    public class _a_C_rptRiz1 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptRiz1.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptRiz1.rpt"; } set { } }
    }

    public class _a_C_rptRiz11 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptRiz11.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptRiz11.rpt"; } set { } }
    }

    public class _a_C_rptRiz111 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptRiz111.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptRiz111.rpt"; } set { } }
    }

    public class _a_C_rptRiz2 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptRiz2.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptRiz2.rpt"; } set { } }
    }

    public class _a_C_rptRiz22 : ReportClass
    {
        public override string ResourceName { get { return "_a_C_rptRiz22.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print._a_C_rptRiz22.rpt"; } set { } }
    }

    public class Factor0 : ReportClass
    {
        public override string ResourceName { get { return "Factor0.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor0.rpt"; } set { } }
    }

    public class Factor11 : ReportClass
    {
        public override string ResourceName { get { return "Factor11.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor11.rpt"; } set { } }
    }

    public class Factor111 : ReportClass
    {
        public override string ResourceName { get { return "Factor111.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor111.rpt"; } set { } }
    }

    public class Factor33 : ReportClass
    {
        public override string ResourceName { get { return "Factor33.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor33.rpt"; } set { } }
    }

    public class Factor333 : ReportClass
    {
        public override string ResourceName { get { return "Factor333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor333.rpt"; } set { } }
    }

    public class Factor3333 : ReportClass
    {
        public override string ResourceName { get { return "Factor3333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor3333.rpt"; } set { } }
    }

    public class Factor33333 : ReportClass
    {
        public override string ResourceName { get { return "Factor33333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor33333.rpt"; } set { } }
    }

    public class Factor333333 : ReportClass
    {
        public override string ResourceName { get { return "Factor333333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor333333.rpt"; } set { } }
    }

    public class Factor3333333 : ReportClass
    {
        public override string ResourceName { get { return "Factor3333333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor3333333.rpt"; } set { } }
    }

    public class Factor33333333 : ReportClass
    {
        public override string ResourceName { get { return "Factor33333333.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor33333333.rpt"; } set { } }
    }

    public class Factor6 : ReportClass
    {
        public override string ResourceName { get { return "Factor6.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor6.rpt"; } set { } }
    }

    public class Factor66 : ReportClass
    {
        public override string ResourceName { get { return "Factor66.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor66.rpt"; } set { } }
    }

    public class Factor7 : ReportClass
    {
        public override string ResourceName { get { return "Factor7.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor7.rpt"; } set { } }
    }

    public class Factor8 : ReportClass
    {
        public override string ResourceName { get { return "Factor8.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor8.rpt"; } set { } }
    }

    public class Factor88 : ReportClass
    {
        public override string ResourceName { get { return "Factor88.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor88.rpt"; } set { } }
    }

    public class Factor888 : ReportClass
    {
        public override string ResourceName { get { return "Factor888.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor888.rpt"; } set { } }
    }

    public class Factor8_8 : ReportClass
    {
        public override string ResourceName { get { return "Factor8_8.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor8_8.rpt"; } set { } }
    }

    public class Factor9 : ReportClass
    {
        public override string ResourceName { get { return "Factor9.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.Factor9.rpt"; } set { } }
    }

    public class FactorTax_0 : ReportClass
    {
        public override string ResourceName { get { return "FactorTax_0.rpt"; } set { } }
        public override string FullResourceName { get { return "Telbelio.Classes.Db.Print.FactorTax_0.rpt"; } set { } }
    }
}
