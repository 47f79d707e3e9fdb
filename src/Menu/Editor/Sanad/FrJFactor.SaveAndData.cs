/*
 * Saves the jewel item on this invoice form and loads a stored item back into the form's _a_P_
 * properties. The save handler branches on _a_P_TypeForm. In purchase mode it inserts or updates
 * the item, prints its barcode and can register an RFID tag. In sale mode it refuses items already
 * sold, splits the profit into karmozd, fee and barcode parts, and calls _f_UP_F; the successful
 * paths of both modes then call _a_e_SabtJew. _f_setListJew fetches rows by jewel code, opens
 * FrPopListJew when several match, copies columns into the properties and, for some factor types,
 * fills sale prices from online rates or _a_G_AutoForosh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using AForge.Video;
using AForge.Video.DirectShow;

using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils.RFID;
using Telbelio.Classes.Db.Utils.Ghimat;

using Telbelio.Classes.Public.Db;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using Telbelio.Menu.Utils;


namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {
        /// <summary>
        /// Save handler. Nothing is written while _isCancelList is set or while the typed code
        /// fails _f_isBarcodeOK; in both cases only a warning is shown.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_isCancelList)
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "بارکد جاری صحیح انتخاب نشده لطفا مجددا انتخاب نمایید ", "! بارکد کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!_f_isBarcodeOK(_a_P_JewCode.Trim()))
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "بارکد جاری صحیح نمی باشد کنترل نمایید ", "! بارکد کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Selecting the bad code and focusing the box lets the user retype it at once.
                _o_TxTJewCode.SelectAll();
                _o_TxTJewCode.Focus();
                return;
            }
            else
            {
                // True selects purchase entry: insert or edit the item, then print. False selects
                // sale, handled further down.
                if (_a_P_TypeForm == true)
                {
                    // An empty RFID blocks saving only when RFID is in use and the tag is not
                    // asked for after printing (_isNotGetRfidAfterPrnBarcode true). Otherwise an
                    // empty tag is allowed now and can be registered at the prompt below.
                    if (_a_P_RFID == "" && !FrParameters._isNotRFID && FrParameters._isNotGetRfidAfterPrnBarcode == true)
                    {
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "RFID  تعریف نشده است  ", "! RFID کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTRFID.SelectAll();
                        _o_TxTRFID.Focus();
                        return;
                    }
                    if (_a_P_RFID != "" && !FrParameters._isNotRFID)
                    {
                        // A tag already stored for another item is only a warning. The No button
                        // is the default, so pressing Enter cancels the save and returns focus to
                        // the RFID box.
                        if (new _a_C_JFactor_db()._a_G_isRFID(_a_P_RFID, _a_P_SerialCode) == true)
                        {
                            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "تگ RFID فوق تکراری است ادامه می دهید؟", "! RFID تکراری ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTRFID.SelectAll();
                                _o_TxTRFID.Focus();
                                return;
                            }
                        }
                    }

                    // New item: no row matches this code and serial, and the current jewel's
                    // factor serial differs from this invoice's. Otherwise the existing row is
                    // compared and edited below.
                    if (!new _a_C_JFactor_db()._a_G_isJew(_a_P_JewCode, _a_P_SerialCode) && _a_P_SerialFactNoCurrentJew != _a_P_SerialFactNo)
                    {
                        _a_P_Vaziat = "موجود";

                        // A serial that is already taken, or a zero serial, gets a fresh serial
                        // and jewel code so the insert does not collide with an existing row.
                        if (new _a_C_JFactor_db()._a_G_isJewSerialCode(_a_P_SerialCode) || _a_P_SerialCode == 0.0d)
                        {
                            _a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                            _a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();
                        }

                        // An empty currency falls back to "ريال". Every insert or update path
                        // repeats this default before writing.
                        if (_a_P_TypeArzKh == "")
                            _a_P_TypeArzKh = "ريال";
                        if (_a_P_TypeArzFr == "")
                            _a_P_TypeArzFr = "ريال";

                        // _f_INS_K runs before _a_G_UpdateJew, which then stores the serial, code,
                        // RFID and both karmozd values against this invoice row (_a_P_id).
                        _f_INS_K();
                        new _a_C_Factor_db()._a_G_UpdateJew(_a_P_SerialFactNo, _a_P_SerialCode, _a_P_JewCode, _a_P_RFID, _a_P_KarmozdKharid_01, _a_P_KarmozdForo01, _a_P_id);
                    }
                    else
                    {
                        DataTable _lo_DtKala = new DataTable();
                        // Loads the stored row for this serial. Columns 0, 1, 2, 6, 5 and 7 are
                        // read below as kala code, title, taraf, ayar, weight and Vazn750.
                        _lo_DtKala = new _a_C_Factor_db()._a_G_ListAllFactorSerialCode(_a_P_SerialCode, _lo_DtKala);

                        // Each read is wrapped in try/catch, so a missing row or an unparseable
                        // number becomes "" or 0. An empty result therefore counts as "changed" in
                        // the comparison below.
                        var _lo_codeKala1 = "";
                        try
                        { _lo_codeKala1 = _lo_DtKala.Rows[0][0].ToString().Trim(); }
                        catch { _lo_codeKala1 = ""; }

                        var _lo_OnvKala1 = "";
                        try
                        { _lo_OnvKala1 = _lo_DtKala.Rows[0][1].ToString().Trim(); }
                        catch { _lo_OnvKala1 = ""; }

                        var _lo_Taraf = "";
                        try
                        { _lo_Taraf = _lo_DtKala.Rows[0][2].ToString().Trim(); }
                        catch { _lo_Taraf = ""; }

                        double _lo_Ayar1 = 0.0d;
                        try
                        { _lo_Ayar1 = Convert.ToDouble(_lo_DtKala.Rows[0][6].ToString().Trim()); }
                        catch { _lo_Ayar1 = 0.0d; }

                        double _lo_Vazn1 = 0.0d;
                        try
                        { _lo_Vazn1 = Convert.ToDouble(_lo_DtKala.Rows[0][5].ToString().Trim()); }
                        catch { _lo_Vazn1 = 0.0d; }

                        double _lo_Vazn750_1 = 0.0d;
                        try
                        { _lo_Vazn750_1 = Convert.ToDouble(_lo_DtKala.Rows[0][7].ToString().Trim()); }
                        catch { _lo_Vazn750_1 = 0.0d; }

                        // When _a_P_isBarcodeInsertOrEdit is set and any key attribute differs
                        // from the stored row, the edit is saved as a new item with a new serial
                        // and code. For example, weight 10 stored and 12 entered creates a second
                        // item instead of overwriting the first.
                        if ((_lo_codeKala1 != _a_P_codeKala1 || _lo_OnvKala1 != _a_P_OnvKala1 ||
                            _lo_Taraf != _a_P_Taraf || _lo_Ayar1 != _a_P_Ayar1 ||
                            _lo_Vazn1 != _a_P_Vazn1 || _lo_Vazn750_1 != _a_P_Vazn750_1) && _a_P_isBarcodeInsertOrEdit == true)
                        {
                            _a_P_SerialCode = new _a_C_JFactor_db()._a_G_getIDENTJFact();
                            _a_P_JewCode = new _a_C_JFactor_db()._a_G_getJewID();

                            if (_a_P_TypeArzKh == "")
                                _a_P_TypeArzKh = "ريال";
                            if (_a_P_TypeArzFr == "")
                                _a_P_TypeArzFr = "ريال";

                            _f_INS_K();
                            new _a_C_Factor_db()._a_G_UpdateJew(_a_P_SerialFactNo, _a_P_SerialCode, _a_P_JewCode, _a_P_RFID, _a_P_KarmozdKharid_01, _a_P_KarmozdForo01, _a_P_id);
                        }
                        else
                        {
                            // Unchanged attributes: the row is updated in place through _f_UP_K
                            // and _a_G_UpdateJewEdit, but only while the item is not sold. A sold
                            // item only shows a warning.
                            if (!new _a_C_JFactor_db()._a_G_isJewForosh(_a_P_JewCode, _a_P_SerialCode))
                            {
                                _a_P_Vaziat = "موجود";


                                if (_a_P_TypeArzKh == "")
                                    _a_P_TypeArzKh = "ريال";
                                if (_a_P_TypeArzFr == "")
                                    _a_P_TypeArzFr = "ريال";

                                _f_UP_K();
                                new _a_C_Factor_db()._a_G_UpdateJewEdit(_a_P_SerialFactNo, _a_P_KarmozdKharid_01, _a_P_KarmozdForo01, _a_P_id);
                            }
                            else
                                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "کد جاری فروش رفته است و قابل اصلاح نیست ", "! جنس فروش رفته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }

                    // Printing runs after every branch above, including the one that only warned
                    // that the item was sold.
                    _f_PrintBarCode();


                    // The tag prompt appears only when _isNotGetRfidAfterPrnBarcode is false.
                    // _f_ShowRfid_EPC must run before _f_UP_RFID so the tag read is available to
                    // store.
                    if (FrParameters._isNotGetRfidAfterPrnBarcode == false)
                    {
                        if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "آیا تگ RFID رجیستر شود ؟", "ثبت تگ ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {
                            _f_ShowRfid_EPC();
                            _f_UP_RFID();
                        }
                    }

                    // A serial below 1 means none was assigned in this form, so it is looked up
                    // from the invoice serial before the item is reported.
                    if (_a_P_SerialCode < 1.0d)
                        _a_P_SerialCode = new _a_C_JFactor_db()._a_G_GetSerialCodeFROMSerialFactor(_a_P_SerialFactNo);

                    // Purchase mode passes the purchase karmozd, fee and total in the slots where
                    // the sale branch passes the sale values.
                    _a_e_SabtJew(_a_P_JewCode, _a_P_codeKala1, _a_P_OnvKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdKharid_01, _a_P_KarmozdKharid2_01, _a_P_FeeKharid01, _a_P_DarsadKharid01, _a_P_DarsadForosh01, _a_P_DarsadKhroj01, _a_P_KarmozdKhroj01, _a_P_JamKharid01, _a_P_SerialCode, _isNewForosh, _a_P_Taraf, _a_P_RFID);
                }
                else
                {
                    // Sale is refused when the item is already sold. Otherwise the status becomes
                    // "فروش رفته" and _isNewForosh is set before computing profit.
                    if (!new _a_C_JFactor_db()._a_G_isJewForosh(_a_P_JewCode, _a_P_SerialCode))
                    {
                        _a_P_Vaziat = "فروش رفته";

                        _isNewForosh = true;

                        double _lo_KarmozdBarcode;
                        double _lo_SarJamBarcode;
                        double _lo_JamBarcode;
                        double _lo_KarmozdFee;
                        double _lo_JamBarcodeKhr;


                        // Purchase barcode amount = FeeKharid01 × (Vazn750_1 × DarsadKharid01 /
                        // 100). For example, 1000 × (10 × 5 / 100) = 500 before _a_G_RoundMablagh
                        // applies the _isNotRounding setting. Any failure gives 0.
                        try
                        { _lo_JamBarcodeKhr = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeKharid01 * (_a_P_Vazn750_1 * _a_P_DarsadKharid01 / 100.0d), FrParameters._isNotRounding, false); }
                        catch
                        { _lo_JamBarcodeKhr = 0.0d; }

                        // Same formula with the sale fee and sale percent. This sale barcode
                        // amount is subtracted from the sale karmozd next.
                        try
                        { _lo_JamBarcode = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeForo01 * (_a_P_Vazn750_1 * _a_P_DarsadForosh01 / 100.0d), FrParameters._isNotRounding, false); }
                        catch
                        { _lo_JamBarcode = 0.0d; }

                        // Counted work and stones are charged per piece (Tedad1); other goods are
                        // charged by weight.
                        if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
                        {
                            _lo_KarmozdBarcode = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Tedad1 - _lo_JamBarcode, FrParameters._isNotRounding, false);
                            _lo_KarmozdFee = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeForo01 * _a_P_Tedad1, FrParameters._isNotRounding, false);
                        }
                        else
                        {
                            // Weight goods: karmozd = KarmozdForo01 × Vazn1 − sale barcode amount.
                            // For example, 200 × 10 − 500 = 1500. The fee part is FeeForo01 ×
                            // Vazn1 scaled by Ayar1 / _ayarMabna, so when Ayar1 equals _ayarMabna
                            // the full weight is charged.
                            _lo_KarmozdBarcode = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 - _lo_JamBarcode, FrParameters._isNotRounding, false);
                            _lo_KarmozdFee = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeForo01 * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna), FrParameters._isNotRounding, false);
                        }

                        _lo_SarJamBarcode = new WelriBex.AriaFormat()._a_G_RoundMablagh(_lo_KarmozdBarcode + _lo_KarmozdFee + _lo_JamBarcode, FrParameters._isNotRounding, false);

                        double _lo_JamKarmozdKhr;

                        // Purchase karmozd uses KarmozdKharid2_01, per piece for counted work or
                        // stones and per weight otherwise. Any failure gives 0.
                        try
                        {
                            if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
                                _lo_JamKarmozdKhr = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Tedad1 * _a_P_KarmozdKharid2_01, FrParameters._isNotRounding, false);
                            else
                                _lo_JamKarmozdKhr = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdKharid2_01 * _a_P_Vazn1, FrParameters._isNotRounding, false);
                        }
                        catch
                        { _lo_JamKarmozdKhr = 0.0d; }


                        double _lo_JamFeeKhr;

                        try
                        {
                            // The purchase fee is per piece for counted work, and for stones only
                            // when Vazn750_1 is 0. A stone with a Vazn750 weight is priced by
                            // weight × ayar like gold.
                            if (_a_P_TypeKala == "کار تعدادي" || (_a_P_TypeKala == "سنگ" && _a_P_Vazn750_1 == 0))
                                _lo_JamFeeKhr = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeKharid01 * _a_P_Tedad1, FrParameters._isNotRounding, false);
                            else
                                _lo_JamFeeKhr = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_FeeKharid01 * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna), FrParameters._isNotRounding, false);
                        }
                        catch
                        { _lo_JamFeeKhr = 0.0d; }

                        var _lo_JamFeekhrid = _lo_JamFeeKhr + _lo_JamKarmozdKhr + _lo_JamBarcodeKhr;

                        // If either currency is not "ريال", profits are rebuilt without rounding
                        // from JamForo01, using FeeForoArz to convert per-piece purchase karmozd.
                        if (_a_P_TypeArzKh != "ريال" || _a_P_TypeArzFr != "ريال")
                        {
                            if (_a_P_TypeKala == "سنگ")
                            {
                                // Stones in foreign currency count all profit as karmozd. For
                                // example, 50000 − 10 × 2 × 1000 = 30000, so SoodFee is 0.
                                _a_P_SoodKarmozd = _a_P_JamForo01 - _a_P_KarmozdKharid2_01 * _a_P_Tedad1 * _a_P_FeeForoArz;
                                _a_P_SoodFee = 0.0;
                                _a_P_SoodJam = _a_P_SoodKarmozd;
                            }
                            else if (_a_P_TypeKala == "کار تعدادي")
                            {
                                // Counted work with Ayar1 0 has no gold content, so the fee profit
                                // is simply (sale fee − purchase fee) × count.
                                if (_a_P_Ayar1 == 0)
                                {
                                    _a_P_SoodKarmozd = _a_P_JamForo01 - _a_P_KarmozdKharid2_01 * _a_P_Tedad1 * _a_P_FeeForoArz;
                                    _a_P_SoodFee = _a_P_FeeForo01 * _a_P_Tedad1 - _a_P_FeeKharid01 * _a_P_Tedad1;
                                    _a_P_SoodJam = _a_P_SoodFee + _a_P_SoodKarmozd;
                                }
                                else
                                {
                                    // With gold content, each purchase part is revalued. The
                                    // barcode part uses the sale fee FeeForo01, and the gold part
                                    // uses Vazn750_1 × FeeKharid01.
                                    _lo_JamBarcodeKhr = _a_P_Vazn750_1 * _a_P_DarsadKharid01 / 100.0d * _a_P_FeeForo01;
                                    _lo_JamKarmozdKhr = _a_P_KarmozdKharid2_01 * _a_P_Tedad1 * _a_P_FeeForoArz;
                                    _lo_JamFeeKhr = _a_P_Vazn750_1 * _a_P_FeeKharid01;
                                    _lo_JamFeekhrid = _lo_JamFeeKhr + _lo_JamKarmozdKhr + _lo_JamBarcodeKhr;

                                    // Whatever JamForo01 exceeds the gold value is treated as sale
                                    // karmozd. For example, JamForo01 100000 with Vazn750 10 and
                                    // fee 5000 gives fee 50000 and karmozd 50000. Purchase karmozd
                                    // 20000 plus barcode 2500 then gives SoodKarmozd 27500.
                                    _lo_KarmozdFee = _a_P_Vazn750_1 * _a_P_FeeForo01;
                                    _lo_KarmozdBarcode = _a_P_JamForo01 - _lo_KarmozdFee;
                                    _a_P_SoodKarmozd = _lo_KarmozdBarcode - (_lo_JamKarmozdKhr + _lo_JamBarcodeKhr);
                                    _a_P_SoodFee = _lo_KarmozdFee - _lo_JamFeeKhr;
                                    _a_P_SoodJam = _a_P_SoodKarmozd + _a_P_SoodFee;
                                }
                            }
                            else
                            {
                                // Weight goods in foreign currency follow the same split as
                                // counted work with gold, except that purchase karmozd scales by
                                // Vazn1 instead of Tedad1.
                                _lo_JamBarcodeKhr = _a_P_Vazn750_1 * _a_P_DarsadKharid01 / 100.0d * _a_P_FeeForo01;
                                _lo_JamKarmozdKhr = _a_P_KarmozdKharid2_01 * _a_P_Vazn1 * _a_P_FeeForoArz;

                                _lo_JamFeeKhr = _a_P_Vazn750_1 * _a_P_FeeKharid01;
                                _lo_JamFeekhrid = _lo_JamFeeKhr + _lo_JamKarmozdKhr + _lo_JamBarcodeKhr;

                                _lo_KarmozdFee = _a_P_Vazn750_1 * _a_P_FeeForo01;
                                _lo_KarmozdBarcode = _a_P_JamForo01 - _lo_KarmozdFee;
                                _a_P_SoodKarmozd = _lo_KarmozdBarcode - (_lo_JamKarmozdKhr + _lo_JamBarcodeKhr);
                                _a_P_SoodFee = _lo_KarmozdFee - _lo_JamFeeKhr;
                                _a_P_SoodJam = _a_P_SoodKarmozd + _a_P_SoodFee;

                            }
                        }
                        else
                        {
                            // Rial sale: karmozd profit = sale karmozd − purchase karmozd and fee
                            // profit = sale fee − purchase fee. The total also adds the difference
                            // in barcode amounts. For example, 1500 − 1000 = 500, plus 10000 −
                            // 8000 = 2000, plus 500 − 400 = 100, gives a total of 2600.
                            _a_P_SoodKarmozd = new WelriBex.AriaFormat()._a_G_RoundMablagh(_lo_KarmozdBarcode - _lo_JamKarmozdKhr, FrParameters._isNotRounding, false);
                            _a_P_SoodFee = new WelriBex.AriaFormat()._a_G_RoundMablagh(_lo_KarmozdFee - _lo_JamFeeKhr, FrParameters._isNotRounding, false);
                            _a_P_SoodJam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_SoodKarmozd + _a_P_SoodFee + (_lo_JamBarcode - _lo_JamBarcodeKhr), FrParameters._isNotRounding, false);
                        }

                        // _f_UP_F runs only after all Sood fields and the status have been set
                        // above.
                        _f_UP_F();

                        if (_a_P_SerialCode < 1.0d)
                            _a_P_SerialCode = new _a_C_JFactor_db()._a_G_GetSerialCodeFROMSerialFactor(_a_P_SerialFactNo);


                        // Sale mode reports the sale karmozd, fee and total in the slots that
                        // purchase mode fills with purchase values, and passes _isNewForosh as
                        // true.
                        _a_e_SabtJew(_a_P_JewCode, _a_P_codeKala1, _a_P_OnvKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdForo01, _a_P_KarmozdKharid2_01, _a_P_FeeForo01, _a_P_DarsadKharid01, _a_P_DarsadForosh01, _a_P_DarsadKhroj01, _a_P_KarmozdKhroj01, _a_P_JamForo01, _a_P_SerialCode, _isNewForosh, _a_P_Taraf, _a_P_RFID);
                    }
                    else
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "کد جاری فروش رفته است ", "! جنس فروش رفته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

                // After a sale, or an attempted sale, the list is reloaded through the picker. The
                // form closes when the code is shorter than 10 characters or has no rows. Purchase
                // mode always closes.
                if (!_a_P_TypeForm)
                {
                    if (!_f_setListJew(true)) Close();

                }
                else
                    Close();

            }
        }

        /// <summary>
        /// Sends one UDP datagram per address in _ipNet to port 9876. _counter is incremented
        /// before each send, so every address receives a different value.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string item in _ipNet)
            {
                // A new client is created and closed for each address, so no socket stays open
                // between iterations.
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(item, 9876);

                _counter++;
                // The counter goes out as its decimal text in ASCII. For example, 42 is sent as
                // the two bytes for "4" and "2".
                byte[] _lv_sendByte = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_lv_sendByte, _lv_sendByte.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Listens on UDP port 9876 and adopts any counter value received. The loop has no exit, so
        /// the calling thread stays blocked inside Receive.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);

            do
            {

                // IPAddress.Any accepts datagrams from any sender. Receive replaces the endpoint
                // with the actual source.
                IPEndPoint _lv_EP = new IPEndPoint(IPAddress.Any, 9876);

                byte[] _lv_reciveByte = _o_udp2.Receive(ref _lv_EP);
                string _lo_reciveData = Encoding.ASCII.GetString(_lv_reciveByte);
                short _lv_reciveCounter;
                // A payload that is not a 16-bit integer, such as text or 40000, is skipped and
                // _counter is left unchanged.
                if (!short.TryParse(_lo_reciveData, out _lv_reciveCounter))
                    continue;
                if (_lv_reciveCounter != _counter)
                {
                    _counter = _lv_reciveCounter;
                }

            } while (true);

        }
        private void _f_Get4RefreshGrid()
        {
        }
        private void _f_setData()
        {
            // Creates the _a_C_JFactor_db instance held in _o_JFactorDb.
            _o_JFactorDb = new _a_C_JFactor_db();
        }

        /// <summary>
        /// Loads one jewel's stored values into the form's properties. Returns false when the code
        /// is shorter than 10 characters or matches no row; otherwise returns true. isGetList set
        /// to true always opens the picker, even when only one row matches.
        /// </summary>
        private Boolean _f_setListJew(bool isGetList)
        {
            if (_a_P_JewCode.Length >= 10)
            {
                _tedadJew = new _a_C_JFactor_db()._a_G_CountJewCode(_a_P_JewCode);

                // _o_ds is replaced on every call, so rows from an earlier lookup never mix into
                // this one.
                _o_ds = new Telbelio.Classes.Public.Db.DataSet();
                if (_tedadJew == 0) return false;
                else
                {

                    // A single match without isGetList loads directly. Its serial comes from
                    // column 37, and if that fails the serial is left unchanged.
                    if (_tedadJew == 1 && !isGetList)
                    {
                        new _a_C_JFactor_db()._a_G_ListAllJFactor2(_a_P_JewCode, _o_ds._a_C_JFactor1);
                        try
                        {
                            _a_P_SerialCode = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][37].ToString().Trim());
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // With several matches, or when a list is requested, the modal
                        // FrPopListJew is shown. After it closes, the row is reloaded by code and
                        // the current _a_P_SerialCode.
                        _o_frmPopListJew = new FrPopListJew();
                        _o_frmPopListJew._a_P_JewCode = _a_P_JewCode;
                        _o_frmPopListJew.Location = new Point(0, 0);
                        _o_frmPopListJew._a_P_id = _a_P_id;
                        _o_frmPopListJew._a_e_enterKey += _o_frmPopListJew__a_e_enterKey;
                        _o_frmPopListJew._a_e_escKey += _o_frmPopListJew__a_e_escKey;

                        _o_frmPopListJew._a_G_SetData(_a_P_JewCode);
                        _o_frmPopListJew.ShowDialog();

                        new _a_C_JFactor_db()._a_G_ListAllJFactor2(_a_P_JewCode, _a_P_SerialCode, _o_ds._a_C_JFactor1);
                    }
                    // Currency columns 38 and 39 keep their previous value on failure, unlike most
                    // fields below, which are reset to "" or 0.
                    try
                    {
                        _a_P_TypeArzKh = _o_ds._a_C_JFactor1.Rows[0][38].ToString().Trim();
                    }
                    catch
                    {

                    }

                    // The kala code and title are read without a try, before the image name is
                    // fetched for the same code and serial.
                    _a_P_codeKala1 = _o_ds._a_C_JFactor1.Rows[0][1].ToString().Trim();
                    _a_P_OnvKala1 = _o_ds._a_C_JFactor1.Rows[0][2].ToString().Trim();

                    _a_P_AX = new _a_C_JFactor_db()._a_G_GetAxFName(_a_P_JewCode, _a_P_SerialCode);

                    try
                    {
                        _a_P_TypeArzFr = _o_ds._a_C_JFactor1.Rows[0][39].ToString().Trim();
                    }
                    catch
                    {

                    }
                    try
                    {
                        _a_P_KolNo1 = _o_ds._a_C_JFactor1.Rows[0][11].ToString().Trim();
                    }
                    catch
                    {
                        _a_P_KolNo1 = "";
                    }
                    try
                    {
                        _a_P_KolOnv1 = _o_ds._a_C_JFactor1.Rows[0][12].ToString().Trim();
                    }
                    catch
                    {
                        _a_P_KolOnv1 = "";
                    }
                    try
                    {
                        _a_P_Vazn1 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][3].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_Vazn1 = 0.0d;
                    }
                    try
                    {
                        _a_P_Ayar1 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][4].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_Ayar1 = 0.0d;
                    }
                    try
                    {
                        _a_P_Vazn750_1 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][5].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_Vazn750_1 = 0.0d;
                    }

                    try
                    {
                        _a_P_Tedad1 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][30].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_Tedad1 = 0.0d;
                    }
                    try
                    {
                        _a_P_KarmozdKharid2_01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][31].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_KarmozdKharid2_01 = 0.0d;
                    }
                    try
                    {
                        _a_P_DarsadKharid01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][13].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_DarsadKharid01 = 0.0d;
                    }
                    try
                    {
                        _a_P_KarmozdKharid_01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][14].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_KarmozdKharid_01 = 0.0d;
                    }
                    try
                    {
                        _a_P_DarsadKharidBarcode01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][32].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_DarsadKharidBarcode01 = 0.0d;
                    }
                    try
                    {
                        // The sale profit percent comes from the kala table for this kala code,
                        // not from the loaded row.
                        _a_P_DarsadSoodForosh01 = new _a_C_Tala_db()._a_G_GetDarsadForoshKala(_a_P_codeKala1);
                    }
                    catch
                    {
                        _a_P_DarsadSoodForosh01 = 0.0d;
                    }
                    try
                    {
                        _a_P_DarsadKhroj01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][34].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_DarsadKhroj01 = 0.0d;
                    }
                    try
                    {
                        _a_P_KarmozdKhroj01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][35].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_KarmozdKhroj01 = 0.0d;
                    }
                    try
                    {
                        _a_P_FeeKharid01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][15].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_FeeKharid01 = 0.0d;
                    }
                    try
                    {
                        _a_P_JamKharid01 = Convert.ToDouble(_o_ds._a_C_JFactor1.Rows[0][16].ToString().Trim());
                    }
                    catch
                    {
                        _a_P_JamKharid01 = 0.0d;
                    }

                    try
                    {
                        // OnvanHesab reads column 12, the same column as KolOnv1, and keeps its
                        // old value on failure.
                        _a_P_OnvanHesab = _o_ds._a_C_JFactor1.Rows[0][12].ToString().Trim();
                    }
                    catch
                    {

                    }

                    // A taraf that cannot be read becomes "-1" rather than an empty string.
                    try
                    {
                        _a_P_Taraf = _o_ds._a_C_JFactor1.Rows[0][41].ToString().Trim();
                    }
                    catch
                    {
                        _a_P_Taraf = "-1";
                    }


                    // For a non-Rial sale currency, the foreign-currency karmozd is seeded from
                    // the outgoing karmozd (KarmozdKhroj01).
                    if (_a_P_TypeArzFr != "ريال")
                    {
                        _a_P_KarmozdForoArz = _a_P_KarmozdKhroj01;
                    }
                    // Factor type 1: when KolNo1 matches KolNo2, the sale karmozd and percent copy
                    // the purchase values and the profit percent is zeroed, so the sale price
                    // equals the cost.
                    if (_a_P_NoeFactorIndex == 1)
                    {


                        if (_a_P_KolNo1 == _a_P_KolNo2)
                        {
                            _a_P_KarmozdForo01 = _a_P_KarmozdKharid2_01;
                            _a_P_DarsadForosh01 = _a_P_DarsadKharid01;
                            _a_P_DarsadSoodForosh01 = 0.0d;

                        }


                        _o_TxTKarmozdForo01.Focus();
                    }
                    else if (FrParameters._isNotAutoForosh == false && _a_P_NoeFactorIndex == 3)
                    {
                        // When automatic pricing is on (_isNotAutoForosh false) for factor type 3,
                        // the sale currency is compared with the name returned for kala "1200". On
                        // a match, the currency rate is taken from element 11 of the online rate
                        // list, or 0 when no URL is set or the read fails.
                        if (_a_P_TypeArzFr == new _a_C_Tala_db()._a_G_GetNameKala("1200"))
                        {
                            if (Program.NerkhUrlApi != "")
                            {
                                string[] _ln_arrFee = new string[20];
                                try { _a_P_FeeForoArz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _ln_arrFee)[11])); }
                                catch { _a_P_FeeForoArz = 0.0d; };
                            }
                            else _a_P_FeeForoArz = 0.0d;


                        }
                        // A stone sold in foreign currency has all sale price fields cleared,
                        // leaving them to be entered by hand.
                        if (_a_P_TypeKala == "سنگ" && _a_P_TypeArzFr != "ريال")
                        {

                            _a_P_KarmozdForo01 = 0.0d;
                            _a_P_DarsadForosh01 = 0.0d;
                            _a_P_FeeForoArz = 0.0d;
                            _a_P_FeeForo01 = 0.0d;
                            _a_P_JamForo01 = 0.0d;
                        }
                        else
                        {
                            double[] _ln_arrFee2 = new double[4];
                            if (_a_P_NoeFactorIndex == 2 || _a_P_NoeFactorIndex == 3)
                            {
                                // For Ayar1 values other than 833, the fee is element 1 of the
                                // online list, or _a_G_getLastGhimat18 when no URL is set. Ayar1
                                // 833 always uses _a_G_getLastGhimat20.
                                if (_a_P_Ayar1 != 833)
                                {
                                    if (Program.NerkhUrlApi != "")
                                    {
                                        string[] _ln_arrFee = new string[20];
                                        try { _a_P_FeeForo01 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _ln_arrFee)[1])); }
                                        catch { _a_P_FeeForo01 = 0.0d; };
                                    }
                                    else _a_P_FeeForo01 = new _a_C_Ghimat_db()._a_G_getLastGhimat18();
                                }
                                else _a_P_FeeForo01 = new _a_C_Ghimat_db()._a_G_getLastGhimat20();
                            }
                            else _a_P_FeeForo01 = 0;

                            // When no sale percent has been set yet, DarsadKhroj01 is passed as
                            // the percent instead, so the outgoing percent drives automatic
                            // pricing.
                            if (_a_P_DarsadForosh01 == 0)
                                _ln_arrFee2 = new _a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdKhroj01, _a_P_FeeForo01, _a_P_DarsadKhroj01, _a_P_DarsadSoodForosh01);
                            else
                                _ln_arrFee2 = new _a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdKhroj01, _a_P_FeeForo01, _a_P_DarsadForosh01, _a_P_DarsadSoodForosh01);



                            // _a_G_AutoForosh returns, in order, the karmozd, the percent, the fee
                            // and the total. These overwrite the sale fields.
                            _a_P_KarmozdForo01 = _ln_arrFee2[0];
                            _a_P_DarsadForosh01 = _ln_arrFee2[1];
                            _a_P_FeeForo01 = _ln_arrFee2[2];
                            _a_P_JamForo01 = _ln_arrFee2[3];
                        }

                        _o_TxTKarmozdForo01.Focus();

                    }
                    return true;

                }
            }
            else return false;
        }

        /// <summary>
        /// Scales the form's current position by the given factors. For example, (100, 50) × (1.5,
        /// 2) gives (150, 100). Convert.ToInt32 rounds halves to even, so 100.5 becomes 100.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _lv_XL = Convert.ToDouble(Location.X) * ZaribX;
            double _lv_YL = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new Point(Convert.ToInt32(_lv_XL), Convert.ToInt32(_lv_YL));


        }
        /// <summary>
        /// Sets the size from a fixed 1370 × 430 base rather than the current size, so repeated
        /// calls do not compound. For example, factors of 0.8 give 1096 × 344.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _lv_hd = 430;
            double _lv_wd = 1370;
            double ZaribW = Convert.ToDouble(_lv_wd) * ZaribX;
            double ZaribH = Convert.ToDouble(_lv_hd) * ZaribY;


            Size = new Size(Convert.ToInt32(ZaribW), Convert.ToInt32(ZaribH));

        }

        /// <summary>
        /// True enables the purchase and outgoing price boxes and disables the sale boxes and the
        /// barcode button. False does the reverse, so only one side can be edited at a time.
        /// </summary>
        private void _f_setTypeFactor(bool VorodKhoroj)
        {
            _o_TxTKarmozdKhar01.Enabled = VorodKhoroj;
            _o_TxTDarsadKharid01.Enabled = VorodKhoroj;
            _o_TxTKarmozdKhroj01.Enabled = VorodKhoroj;
            _o_TxTDarsadKhroj01.Enabled = VorodKhoroj;
            _o_TxTKarmozdBarcode01.Enabled = VorodKhoroj;
            _o_TxTDarsadBarcode01.Enabled = VorodKhoroj;
            _o_TxTFeeKhar01.Enabled = VorodKhoroj;
            _o_TxTJamKhar01.Enabled = VorodKhoroj;

            _o_TxTKarmozdForo01.Enabled = !VorodKhoroj;
            _o_TxTDarsadForosh01.Enabled = !VorodKhoroj;
            _o_TxTFeeForo01.Enabled = !VorodKhoroj;
            _o_TxTDarsadSood01.Enabled = !VorodKhoroj;
            _o_TxTJamForo01.Enabled = !VorodKhoroj;
            _o_GetBarcode.Enabled = !VorodKhoroj;

            // Focus goes to the first box of whichever side was just enabled.
            if (VorodKhoroj)
                _o_TxTKarmozdKhar01.Focus();
            else
                _o_GetBarcode.Focus();


        }


    }
}
