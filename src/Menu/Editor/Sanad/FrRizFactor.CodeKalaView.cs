using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Shows the labels and boxes the current item code needs: cheque details for 101 and
        /// 102, a due date for the transfers 141 and 146, the counterparty for account items
        /// below 110, amount and fee for currency items, count and fee for coins, and count,
        /// weight, purity, fees, percentage and return for gold and work items. Raw gold (113,
        /// 116) also shows its tracking list. An empty code leaves the view as it is.
        /// </summary>
        void _f_setView4CodeKala()
        {
            string _code = _a_P_codeKala.Trim();
            if (_code == "") return;
            int _codeNo;
            if (!int.TryParse(_code, out _codeNo)) return;
            string _type = new _a_C_Tala_db()._a_G_GetTypeKala(_code);

            bool _isCheque = _code == "101" || _code == "102";
            bool _isHavale = _code == "141" || _code == "146";
            bool _isArz = _type == "ارز";
            bool _isSeke = _f_IsSeke(_code);
            bool _isHesab = _codeNo < 110 && !_isArz;
            bool _isTala = !_isCheque && !_isHavale && !_isArz && !_isSeke && !_isHesab;
            bool _isTedadi = _type == "کار تعدادی" || _type == "کار تعدادي" || _type == "سنگ";
            bool _isRey = _code == "113" || _code == "116";

            _o_lblTaraf.Visible = _o_TxTCodeTaraf.Visible = _o_TxTNameTaraf.Visible = _isHesab || _isHavale;
            _o_lblBank.Visible = _o_CmbBank.Visible = _isCheque;
            _o_lblShoChek.Visible = _o_TxTShoChek.Visible = _isCheque;
            _o_lblShobe.Visible = _o_TxTShobe.Visible = _isCheque;
            _o_lblJari.Visible = _o_TxTJari.Visible = _isCheque;
            _o_cmbTypeChk.Visible = _isCheque;
            _o_lblDateSarresid.Visible = _o_TxTDateSarresid.Visible = _isCheque || _isHavale;
            _o_lblRey.Visible = _o_cmbRey.Visible = _isRey;

            _o_lblTedad.Visible = _o_TxTTedad.Visible = _isSeke || _isTedadi || (_isTala && _codeNo > 200);
            _o_lblVazn.Visible = _o_TxTVazn.Visible = _isTala;
            _o_lblAyar.Visible = _o_TxTAyar.Visible = _isTala;
            _o_lblVazn750.Visible = _o_TxTVazn750.Visible = _isTala;
            _o_lblDarsad.Visible = _o_TxTDarsad.Visible = _isTala;
            _o_lblKarmozd.Visible = _o_TxTKarmozd.Visible = _isTala && _codeNo > 200;
            _o_lblArz.Visible = _o_TxTArz.Visible = _isArz;
            _o_lblFee.Visible = _o_TxTFee.Visible = _isArz || _isSeke || _isTala;
            _o_lblJam.Visible = _o_TxTJam.Visible = true;
            _o_ChkMarjoei.Visible = _isSeke || _isTala;
        }
    }
}
