/*
 * Exports the form's dataset _o_ds to a PDF file through one of several Crystal Reports layouts.
 * _f_set4PDF first uses _a_P_NoeSanad to decide which print-type setting applies. It then finds
 * the output path, either from a save dialog or, in cloud mode, by building a time-stamped name
 * under Program.MyDesktopUrl. Next it calls _f_setData4Prn with that print type to fill _o_ds, and
 * a chain of string comparisons on the same type picks the report class that binds to _o_ds and
 * writes the PDF. Both halves of the method run the same steps and differ only in which setting
 * they read.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En;

public partial class FrFactor : Form
{
    /// <summary>
    /// Chooses the print-type setting, gets an output path, fills _o_ds and exports the matching
    /// report to PDF. It returns without writing anything when the save dialog yields no file name,
    /// and nothing here catches an exception from _f_setData4Prn or ExportToDisk.
    /// </summary>
    private void _f_set4PDF()
    {
        // When _a_P_NoeSanad is "2" or "3", the layout comes from FrParameters._typeFactorForosh;
        // any other value, including null, goes to the else branch, which reads
        // FrParameters._typeFactor but otherwise repeats these steps.
        if (_a_P_NoeSanad == "2" || _a_P_NoeSanad == "3")
        {
            // The balance flag stays false until _f_setData4Prn returns, and only the "7" and "88"
            // layouts read it.
            bool _a_isPrintBalance = false;
            string _a_Location = "";

            // Outside cloud mode the user picks the file; in cloud mode no dialog is shown and the
            // name is generated.
            if (!Program.IsCloud)
            {
                using var _o_SaveDialog = new SaveFileDialog();
                // The dialog's result is ignored, so Cancel is detected only by the empty FileName
                // below. ".pdf" is appended unless the name the user typed already ends with it.
                _o_SaveDialog.ShowDialog();
                if (_o_SaveDialog.FileName != "")
                    _a_Location = _o_SaveDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? _o_SaveDialog.FileName : _o_SaveDialog.FileName + ".pdf";
                else
                    return;
            }
            else
            {
                // The generated name is FACTOR_PRN followed by the current date from DateMbeSh
                // with format argument 4 and the current time from _a_g_GetTime2Now, so the file
                // name changes with the moment of export.
                _a_Location = Program.MyDesktopUrl + "\\FACTOR_PRN" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
            }

            // Every report object is created up front whatever the layout, and each using
            // declaration disposes it when the method returns; only one of them is bound and
            // exported per call.
            using var _o_RF = new Classes.Db.Print.Factor3();
            using var _o_RF34 = new Classes.Db.Print.Factor33333333();
            using var _o_RF33 = new Classes.Db.Print.Factor3333333();
            using var _o_RF4 = new Classes.Db.Print.Factor4();
            using var _o_RF5 = new Classes.Db.Print.Factor5();
            using var _o_RF6 = new Classes.Db.Print.Factor6();
            using var _o_RF7 = new Classes.Db.Print.Factor7();
            using var _o_RF8 = new Classes.Db.Print.Factor8();
            using var _o_RF9 = new Classes.Db.Print.Factor9();
            using var _o_RF88 = new Classes.Db.Print.Factor88();
            using var _o_RF88Send = new Classes.Db.Print.Factor88();

            // _f_setData4Prn fills _o_ds for the chosen print type and reports whether balances are
            // printed. It runs once, before any branch, because every report below binds to _o_ds.
            _a_isPrintBalance = _f_setData4Prn(Telbelio.Menu.Utils.FrParameters._typeFactorForosh);

            // Order matters here: "0000000" and "00000000" also start with "0", so they must be
            // tested before the prefix check or they would fall into the Factor3 branch. For
            // example, "0000000" exports Factor33333333, "00000000" exports Factor3333333, "012"
            // exports Factor3, and an unlisted value such as "9" reaches the final else and also
            // exports Factor3.
            if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "0000000")
            {
                _o_RF34.SetDataSource(_o_ds);
                _o_RF34.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "00000000")
            {
                _o_RF33.SetDataSource(_o_ds);
                _o_RF33.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh.Substring(0, 1) == "0")
            {
                // Any other type beginning with "0" uses the Factor3 layout. The prefix check
                // calls Substring(0, 1), so an empty type string throws
                // ArgumentOutOfRangeException there instead of reaching the final else.
                _o_RF.SetDataSource(_o_ds);
                _o_RF.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "1")
            {
                _o_RF4.SetDataSource(_o_ds);
                _o_RF4.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "22")
            {
                // Layouts "22", "2" and "3" create their report object inside the branch, so it is
                // disposed as soon as the branch ends; these are exact matches, so "22" never
                // collides with "2".
                using var _o_RF11 = new Classes.Db.Print.Factor11();
                _o_RF11.SetDataSource(_o_ds);
                _o_RF11.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "2")
            {
                using var _o_RF1 = new Classes.Db.Print.Factor1();
                _o_RF1.SetDataSource(_o_ds);
                _o_RF1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "3")
            {
                using var _o_RF2 = new Classes.Db.Print.Factor2();
                _o_RF2.SetDataSource(_o_ds);
                _o_RF2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "4")
            {
                _o_RF5.SetDataSource(_o_ds);
                _o_RF5.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "5")
            {
                _o_RF6.SetDataSource(_o_ds);
                _o_RF6.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "6")
            {
                _o_RF7.SetDataSource(_o_ds);
                _o_RF7.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "7")
            {
                // _f_setPrnForm8 receives the balance flag from _f_setData4Prn and runs before
                // SetDataSource, so whatever it prepares is in place when Factor8 binds to _o_ds.
                _f_setPrnForm8(_a_isPrintBalance);
                _o_RF8.SetDataSource(_o_ds);
                _o_RF8.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "88")
            {
                // Layout "88" runs the same preparation as "7" but exports through Factor88.
                _f_setPrnForm8(_a_isPrintBalance);
                _o_RF88.SetDataSource(_o_ds);
                _o_RF88.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactorForosh == "8")
            {
                _o_RF9.SetDataSource(_o_ds);
                _o_RF9.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else
            {
                // Unmatched types fall back to the same Factor3 layout as the "0"-prefixed ones.
                _o_RF.SetDataSource(_o_ds);
                _o_RF.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
        }
        else
        {
            // Same flow as the branch above, driven by FrParameters._typeFactor instead of
            // _typeFactorForosh.
            bool _a_isPrintBalance = false;
            var _a_Location = "";

            if (!Program.IsCloud)
            {
                using var _o_SaveDialog = new SaveFileDialog();
                // As above, Cancel shows up only as an empty FileName, which ends the method
                // before any report is created.
                _o_SaveDialog.ShowDialog();
                if (_o_SaveDialog.FileName != "")
                    _a_Location = _o_SaveDialog.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? _o_SaveDialog.FileName : _o_SaveDialog.FileName + ".pdf";
                else
                    return;
            }
            else
            {
                // Same time-stamped naming as the cloud path in the first branch.
                _a_Location = Program.MyDesktopUrl + "\\FACTOR_PRN" + new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".pdf";
            }

            using var _o_RF = new Classes.Db.Print.Factor3();
            using var _o_RF34 = new Classes.Db.Print.Factor33333333();
            using var _o_RF33 = new Classes.Db.Print.Factor3333333();
            using var _o_RF4 = new Classes.Db.Print.Factor4();
            using var _o_RF5 = new Classes.Db.Print.Factor5();
            using var _o_RF6 = new Classes.Db.Print.Factor6();
            using var _o_RF7 = new Classes.Db.Print.Factor7();
            using var _o_RF8 = new Classes.Db.Print.Factor8();
            using var _o_RF9 = new Classes.Db.Print.Factor9();
            using var _o_RF88 = new Classes.Db.Print.Factor88();
            using var _o_RF88Send = new Classes.Db.Print.Factor88();

            // The data is filled for _typeFactor, and the comparisons below test that same
            // setting, so the chosen layout matches what _f_setData4Prn put into _o_ds.
            _a_isPrintBalance = _f_setData4Prn(Telbelio.Menu.Utils.FrParameters._typeFactor);
            // The two all-zero codes again come before the "0" prefix check, for the same reason
            // as in the first branch.
            if (Telbelio.Menu.Utils.FrParameters._typeFactor == "0000000")
            {
                _o_RF34.SetDataSource(_o_ds);
                _o_RF34.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "00000000")
            {
                _o_RF33.SetDataSource(_o_ds);
                _o_RF33.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor.Substring(0, 1) == "0")
            {
                _o_RF.SetDataSource(_o_ds);
                _o_RF.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "1")
            {
                _o_RF4.SetDataSource(_o_ds);
                _o_RF4.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "22")
            {
                using var _o_RF11 = new Classes.Db.Print.Factor11();
                _o_RF11.SetDataSource(_o_ds);
                _o_RF11.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "2")
            {
                using var _o_RF1 = new Classes.Db.Print.Factor1();
                _o_RF1.SetDataSource(_o_ds);
                _o_RF1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "3")
            {
                using var _o_RF2 = new Classes.Db.Print.Factor2();
                _o_RF2.SetDataSource(_o_ds);
                _o_RF2.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "4")
            {
                _o_RF5.SetDataSource(_o_ds);
                _o_RF5.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "5")
            {
                _o_RF6.SetDataSource(_o_ds);
                _o_RF6.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "6")
            {
                _o_RF7.SetDataSource(_o_ds);
                _o_RF7.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "7")
            {
                // As in the first branch, the "7" and "88" layouts get the balance flag through
                // _f_setPrnForm8 before binding.
                _f_setPrnForm8(_a_isPrintBalance);
                _o_RF8.SetDataSource(_o_ds);
                _o_RF8.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "88")
            {
                _f_setPrnForm8(_a_isPrintBalance);
                _o_RF88.SetDataSource(_o_ds);
                _o_RF88.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else if (Telbelio.Menu.Utils.FrParameters._typeFactor == "8")
            {
                _o_RF9.SetDataSource(_o_ds);
                _o_RF9.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
            else
            {
                // Fallback to Factor3, matching the first branch; after the export, each using
                // declaration disposes its report as the method exits.
                _o_RF.SetDataSource(_o_ds);
                _o_RF.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _a_Location);
            }
        }
    }
}
