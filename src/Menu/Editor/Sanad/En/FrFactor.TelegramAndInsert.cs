/*
 * Renders the current invoice as a PDF in the backup folder and passes it to a Telegram send
 * dialog, and separately saves one transaction line and updates the ledger. _f_set4PDF_TELEGRAM
 * picks a report layout from a layout code, gives it the shared _o_ds dataset and exports it, then
 * opens FrPopTELEGRAM with the file path and deletes the file once the dialog closes. _f_INS
 * checks the currency and the _Y_N flag and fills in a serial number before inserting. When
 * _isTrans is set, it inserts the row through _o_FactorDb and then runs the transaction, totals,
 * ledger, network-message and colour steps in that order.
 */
using WelriBex;
using CrystalDecisions.Shared;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using System;
using System.IO;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        private void _f_set4PDF_TELEGRAM()
        {
            // Stays empty until the path is built; the Telegram dialog and the delete at the end
            // both use this value.
            var _pdfPath = "";
            // Document types "2" and "3" take their layout code from
            // FrParameters._typeFactorForosh; every other type uses FrParameters._typeFactor.
            // Apart from that, and the extra Factor88 instance created in this branch, the two
            // branches run the same steps.
            if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
            {
                var _isPrintBalance = false;
                // For example, if _a_P_CurrentSanad is 125, the file is TELE_FACT125.pdf in the
                // backup folder. If building the path throws, the method returns before any report
                // is created and before the Telegram step.
                try { _pdfPath = FrParameters._BkupURL + "\\TELE_FACT" + _a_P_CurrentSanad + ".pdf"; }
                catch { return; }
                // These layouts are created up front whether or not they are chosen, so the shared
                // Close/Dispose block after the branch chain can release them all. Factor11,
                // Factor1 and Factor2 are created and released inside their own branches instead.
                var print = new Factor3();
                var print_33333333 = new Factor33333333();
                var print_3333333 = new Factor3333333();
                var print_4 = new Factor4();
                var print_5 = new Factor5();
                var print_6 = new Factor6();
                var print_7 = new Factor7();
                var print_8 = new Factor8();
                var print_9 = new Factor9();
                var print_88 = new Factor88();
                var print_88_55555555 = new Factor88();
                // The boolean returned here is the balance flag. It is used only by layout codes
                // "7" and "88", which pass it to _f_setPrnForm8 before binding _o_ds.
                _isPrintBalance = _f_setData4Prn(FrParameters._typeFactorForosh);
                // The exact codes "0000000" and "00000000" are tested before the generic "starts
                // with 0" test, so they reach their own layouts. If that order were swapped, they
                // would fall into the Factor3 branch.
                if (FrParameters._typeFactorForosh == "0000000")
                {
                    print_33333333.SetDataSource(_o_ds);
                    print_33333333.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "00000000")
                {
                    print_3333333.SetDataSource(_o_ds);
                    print_3333333.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh.Substring(0, 1) == "0")
                {
                    print.SetDataSource(_o_ds);
                    print.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "1")
                {
                    print_4.SetDataSource(_o_ds);
                    print_4.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "22")
                {
                    var print_11 = new Factor11();
                    print_11.SetDataSource(_o_ds);
                    print_11.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_11.Close(); print_11.Dispose();
                }
                else if (FrParameters._typeFactorForosh == "2")
                {
                    var print_1 = new Factor1();
                    print_1.SetDataSource(_o_ds);
                    print_1.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_1.Close(); print_1.Dispose();
                }
                else if (FrParameters._typeFactorForosh == "3")
                {
                    var print_2 = new Factor2();
                    print_2.SetDataSource(_o_ds);
                    print_2.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_2.Close(); print_2.Dispose();
                }
                else if (FrParameters._typeFactorForosh == "4")
                {
                    print_5.SetDataSource(_o_ds);
                    print_5.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "5")
                {
                    print_6.SetDataSource(_o_ds);
                    print_6.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "6")
                {
                    print_7.SetDataSource(_o_ds);
                    print_7.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "7")
                {
                    // _f_setPrnForm8 runs before SetDataSource so that whatever it sets up is in
                    // place when the report is bound and exported.
                    _f_setPrnForm8(_isPrintBalance);
                    print_8.SetDataSource(_o_ds);
                    print_8.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "88")
                {
                    _f_setPrnForm8(_isPrintBalance);
                    print_88.SetDataSource(_o_ds);
                    print_88.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactorForosh == "8")
                {
                    print_9.SetDataSource(_o_ds);
                    print_9.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else
                {
                    print.SetDataSource(_o_ds);
                    print.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                // The layouts shared across branches are closed and disposed here in one block,
                // after exactly one of them has exported.
                print.Close(); print.Dispose();
                print_33333333.Close(); print_33333333.Dispose();
                print_3333333.Close(); print_3333333.Dispose();
                print_4.Close(); print_4.Dispose();
                print_5.Close(); print_5.Dispose();
                print_6.Close(); print_6.Dispose();
                print_7.Close(); print_7.Dispose();
                print_8.Close(); print_8.Dispose();
                print_9.Close(); print_9.Dispose();
                print_88.Close(); print_88.Dispose();
                print_88_55555555.Close(); print_88_55555555.Dispose();
            }
            else
            {
                // The same flow as above, driven by FrParameters._typeFactor instead of the sales
                // layout code.
                var _isPrintBalance = false;
                try { _pdfPath = FrParameters._BkupURL + "\\TELE_FACT" + _a_P_CurrentSanad + ".pdf"; }
                catch { return; }
                var print = new Factor3();
                var print_33333333 = new Factor33333333();
                var print_3333333 = new Factor3333333();
                var print_4 = new Factor4();
                var print_5 = new Factor5();
                var print_6 = new Factor6();
                var print_7 = new Factor7();
                var print_8 = new Factor8();
                var print_9 = new Factor9();
                var print_88 = new Factor88();
                // The balance flag comes from _typeFactor here. Codes "7" and "88" below hand it
                // to _f_setPrnForm8.
                _isPrintBalance = _f_setData4Prn(FrParameters._typeFactor);
                if (FrParameters._typeFactor == "0000000")
                {
                    print_33333333.SetDataSource(_o_ds);
                    print_33333333.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "00000000")
                {
                    print_3333333.SetDataSource(_o_ds);
                    print_3333333.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor.Substring(0, 1) == "0")
                {
                    print.SetDataSource(_o_ds);
                    print.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "1")
                {
                    print_4.SetDataSource(_o_ds);
                    print_4.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "22")
                {
                    var print_11 = new Factor11();
                    print_11.SetDataSource(_o_ds);
                    print_11.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_11.Close(); print_11.Dispose();
                }
                else if (FrParameters._typeFactor == "2")
                {
                    var print_1 = new Factor1();
                    print_1.SetDataSource(_o_ds);
                    print_1.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_1.Close(); print_1.Dispose();
                }
                else if (FrParameters._typeFactor == "3")
                {
                    var print_2 = new Factor2();
                    print_2.SetDataSource(_o_ds);
                    print_2.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                    print_2.Close(); print_2.Dispose();
                }
                else if (FrParameters._typeFactor == "4")
                {
                    print_5.SetDataSource(_o_ds);
                    print_5.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "5")
                {
                    print_6.SetDataSource(_o_ds);
                    print_6.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "6")
                {
                    print_7.SetDataSource(_o_ds);
                    print_7.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "7")
                {
                    _f_setPrnForm8(_isPrintBalance);
                    print_8.SetDataSource(_o_ds);
                    print_8.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "88")
                {
                    _f_setPrnForm8(_isPrintBalance);
                    print_88.SetDataSource(_o_ds);
                    print_88.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else if (FrParameters._typeFactor == "8")
                {
                    print_9.SetDataSource(_o_ds);
                    print_9.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                else
                {
                    print.SetDataSource(_o_ds);
                    print.ExportToDisk(ExportFormatType.PortableDocFormat, _pdfPath);
                }
                // The shared layouts created at the top of this branch are released here.
                print.Close(); print.Dispose();
                print_33333333.Close(); print_33333333.Dispose();
                print_3333333.Close(); print_3333333.Dispose();
                print_4.Close(); print_4.Dispose();
                print_5.Close(); print_5.Dispose();
                print_6.Close(); print_6.Dispose();
                print_7.Close(); print_7.Dispose();
                print_8.Close(); print_8.Dispose();
                print_9.Close(); print_9.Dispose();
                print_88.Close(); print_88.Dispose();
            }
            // The Telegram step runs only when a bot token is configured. With an empty token, a
            // message box is shown and the exported PDF stays in the backup folder.
            if (FrParameters._TOKEN_TELEGRAM != "")
            {
                // A new dialog instance is created on each send and kept in _o_frmTelegram. It
                // receives the file path, the account number and title, the sender line built from
                // the institution name and mark, and the token.
                _o_frmTelegram = new FrPopTELEGRAM();
                _o_frmTelegram._a_P_FILE = _pdfPath;
                _o_frmTelegram._a_P_KOLNO = _a_P_KolNo;
                _o_frmTelegram._a_P_myTel = FrParameters._TELE_TELEGRAM;
                _o_frmTelegram._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
                _o_frmTelegram._a_P_ONVAN = _a_P_KolNo + " " + _a_P_OnvanHesab;
                _o_frmTelegram._a_P_Tele = "";
                _o_frmTelegram._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
                // ShowDialog is modal, so the delete below runs only after the user closes the
                // dialog. This keeps the file in place while the dialog may still need it.
                _o_frmTelegram.ShowDialog();
                // Any failure while deleting the temporary PDF is ignored, so the method still
                // completes normally.
                try { File.Delete(_pdfPath); }
                catch { }
            }
            else
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "Please Insert TOKEN TELEGRAM Into Setting Software", "Error Send Telegram ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Saves one line of the current document, and only when _isTrans is true. The earlier
        /// steps (currency check, _Y_N guard, document type and serial) run either way.
        /// </summary>
        private void _f_INS()
        {
            // An empty document currency must be resolved first. Answering Yes sets it to rial;
            // answering No leaves the method before anything is written.
            if (_a_P_TypeArzSanad == "")
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "Type Currency Invoice No Is Not Selected Are You Sure To Select IR-Rial Currency ,IF Not Selecting Currency Not Save Data Invoice Now?", "Error Save Invoice", "Yes", "No", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    _a_P_TypeArzSanad = "ريال";
                }
                else
                {
                    return;
                }
            }
            // When _Y_N is set, nothing is inserted. Because the currency prompt comes first, it
            // can already have set _a_P_TypeArzSanad by this point.
            if (_Y_N) return;
            _o_FactorDb._a_p_NoeSanad = _a_P_NoeSanadTitle;
            // A blank or whitespace-only serial is replaced with the trimmed result of
            // _a_G_getIDENTFact. A serial the user already entered is kept.
            if (_a_P_SerialTala.Trim() == "") _a_P_SerialTala = new _a_C_Factor_db()._a_G_getIDENTFact().ToString().Trim();
            if (_isTrans)
            {
                // Goods codes "101" and "102" take this first branch. It stores _a_P_Arz and
                // _a_P_TypeArz, passes 0 in the two slots that the other branches fill with
                // _a_P_Ayar2 and _a_P_Vazn750_2, and is the only branch that also writes cheque
                // data through _f_ChequeInsert("INS").
                if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102")
                {
                    _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn,
                                            _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(),
                                            _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala,
                                                        _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala, _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", 0, 0, _a_P_SerialCode, "", _us_id);
                    // Runs only after the factor row is inserted, and only for codes "101" and
                    // "102".
                    _f_ChequeInsert("INS");
                }
                else if (!_a_P_isRial)
                {
                    _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn,
                                     _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(),
                                     _a_P_Jam, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala,
                                     _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala, _a_P_OnvTala, _a_P_TypeArzSanad, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, "", _us_id);
                }
                else
                {
                    // The rial branch stores _a_P_Arz and _a_P_TypeArz, the second assay and
                    // weight values, and it is the only one that passes _a_P_RFID.
                    _o_FactorDb._a_G_Insert(_a_P_CurrentSanad, _a_P_Madrak, _a_P_KolNo, _a_P_id, _a_P_Taraf, _a_P_Date, _a_P_Sharh, _a_P_CodeKala, _a_P_SharhKala, _a_P_Tedad, _a_P_Vazn,
                                            _a_P_Ayar, _a_P_Vazn750, _a_P_Fee, _a_P_Jam, _a_P_NoeSanad, _a_P_Marjoei, 0, 0, _a_P_Karmozd, _a_P_Darsad, "0", 0, "", "", new AriaDate()._a_g_GetTimeNow(),
                                            _a_P_Arz, 0, _a_P_ShoChek, null, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_NoeFactor, _a_P_VaznSang, _a_P_VaznKol, _a_P_ReyTala, _a_P_ReygiriTala,
                                                        _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_SerialTala, _a_P_OnvTala, _a_P_TypeArz, _a_P_VamNo, _a_P_DateHavale, _a_P_Date2, _a_P_TypeArzSanad, 0, 0, "false", _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID, _us_id);
                }
                // The post-insert steps run in this order for all three branches. _f_setDataTrans
                // and _f_setSumBedBes come before the Moein call, which uses _a_P_SumJam and
                // _a_P_SumVazn.
                _f_setDataTrans();
                _f_setSumBedBes();
                // The Moein delete for this document's number, date, account and totals runs
                // before _f_MoeinInsert, so the ledger is written only after that removal.
                new _a_C_Moein_db()._a_G_Delete(_a_P_CurrentSanad, _a_P_Date, _a_P_KolNo, _a_P_Sharh, 0, _a_P_SumJam, _a_P_SumVazn, 0, 0, 0, 0, _a_P_NoeSanadTitle, _a_P_id);
                _f_MoeinInsert();
                // A network message is sent only when _isNetwork is set. The colour refresh below
                // runs in every case.
                if (_isNetwork) _f_sendMsg();
                _f_setColorMarjoei();
            }
        }
    }
}
