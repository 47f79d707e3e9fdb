/*
 * Builds a new data set holding one item row and one label row for an item code, then passes it
 * with a report template to the barcode print call.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using System;

namespace Telbelio.Classes.Db.Utils.Barcode
{
    public class _a_C_BarcodePrn
    {

        public  void _f_PrintBarcodeKala(String CodeKala, Double Vazn, Double Ayar, Double Vazn750, Int32 SanadNo, String Name)
        {
            Telbelio.Classes.Public.Db.DataSet _a_L_DataSet1 = new Telbelio.Classes.Public.Db.DataSet();
            // Columns are set by position, so the index order must match the table's column order.
            DataSet._a_C_KalaRow _a_L_Row = _a_L_DataSet1._a_C_Kala.New_a_C_KalaRow();
            _a_L_Row[0] = CodeKala;
            _a_L_Row[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
            _a_L_DataSet1._a_C_Kala.Rows.Add(_a_L_Row);

            DataSet._a_C_dtBarcode3Row _a_L_dtBarcode3 = _a_L_DataSet1._a_C_dtBarcode3.New_a_C_dtBarcode3Row();
            _a_L_dtBarcode3[0] = Vazn;
            _a_L_dtBarcode3[1] = new _a_C_Tala_db()._a_G_GetNameKala(CodeKala);
            _a_L_dtBarcode3[2] = Ayar;
            _a_L_dtBarcode3[3] = CodeKala;
            // Column 4 joins the document number and name with "@", so 12 and "A" give "12@A".
            _a_L_dtBarcode3[4] = SanadNo + "@" + Name;
            _a_L_DataSet1._a_C_dtBarcode3.Rows.Add(_a_L_dtBarcode3);
            
            // When _isNet is true, the template path gets the server URL as a prefix; otherwise it
            // stays relative.
            if (!FrParameters._isNet)
                new BelvaTro()._f_PrintBarcodeStimul("rpt\\LableVazn\\BarcodeKol.mrt", _a_L_DataSet1, false, true);
            else
                new BelvaTro()._f_PrintBarcodeStimul(FrParameters._ServerURLApp + "rpt\\LableVazn\\BarcodeKol.mrt", _a_L_DataSet1, false, true);
        }

    }
}
