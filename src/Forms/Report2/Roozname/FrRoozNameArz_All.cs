using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report2.Roozname
{
    /// <summary>
    /// The official currency day book: every line of the range in the chosen currency
    /// (_a_G_DaftarRoozARZ over two dates).
    /// </summary>
    public class FrRoozNameArz_All : FrReport2
    {
        public FrRoozNameArz_All()
        {
            Name = "FrRoozNameArz_All";
            Text = "دفتر روزنامه ارزی رسمی";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            _o_cmbType.SelectedIndex = 0;
        }

        protected override string[] _f_Captions() { return FrRoozNameArz._captionsArz; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_DaftarRoozARZ(_a_P_Date1, _a_P_Date2, "ARZ", _o_cmbType.Text);
        }
    }
}
