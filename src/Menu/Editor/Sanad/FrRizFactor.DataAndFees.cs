/*
 * Handles the item-entry side of the document form, its grid refresh, its window sizing and a
 * small UDP counter exchange between machines. After an item is picked, _o_frm__a_e_edit can start
 * the sale-rate pricing flow: _f_CtrlAndSetFeeForosh asks for confirmation, checks the item and
 * its rates, then _f_setFeeForosh opens the pricing popup. It then loads or clears the quantity
 * and weight totals and recalculates the derived weights and fees. _f_sendMsg and
 * _f_checkReciveMsg share _counter and port 9876, one sending it out and the other adopting values
 * received from others.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad {
    public partial class FrRizFactor : System.Windows.Forms.Form {

        private void _o_frm__a_e_edit(string CodeKala, string NameKala, double SumTedad, double SumVazn, double SumVaznSang,double SumVaznKol) {
            // The pricing prompt only runs for document type index 0, when the FrParameters flag
            // allows it, and for item codes whose integer value is above 1500.
            if (_a_P_typeFactorIndex == 0 && !Telbelio.Menu.Utils.FrParameters._isNotSetFeeForoshInDaryaft)
            {
                
                if (Int32.Parse(_a_P_codeKala) > 1500)
                    _f_CtrlAndSetFeeForosh();
            }



            // A non-zero count means totals came from a list, so the fields are filled and locked.
            // For example, SumTedad 3 and SumVazn 12.5 set Tedad 3 and Vazn 12.5, with the three
            // boxes read-only. A zero count clears all three values and unlocks the boxes for
            // typing.
            if (SumTedad != 0) {
                _isCloseBarcodeList = true;
                _a_P_Tedad = SumTedad;
                _a_P_Vazn = SumVazn;
                // The SumVaznSang argument is stored in _a_P_DarsadSood.
                _a_P_DarsadSood = SumVaznSang;
                _o_TxTTedad.ReadOnly = true;
                _o_TxTVazn.ReadOnly = true;
                _o_TxTVazn750.ReadOnly = true;
                _o_TxTAyar.Focus();
            } else {
                _a_P_Tedad = 0;
                _a_P_Vazn = 0;
                _a_P_DarsadSood = 0;
                _o_TxTTedad.ReadOnly = false;
                _o_TxTVazn.ReadOnly = false;
                _o_TxTVazn750.ReadOnly = false;


            }
            // The 750 weight is computed before the fee total, and both run in either branch.
            _f_calcVazn750();
            _f_calcFeeVaznJam();
            _o_TxTAyar.Focus();

        }

        /// <summary>
        /// Toggling this box reloads the old document's values and then repeats the same two
        /// recalculations as item entry.
        /// </summary>
        private void _o_ChkMarjoei_CheckedChanged(object sender, EventArgs e) {
            _f_SetValueOldFactor();
            _f_calcVazn750();
            _f_calcFeeVaznJam();
        }
        /// <summary>
        /// send msg udp
        /// </summary>
        private void _f_sendMsg() {
            // Each address gets a fresh client that is closed after one send, and _counter is
            // incremented before every send. With three addresses the counter rises by three, and
            // each peer receives a different value as ASCII decimal text.
            foreach (var item in _ipNet) {
                _o_udp1 = new System.Net.Sockets.UdpClient();
                _o_udp1.Connect(item, 9876);
                _counter++;
                var bytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(bytes, bytes.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// check recive msg udp
        /// </summary>
        private void _f_checkReciveMsg() {
            // Binds port 9876 and loops with no exit, so the calling thread stays blocked in
            // Receive for as long as it runs.
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);
            while (true) {
                var remoteEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
                byte[] receivedString = _o_udp2.Receive(ref remoteEndPoint);
                string data = System.Text.Encoding.ASCII.GetString(receivedString);
                short _received;
                // Text that does not parse as a short is ignored. A different value replaces the
                // local counter, so the next _f_sendMsg continues from it.
                if (short.TryParse(data, out _received) && _received != _counter) {
                    _counter = _received;

                }
            }
        }

        private void _f_Get4RefreshGrid() {

        }

        /// <summary>
        /// list  Factor
        /// </summary>
        private void _f_setData() {
            int _fi_row;
            // A missing current cell throws here, and the selection then falls back to row 0.
            try {
                _fi_row = _o_grid.CurrentCell.RowIndex;
            } catch {
                _fi_row = 0;
            }
            _o_FactorDb = new Classes.Db.Sanad.Factor._a_C_Factor_db();
            _o_ds = new Classes.Public.Db.DataSet();

            // Rebinds the grid from a fresh DataSet table. The third argument is the inverse of
            // _a_P_isRial.
            _o_grid.DataSource = _o_FactorDb._a_G_ListAllFactor(_a_P_ShoSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
            // Reselecting the remembered row can fail if the new list is shorter, and that failure
            // is swallowed.
            try {
                _o_grid._a_g_FindRows(_fi_row);
                _o_grid._a_G_setDataKey();
            } catch { }
            _o_grid._a_P_isBinding = false;
            // After rebinding, the current row points at the last grid row.
            _a_P_CurrentRow = _o_grid._a_p_RowCount - 1;
        }
        private void _f_setData2() {
            _o_ds = new Classes.Public.Db.DataSet();
            new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_ListAllFactor(_a_P_ShoSanad, _o_ds._a_C_FactGrid, !_a_P_isRial);
        }
        private bool _f_isAccessTypeFactor() {
            // Indexes 0 to 5 each map to one access flag. Any other index is allowed.
            switch (_a_P_typeFactorIndex) {
                case 0:
                    if(_a_P_isAccessDaryaft) return true;
                    return false;
                case 1:
                    if(_a_P_isAccessPardakht) return true;
                    return false;
                case 2:
                    if(_a_P_isAccessKharid) return true;
                    return false;
                case 3:
                    if(_a_P_isAccessForosh) return true;
                    return false;
                case 4:
                    if(_a_P_isAccessPKharid) return true;
                    return false;
                case 5:
                    if(_a_P_isAccessPForosh) return true;
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// //set Data in FrKardexTala And show
        /// </summary>
        private void _f_setListTalaView() {
            _o_frmListTala = new Report.Kardex.FrKardexTala();
            _o_frmListTala._a_P_CodeKala = _a_P_codeKala;
            // An empty or "0" TalaRey means the Ayar is used when it is non-zero, and the
            // parameterless load is used otherwise. Any other TalaRey value is used whatever the
            // Ayar is.
            if (_a_P_Ayar == 0) {
                if (_a_P_TalaRey.Trim() == "0" || _a_P_TalaRey.Trim()=="")
                    _o_frmListTala._a_G_SetData();
                else
                    _o_frmListTala._a_G_SetData(_a_P_TalaRey);
            } else {
                if (_a_P_TalaRey.Trim() == "" || _a_P_TalaRey.Trim() == "0")
                    _o_frmListTala._a_G_SetData(_a_P_Ayar);
                else
                    _o_frmListTala._a_G_SetData(_a_P_TalaRey);
            }
            // The handler is attached before the modal ShowDialog, so enter-key picks in the list
            // reach this form.
            _o_frmListTala._a_e_enterKey += new Report.Kardex.FrKardexTala._a_E_OnvEvents(_o_frmListTala__a_e_enterKey);
            _o_frmListTala.ShowDialog();
        }

        private void _f_setLocation(double ZaribX, double ZaribY) {
            // Scales the current position, so location (100, 50) with factors 1.5 and 2 becomes
            // (150, 100). Convert.ToInt32 rounds halves to the nearest even integer.
            double _F_width = Convert.ToDouble(this.Location.X) * ZaribX;
            double _F_height = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(_F_width), Convert.ToInt32(_F_height));
        }
        private void _f_setSize(double ZaribX, double ZaribY) {
            // The size is computed from a fixed base of 1360 by 195, not the current size. Factors
            // 0.8 and 1 give 1088 by 195.
            double _height = 195;
            double _width = 1360;
            double _F_width = Convert.ToDouble(_width) * ZaribX;
            double _F_height = Convert.ToDouble(_height) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_F_width), Convert.ToInt32(_F_height));
        }
       
        private void _f_CtrlAndSetFeeForosh()
        {
            // If the user answers No, nothing else happens. A Yes leads to the item check and the
            // zero-value confirmations.
            if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
            "آیا مایل به ثبت نرخ اجرت و درصد ساخت فروش برای کالای فوق هستید؟",
            "!ثبت نرخ فروش کالا ", "بلی", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                //کالا ی انتخابی لز جدول کالا ها باشد
                if (new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_isKala(_a_P_codeKala))
                {
                    //معتبر بودن عیار
                    if (_a_P_Ayar == 0)
                        if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                        "عیار کالا صفر می باشد آیا ادامه می دهید؟",
                        "!مقدار صفر عیار ", "بلی", "خیر", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            return;
                    //نرخ خرید صفر کالا
                    if (_a_P_Karmozd == 0 && _a_P_Darsad == 0)
                        if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                        "کارمزد و درصد خرید کالا صفر وارد شده است آیا ادامه میدهید؟",
                        "!نرخ صفر خرید ","بلی","خیر","",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            return;

                    // Reached only for a valid item after any zero-Ayar or zero-rate warnings have
                    // been accepted.
                    _f_setFeeForosh();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                    "کالا انتخابی صحیح نمی باشد لطفا ابتدا کالا را انتخاب سپس مراحل قیمت گذاری انجام دهید؟", "!کالا نامعتبر ", "تایید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }

            }
        }

        private void _f_setFeeForosh()
        {
            // The popup is offered only for type index 0. Other types get an informational message
            // instead.
            if (_a_P_typeFactorIndex == 0)
            {
                _o_frmFeeForosh = new Telbelio.Menu.Editor.OnvanKala.FrPopFeeForosh();
                _o_frmFeeForosh._a_P_Code = _a_P_codeKala;
                _o_frmFeeForosh._a_P_Name = _a_P_sharhKala;
                // The popup receives the purchase rates as the Kh values, the current sale rates,
                // and _a_P_Nerkh as the gold fee.
                _o_frmFeeForosh._a_P_KarmozdKh = _a_P_Karmozd;
                _o_frmFeeForosh._a_P_DarsadKh = _a_P_Darsad;
                _o_frmFeeForosh._a_P_Karmozd = _a_P_KarmozdForosh;
                _o_frmFeeForosh._a_P_Darsad = _a_P_DarsadForosh;
                _o_frmFeeForosh._a_P_FeeTala = _a_P_Nerkh;
                _o_frmFeeForosh._a_e_enterKey += new OnvanKala.FrPopFeeForosh._a_E_Key(_o_frmFeeForosh__a_e_enterKey);
                _o_frmFeeForosh.ShowDialog();
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                    " قابلیت قیمت گذاری فقط در سند دریافت قابل انجام می باشد", "خطای نوع سند", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

    }
}
