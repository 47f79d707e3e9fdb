/*
 * Edits numeric invoice fields and keeps focus and totals in step as the user moves through the
 * form. Each numeric property reads its text box on every get and writes formatted text on set.
 * Enter handlers record which field has focus in _currentIndex (sale side) or _currentIndexFactor
 * (purchase side); KeyDownCtrls uses those codes to fill fields from database lookups or an online
 * rate. Leave handlers on price fields recompute totals, choosing the routine from
 * _a_P_NoeFactorIndex. _a_P_TypeForm decides which side a screen serves and is checked by the
 * Shown, RFID, code-list and code-change handlers.
 */
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Forms;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.IO;
using System.Threading;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {

        public double _a_P_JamKharid01
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTJamKhar01.Text.Trim()) != 0)
                    _jamKharid_1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamKhar01.Text.Trim()));
                else
                    _jamKharid_1 = 0f;

                return _jamKharid_1;
            }
            set
            {
                // Only when the purchase currency _a_P_TypeArzKh equals "ريال" is the text shown
                // with _a_g_SetSeprator; any other currency gets plain ToString. Both forms go
                // back through _a_g_DeleteKama when the getter runs.
                if (_a_P_TypeArzKh == "ريال")
                {
                    _jamKharid_1 = value;
                    _o_TxTJamKhar01.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jamKharid_1.ToString());
                }
                else
                {
                    _jamKharid_1 = value;
                    _o_TxTJamKhar01.Text = _jamKharid_1.ToString();
                }
            }
        }

        /// <summary>
        /// Same parse-on-read rule as _a_P_JamKharid01, over _o_TxTKarmozdForo01. The setter writes
        /// plain ToString only when the sale currency is not "ريال" and _a_P_NoeFactorIndex is 1.
        /// Every other case gets _a_g_SetSeprator, including a "ريال" currency with index 1.
        /// </summary>
        public double _a_P_KarmozdForo01
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdForo01.Text.Trim()) != 0)
                    _karmozdForo1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdForo01.Text.Trim()));
                else
                    _karmozdForo1 = 0f;

                return _karmozdForo1;
            }
            set
            {
                if (_a_P_TypeArzFr != "ريال" && _a_P_NoeFactorIndex == 1)
                {
                    _karmozdForo1 = value;
                    _o_TxTKarmozdForo01.Text = _karmozdForo1.ToString();
                }
                else
                {
                    _karmozdForo1 = value;
                    _o_TxTKarmozdForo01.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_karmozdForo1.ToString());
                }
            }
        }
        /// <summary>
        /// Parses _o_TxTKarmozdForoArz the same way on read. The setter always writes plain
        /// ToString, whatever the currency.
        /// </summary>
        public double _a_P_KarmozdForoArz
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdArzFr.Text.Trim()) != 0)
                    _karmozdForoArz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdArzFr.Text.Trim()));
                else
                    _karmozdForoArz = 0f;

                return _karmozdForoArz;
            }
            set
            {

                _karmozdForoArz = value;
                _o_TxTKarmozdArzFr.Text = _karmozdForoArz.ToString();
            }
        }

        /// <summary>
        /// Parse-on-read over _o_TxTFeeArzFr. The setter always applies _a_g_SetSeprator.
        /// </summary>
        public double _a_P_FeeForoArz
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTFeeArzFr.Text.Trim()) != 0)
                    _feeForoArz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeArzFr.Text.Trim()));
                else
                    _feeForoArz = 0f;

                return _feeForoArz;
            }
            set
            {
                _feeForoArz = value;
                _o_TxTFeeArzFr.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_feeForoArz.ToString());
            }
        }

        /// <summary>
        /// Parse-on-read over _o_TxTFeeForo01. The setter always applies _a_g_SetSeprator.
        /// KeyDownCtrls also assigns it from the online rate.
        /// </summary>
        public double _a_P_FeeForo01
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTFeeForo01.Text.Trim()) != 0)
                    _feeForo1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeForo01.Text.Trim()));
                else
                    _feeForo1 = 0f;

                return _feeForo1;
            }
            set
            {
                _feeForo1 = value;
                _o_TxTFeeForo01.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_feeForo1.ToString());
            }
        }
        /// <summary>
        /// Parse-on-read over _o_TxTJamForo01. _o_TxTJamForo_Enter reads it to keep the total held
        /// before editing in _oldJam1.
        /// </summary>
        public double _a_P_JamForo01
        {
            get
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTJamForo01.Text.Trim()) != 0)
                    _jamForo1 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamForo01.Text.Trim()));
                else
                    _jamForo1 = 0f;

                return _jamForo1;
            }
            set
            {
                _jamForo1 = value;
                _o_TxTJamForo01.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_jamForo1.ToString());
            }
        }

        /// <summary>
        /// Unlike the properties above, these three only wrap fields and touch no control, so
        /// setting them changes nothing on screen.
        /// </summary>
        public double _a_P_SoodKarmozd
        {
            get { return _soodKarmozd; }
            set { _soodKarmozd = value; }
        }
        public double _a_P_SoodFee
        {
            get { return _soodFee; }
            set { _soodFee = value; }
        }
        public double _a_P_SoodJam
        {
            get { return _soodJam; }
            set { _soodJam = value; }
        }

        /// <summary>
        /// Builds one newline-ended line per row of myData and returns "" for an empty table.
        /// Column 0 is the code, 1 the weight, 2 the fee, 3 the count, 4 the text passed to
        /// _a_G_GetSymbulArzKala, 8 the key for the type lookup and 9 the percent. A cell that
        /// fails to convert becomes 0 or "". The symbol lookup sits outside every try, so an
        /// exception there leaves the method.
        /// </summary>
        public string _a_G_setJewelrySTR(DataTable myData)
        {
            string _results = "";
            string _codeKala = "";
            string _typeKala = "";
            double _tedad = 0;
            double _vazn = 0;
            double _fee = 0;
            double _darsad = 0;
            string _nameKala = "";
            string _javahericode = "";
            double _jam = 0;
            string _onv_Arz_Khar = "";
            // The working variables are declared outside the loop and are reset at the start of
            // each row, so a failed type lookup never carries over the previous row's values.
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                _typeKala = ""; _vazn = 0; _fee = 0; _tedad = 0; _darsad = 0; _jam = 0;
                try
                {
                    _codeKala = myData.Rows[i][0].ToString().Trim();
                }
                catch { _codeKala = ""; }
                try
                {
                    _javahericode = myData.Rows[i][7].ToString().Trim();
                }
                catch { _javahericode = ""; }
                try { _onv_Arz_Khar = myData.Rows[i][4].ToString().Trim(); }
                catch { _onv_Arz_Khar = ""; }
                try
                {
                    // The type lookup comes first inside this try. If it throws, the weight, fee,
                    // count and percent conversions below are skipped and stay 0. That row then
                    // takes the non-"سنگ" branch with weight 0 and prints code, "0" and the
                    // symbol.
                    _typeKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(myData.Rows[i][8].ToString().Trim());

                    try { _vazn = Convert.ToDouble(myData.Rows[i][1].ToString().Trim()); }
                    catch { _vazn = 0; }
                    try { _fee = Convert.ToDouble(myData.Rows[i][2].ToString().Trim()); }
                    catch { _fee = 0; }
                    try { _tedad = Convert.ToDouble(myData.Rows[i][3].ToString().Trim()); }
                    catch { _tedad = 0; }
                    try { _darsad = Convert.ToDouble(myData.Rows[i][9].ToString().Trim()); }
                    catch { _darsad = 0; }
                    // The two labels in each work pair differ only in the final letter, Arabic ي
                    // versus Persian ی, so both spellings reach the same formula. A type matching
                    // no case leaves _jam at 0.
                    switch (_typeKala)
                    {
                        case "کار تعدادي":
                            _jam = _tedad * _fee;
                            break;
                        case "کار تعدادی":
                            _jam = _tedad * _fee;
                            break;
                        case "کار وزني":
                            _jam = _vazn * _fee;
                            break;
                        case "کار وزنی":
                            _jam = _vazn * _fee;
                            break;
                        case "سنگ":
                            _jam = _tedad * _fee;
                            break;
                        default:
                            break;
                    }
                }
                catch { }

                // A "سنگ" row prints _jam, which is count times fee. A weight is printed with a
                // "W" suffix only when it is nonzero. The _a_P_TypeArzFr test is the same for
                // every row, since it does not depend on the row.
                if (_typeKala == "سنگ")
                {
                    if (_a_P_TypeArzFr == "ريال")
                    {
                        if (_vazn == 0)
                        {
                            // With the "ريال" sale currency the total is divided by 10000.
                            // Example: count 2 and fee 50000 give _jam 100000, so the line reads
                            // "code 10 symbol".
                            _results += _codeKala + " " + (_jam / 10000).ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                        else
                        {
                            _results += _codeKala + " " + _vazn + "W " + (_jam / 10000).ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                    }
                    else
                    {
                        if (_vazn == 0)
                        {
                            // For any other currency _jam is printed undivided. For instance,
                            // count 3 and fee 12.5 print "code 37.5 symbol".
                            _results += _codeKala + " " + _jam.ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                        else
                        {
                            _results += _codeKala + " " + _vazn + "W " + _jam.ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                    }
                }
                else
                {
                    // Every row that is not "سنگ" prints fee/10000, not _jam, and applies no
                    // currency check. A zero weight prints only the code, the divided fee and the
                    // symbol.
                    if (_vazn == 0)
                    {
                        _results += _codeKala + " " + (_fee / 10000).ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                    }
                    else
                    {
                        // With a weight, the percent and fee parts are each left out when they are
                        // 0. Example: weight 3.2, percent 5 and fee 200000 give "code 3.2W 5% 20
                        // symbol". Weight 3.2 with both at 0 gives "code 3.2W symbol".
                        if (_darsad == 0 && _fee == 0)
                        {
                            _results += _codeKala + " " + _vazn + "W " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";

                        }
                        else if (_darsad == 0)
                        {
                            _results += _codeKala + " " + _vazn + "W " + (_fee / 10000).ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";

                        }
                        else if (_fee == 0)
                        {
                            _results += _codeKala + " " + _vazn + "W " + _darsad.ToString() + "% " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                        else
                        {
                            _results += _codeKala + " " + _vazn + "W " + _darsad.ToString() + "% " + (_fee / 10000).ToString() + " " + new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetSymbulArzKala(_onv_Arz_Khar) + "\n";
                        }
                    }
                }
            }
            return _results;
        }

        /// <summary>
        /// Escape closes the form. Insert on a purchase field (code 100–105) asks a yes/no question
        /// about a returned item. Yes opens FrViewBarcode2 modally, and its save event copies
        /// values back through _o_frmVBarcode2__a_e_SabtJew. Down fills the focused field group
        /// with the last stored value for the current item code and ayar. It can also load an
        /// online fee.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                // _currentIndexFactor keeps its last purchase-side value while sale fields are
                // focused, because the sale Enter handlers only set _currentIndex. So these
                // branches win whenever a purchase field was entered earlier.
                if (_currentIndexFactor >= 100 && _currentIndexFactor <= 105)
                {
                    if (new WelriBex.MsgBox()
                        .ShowMessage(this.Handle.ToInt32(),
                        "آیا کالا مرجوعی است ؟ ",
                        "کالا مرجوعی ", "بلی", "خیر",
                        "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        _o_frmVBarcode2 = new FrViewBarcode2();
                        _o_frmVBarcode2._a_P_id = _a_P_id;
                        _o_frmVBarcode2._a_P_codeKala = _a_P_codeKala1;
                        _o_frmVBarcode2._a_e_SabtJew += new FrViewBarcode2._a_E_OnvEvents(_o_frmVBarcode2__a_e_SabtJew);
                        _o_frmVBarcode2.ShowDialog();
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Each pair of codes fills both members of a group, whichever of the two fields is
                // focused. Example: Down in the percent field (101) also reloads
                // _a_P_KarmozdKharid2_01.
                if (_currentIndexFactor == 100 || _currentIndexFactor == 101)
                {
                    _a_P_KarmozdKharid2_01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastKarmozdKh(_a_P_codeKala1, _a_P_Ayar1);
                    _a_P_DarsadKharid01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastDarsadKh(_a_P_codeKala1, _a_P_Ayar1);

                }
                else if (_currentIndexFactor == 102 || _currentIndexFactor == 103)
                {
                    _a_P_KarmozdKhroj01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastKarmozdKhroj(_a_P_codeKala1, _a_P_Ayar1);
                    _a_P_DarsadKhroj01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastDarsadKhroj(_a_P_codeKala1, _a_P_Ayar1);
                }
                else if (_currentIndexFactor == 104 || _currentIndexFactor == 105)
                {
                    _a_P_KarmozdKharid_01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastKarmozdBarcode(_a_P_codeKala1, _a_P_Ayar1);
                    _a_P_DarsadKharidBarcode01 = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetLastDarsadBarcode(_a_P_codeKala1, _a_P_Ayar1);

                }
                else if (_currentIndex == 205)
                {
                    // The online lookup is skipped entirely when Program.NerkhUrlApi is empty.
                    if (Program.NerkhUrlApi != "")
                    {
                        string[] _values = new string[20];
                        try
                        {
                            // Element 1 of the returned array is converted after _a_g_DeleteKama.
                            // A short array, a null or a parse failure is swallowed by the empty
                            // catch, and the fee keeps its previous value.
                            _a_P_FeeForo01 = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(new Telbelio.Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _values)[1]));
                        }
                        catch { }
                    }
                }
            }
        }
        /// <summary>
        /// The sale-side Enter handlers below each store a fixed code in _currentIndex for
        /// KeyDownCtrls to branch on; only 205 has a Down action in this file.
        /// </summary>
        private void _o_TxTKarmozdForo_Enter(object sender, EventArgs e)
        {
            _currentIndex = 200;
        }

        private void _o_TxTDarsadForosh_Enter(object sender, EventArgs e)
        {
            _currentIndex = 201;
        }

        private void _o_TxTDarsadSood_Enter(object sender, EventArgs e)
        {
            _currentIndex = 202;
        }

        private void _o_TxTFeeForo_Enter(object sender, EventArgs e)
        {
            _currentIndex = 205;
        }
        private void _o_TxTJamForo_Enter(object sender, EventArgs e)
        {
            // Stores the enum value as the focus code. It also keeps the total parsed from the
            // text box before any edit, so later code can compare against it.
            _currentIndex = (int)_e_NameAmalColAdd.مبلغ;

            _oldJam1 = _a_P_JamForo01;
        }

        /// <summary>
        /// Up and Down replace the code with the result of _f_getPreNexCode, passing true for Up
        /// and false for Down. Insert opens the code list only when _a_P_TypeForm is set. Escape
        /// closes the form.
        /// </summary>
        private void _o_TxTJewCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Up == e.KeyCode)
            {
                _a_P_JewCode = _f_getPreNexCode(_a_P_JewCode, true);
            }
            else if (Keys.Down == e.KeyCode)
            {
                _a_P_JewCode = _f_getPreNexCode(_a_P_JewCode, false);
            }
            else if (Keys.Insert == e.KeyCode)
            {
                if (_a_P_TypeForm)
                {
                    _o_frmPopListJew = new FrPopListJew();
                    _o_frmPopListJew._a_P_JewCode = _a_P_JewCode;
                    _o_frmPopListJew.Location = new System.Drawing.Point(0, 0);
                    _o_frmPopListJew._a_P_id = _a_P_id;
                    // The enter event fires while the dialog is still open, so
                    // _o_frmPopListJew__a_e_enterKey_Kala reads _a_P_CurrentJew before Dispose
                    // runs.
                    _o_frmPopListJew._a_e_enterKey += new FrPopListJew._a_E_OnvEvents(_o_frmPopListJew__a_e_enterKey_Kala);
                    _o_frmPopListJew._a_e_escKey += new FrPopListJew._a_E_OnvEvents(_o_frmPopListJew__a_e_escKey_Kala);
                    // The list is filled before ShowDialog so it has rows when it appears. Dispose
                    // follows because ShowDialog leaves the form alive after it closes.
                    _o_frmPopListJew._a_G_SetDataCodeMojod();
                    _o_frmPopListJew.ShowDialog();
                    _o_frmPopListJew.Dispose();
                }
            }
            else if (Keys.Escape == e.KeyCode) this.Close();
        }

        /// <summary>
        /// The name box is enabled only for the span between a click and leaving it. Leave disables
        /// it again.
        /// </summary>
        private void _o_TxTName_Click(object sender, EventArgs e)
        {
            _o_TxTName.Enabled = true;
            _o_TxTName.Focus();
        }
        private void _o_TxTName_Leave(object sender, EventArgs e)
        {
            _o_TxTName.Enabled = false;
        }
        private void _o_TxTRFID_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert alone calls _f_ShowRfid_EPC and Ctrl+Insert calls _f_ShowRfid_TID. The first
            // test excludes Control; without that it would also catch Ctrl+Insert and the TID
            // branch would never run.
            if (e.KeyCode == Keys.Insert && !e.Control)
            {
                _f_ShowRfid_EPC();
            }
            else if (e.Control && e.KeyCode == Keys.Insert)
            {
                _f_ShowRfid_TID();
            }
        }

        /// <summary>
        /// Only when _a_P_TypeForm is false, and only once the RFID text reaches 24 characters,
        /// does this run. It resolves the tag to a serial and then the serial to an item code. Any
        /// failure in either lookup shows a not-found message and leaves both values as they were
        /// at the point of failure.
        /// </summary>
        private void _o_TxTRFID_TextChanged(object sender, EventArgs e)
        {
            if (!_a_P_TypeForm)
            {
                if (_a_P_RFID.Length >= 24)
                {
                    try
                    {
                        _a_P_SerialCode = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetSerialAsRFID(_a_P_RFID);
                        _a_P_JewCode = new Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetJewAsSerial(_a_P_SerialCode);
                    }
                    catch
                    {
                        new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "شناسه جاری یافت نشد ", "جستجو ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                }
            }
        }

        /// <summary>
        /// Nonzero positive serials look up their RFID, and a lookup failure clears _a_P_RFID to
        /// "". A serial of 0 or less leaves the RFID untouched.
        /// </summary>
        private void _o_TxTSerialCode_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_SerialCode > 0)
            {
                try
                {
                    _a_P_RFID = new Telbelio.Classes.Db.Sanad.Factor._a_C_JFactor_db()._a_G_GetRFIDAsSerial(_a_P_SerialCode);
                }
                catch { _a_P_RFID = ""; }
            }
        }

        /// <summary>
        /// Every change to the item code refreshes _a_P_TypeKala. A failed lookup sets it to ""
        /// rather than keeping the previous type.
        /// </summary>
        private void _o_TxTCodeKala01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _a_P_TypeKala = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala1);
            }
            catch
            {
                _a_P_TypeKala = "";
            }
        }

        /// <summary>
        /// Purchase-side Enter handlers set _currentIndexFactor to 100–105. KeyDownCtrls pairs them
        /// as 100/101, 102/103 and 104/105 for Down, and treats the whole range as one for Insert.
        /// </summary>
        private void _o_TxTKarmozdKhar_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 100;
        }

        private void _o_TxTDarsadKharid_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 101;
        }

        private void _o_TxTKarmozdKhroj_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 102;
        }

        private void _o_TxTDarsadKhroj_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 103;
        }
        
        private void _o_TxTKarmozdBarcode_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 104;

        }

        private void _o_TxTDarsadBarcode_Enter(object sender, EventArgs e)
        {
            _currentIndexFactor = 105;

        }

        /// <summary>
        /// Warns when the purchase fee _a_P_KarmozdKharid2_01 exceeds the sale fee. The default
        /// button is No (Button2), and choosing No refocuses the field with its text selected. Yes
        /// lets focus move on. Equal values raise no warning.
        /// </summary>
        private void _o_TxTKarmozdKhroj_Leave(object sender, EventArgs e)
        {
            if (_a_P_KarmozdKharid2_01 > _a_P_KarmozdKhroj01)
            {
                if (new WelriBex.MsgBox()
                    .ShowMessage(this.Handle.ToInt32(),
                    "کارمزد خرید بیش از کارمزد فروش  می باشد لطفا کنترل نمایید آیا ادامه می دهید؟ ",
                    "!کنترل اجرت ساخت  ", "بلی", "خیر",
                    "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign)
                    == System.Windows.Forms.DialogResult.No
                    )
                {
                    _o_TxTKarmozdKhroj01.Focus();
                    _o_TxTKarmozdKhroj01.SelectAll();
                }
            }


        }
        /// <summary>
        /// The same check for percentages: it compares _a_P_DarsadKharid01 with _a_P_DarsadKhroj01,
        /// defaults to No, and returns focus on No.
        /// </summary>
        private void _o_TxTDarsadKhroj_Leave(object sender, EventArgs e)
        {
            if (_a_P_DarsadKharid01 > _a_P_DarsadKhroj01)
            {
                if (new WelriBex.MsgBox()
                    .ShowMessage(this.Handle.ToInt32(),
                    "درصد خرید بیش از درصد فروش  می باشد لطفا کنترل نمایید آیا ادامه می دهید؟ ",
                    "!کنترل اجرت ساخت  ", "بلی", "خیر",
                    "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign)
                    == System.Windows.Forms.DialogResult.No
                    )
                {
                    _o_TxTDarsadKhroj01.Focus();
                    _o_TxTDarsadKhroj01.SelectAll();
                }
            }


        }
        /// <summary>
        /// Each sale-side Leave handler recomputes totals the same way. _a_P_NoeFactorIndex 1 calls
        /// _f_setJamPardakht1, and any other value calls _f_setJamForo1.
        /// </summary>
        private void _o_TxTKarmozdForo_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }

        private void _o_TxTDarsadForosh_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }

        private void _o_TxTFeeForo_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }

        private void _o_TxTDarsadSood_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }

        private void _o_TxTJamForo_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }

        /// <summary>
        /// The purchase-side Leave handlers always call _f_setJamKharid1, whatever
        /// _a_P_NoeFactorIndex is.
        /// </summary>
        private void _o_TxTKarmozdKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid1();

        }

        private void _o_TxTFeeKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid1();

        }

        private void _o_TxTJamKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid1();

        }

        /// <summary>
        /// Builds the item code only when _a_gToleReshteAdadi returns 5 for the trimmed text. It
        /// then joins the trimmed FrParameters._jewCode with the number taken from the text by
        /// _a_G_getNumValue. Other inputs leave the code unchanged.
        /// </summary>
        private void _o_GetBarcode_TextChanged(object sender, EventArgs e)
        {
            string _barcode = _o_GetBarcode.Text.Trim();
            if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_barcode) == 5)
            {
                _a_P_JewCode = FrParameters._jewCode.Trim() + new WelriBex.AriaFormat()._a_G_getNumValue(_barcode);
            }
        }

        /// <summary>
        /// The list refresh runs only when _a_P_TypeForm is false, and each code change triggers
        /// it, including changes made by the barcode handler and the code list.
        /// </summary>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            if (!_a_P_TypeForm)
            {
                _f_setListJew(false);
            }
        }
        /// <summary>
        /// Sets _isCancelList and returns focus to the barcode box with its text selected, so the
        /// next scan replaces it.
        /// </summary>
        private void _o_frmPopListJew__a_e_escKey()
        {
            _isCancelList = true;
            _o_GetBarcode.SelectAll();
            _o_GetBarcode.Focus();
        }

        /// <summary>
        /// Clears _isCancelList, sets _isNewForosh and copies the list's _a_P_CurrentID into
        /// _a_P_SerialCode.
        /// </summary>
        private void _o_frmPopListJew__a_e_enterKey()
        {
            _isCancelList = false;
            _isNewForosh = true;
            _a_P_SerialCode = _o_frmPopListJew._a_P_CurrentID;
        }

        /// <summary>
        /// Escape in the code list returns focus to the code box and leaves the code unchanged.
        /// </summary>
        private void _o_frmPopListJew__a_e_escKey_Kala()
        {
            _o_TxTJewCode.Focus();
        }

        private void _o_frmPopListJew__a_e_enterKey_Kala()
        {
            _a_P_JewCode = _o_frmPopListJew._a_P_CurrentJew;

        }

        /// <summary>
        /// Chooses the first focused control. When _a_P_isBarcodeKala is set, both code inputs are
        /// disabled and focus goes to the purchase fee if _a_P_TypeForm is set, or the sale fee if
        /// not. Otherwise focus goes to the RFID box with its text selected unless
        /// FrParameters._isNotRFID is set. When it is set, the code box gets focus, except on the
        /// sale side without FrParameters._isNotAutoForosh, where the barcode box does.
        /// </summary>
        private void FrJFactor_Shown(object sender, EventArgs e)
        {
            if (_a_P_TypeForm)
            {
                if (!_a_P_isBarcodeKala)
                {
                    if (FrParameters._isNotRFID)
                        _o_TxTJewCode.Focus();
                    else
                    {
                        _o_TxTRFID.Focus();
                        _o_TxTRFID.SelectAll();
                    }
                }
                else
                {
                    _o_TxTJewCode.Enabled = false;
                    _o_GetBarcode.Enabled = false;
                    _o_TxTKarmozdKhar01.Focus();
                }
            }
            else
            {
                if (!_a_P_isBarcodeKala)
                {
                    if (FrParameters._isNotRFID)
                    {
                        if (!FrParameters._isNotAutoForosh)
                            _o_GetBarcode.Focus();
                        else
                            _o_TxTJewCode.Focus();
                    }
                    else
                    {
                        _o_TxTRFID.Focus();
                        _o_TxTRFID.SelectAll();
                    }
                }
                else
                {
                    _o_TxTJewCode.Enabled = false;
                    _o_GetBarcode.Enabled = false;
                    _o_TxTKarmozdForo01.Focus();
                }
            }
        }

        /// <summary>
        /// Only the code, description, weight, ayar, Vazn750, Karmozd and Darsad arguments are
        /// copied. The others, such as Fee, Jam and SerialCode, are not stored by this handler.
        /// Karmozd goes into _a_P_KarmozdKharid2_01, the value the fee Leave check compares
        /// against.
        /// </summary>
        private void _o_frmVBarcode2__a_e_SabtJew(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad, double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double Jam, double SerialCode)
        {
            _a_P_codeKala1 = CodeKala;
            _a_P_OnvKala1 = Sharh;
            _a_P_Vazn1 = Vazn;
            _a_P_Ayar1 = Ayar;
            _a_P_Vazn750_1 = Vazn750;
            _a_P_KarmozdKharid2_01 = Karmozd;
            _a_P_DarsadKharid01 = Darsad;

        }

        /// <summary>
        /// Opens the picture form modally for the current item code. Its exit event may set the
        /// picture path.
        /// </summary>
        private void _o_PicJew_Click(object sender, EventArgs e)
        {
            FrPicFactor _o_frmPic = new FrPicFactor();
            _o_frmPic.Location = new System.Drawing.Point(0, 0);
            _o_frmPic._a_P_CurrentSanad = _a_P_JewCode;
            _o_frmPic._a_e_Exit += new FrPicFactor._a_E_myEvents(_o_frmPic__a_e_Exit);
            _o_frmPic.ShowDialog();
        }

        private void _o_frmPic__a_e_Exit(string ImageUrl)
        {
            // The path is kept only when a file exists there, so a missing or empty path leaves
            // _a_P_AX unchanged.
            if (System.IO.File.Exists(ImageUrl)) _a_P_AX = ImageUrl;
        }

        private void _o_frmRFIDGet__a_e_sabt(string RFID)
        {
            _a_P_RFID = RFID;

        }

        /// <summary>
        /// Runs only when _isNetwork is set. It aborts _o_Th before closing _o_udp2, so neither is
        /// touched on a form opened without network use.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
    }
}
