using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report2.Dirkard
{
    /// <summary>
    /// The gold version of FrDirkardDaryaftiRialRaAs (_a_G_SetDirkardRaAsTala), printed with the
    /// gold list layout.
    /// </summary>
    public class FrDirkardDaryaftiTalaRaAs : FrDirkardDaryaftiRialRaAs
    {
        public FrDirkardDaryaftiTalaRaAs()
        {
            Name = "FrDirkardDaryaftiTalaRaAs";
            _a_P_BedOrBes = true;
        }

        public new bool _a_P_BedOrBes
        {
            get { return base._a_P_BedOrBes; }
            set
            {
                base._a_P_BedOrBes = value;
                Text = value ? "لیست بدهکاران طلا" : "لیست بستانکاران طلا";
            }
        }

        protected override string _f_typeDaftar()
        {
            return "TALA";
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_SetDirkardRaAsTala(_a_P_Date1, _a_P_Date2, "00", "99", _a_P_BedOrBes, true, !FrParameters._isNotMoeinTajmiei);
        }

        protected override void _f_print()
        {
            _f_setData4Prn();
            _f_prn(new _a_C_rptDirkard(), Text + " " + _a_P_Date1 + " - " + _a_P_Date2);
        }
    }
}
