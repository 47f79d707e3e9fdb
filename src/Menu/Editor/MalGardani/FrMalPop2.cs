/*
 * Runs a popup form in which the user picks a party's daily balance row from a list control and,
 * on save, passes the chosen recipient, card, account, bank, holder, amount and description to the
 * subscriber of _a_e_enterKey, together with the list's DataTable and a newly fetched document
 * number. Callers set _a_P_Date, _a_P_TypeCode and the other context properties first, because
 * _a_P_TypeCode decides how the amount field is labelled, validated and formatted, and
 * _a_P_isEditSanad reloads the list from values that are already set. Picking a row in
 * _o_usCtrlList fills the text boxes, looks up the party's totals and sets _isCommitList, which is
 * the only gate for saving. Each field's key handler can reopen the list (Down), reset the form
 * (F5) or move focus back (Escape).
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Malgardani;

using Telbelio.Classes.PUB.List;
using Telbelio.Classes.PUB.CTRL;

using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.MalGardani
{
    public partial class FrMalPop2 : Form
    {

        /// <summary>
        /// Signature of the save notification raised by _o_btnSabt_Click: the current list
        /// DataTable, the new document number, the selected party's fields and amount, the
        /// description and the transaction-type string; in the shown call, _a_P_TypeTrans fills
        /// both isInsert and TypeTrans, and KolNoBed and KolOnvBed are passed as empty strings.
        /// </summary>
        public delegate void _a_E_Key(bool isInsert, DataTable myList, int ShoSanad, string KolNoBes, string KolOnvBes, string CardNo, string HesabNo, string Bank, string HesabOnv, double Jam, string KolNoBed, string KolOnvBed, string Sharh, string TypeTransMal, bool TypeTrans);
        /// <summary>
        /// Raised only from _o_btnSabt_Click; a handler has to be attached before save is clicked,
        /// because the event is invoked without a null check.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;

        /// <summary>
        /// Holds the TabIndex of the last text box that got focus; each Enter handler below writes
        /// it.
        /// </summary>
        private int _currentTab = -1;
        private double _balanceJam = 0;
        private bool _isEditValue = false;
        /// <summary>
        /// Save gate: set only by _o_usCtrlList__a_e_EnterValue when the picked party passes both
        /// checks there, and cleared by _f_init, so after every save or reset a row must be picked
        /// again.
        /// </summary>
        private bool _isCommitList = false;

        private string _typeCode = "";
        private bool _typeTran = false;

        /// <summary>
        /// Transaction-type string such as "DAR" or "PAR"; its setter first enables or disables the
        /// bank fields through _f_setViewDaryaft.
        /// </summary>
        private string _typeTransMal = "";
        /// <summary>
        /// Picks the recipient label wording; the setter below swaps the label text between two
        /// fixed Persian captions.
        /// </summary>
        private bool _DAR_PAR = true;
        public enum _en_TypeTransMal
        {
            DAR,
            ENT,
            PAR,
            TIK

        }

        /// <summary>
        /// Builds the controls, then scales the form's location and size and lets every label, text
        /// box, button and the list control adjust itself with the same two factors, Program.arz
        /// and Program.tool.
        /// </summary>
        public FrMalPop2()
        {
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);



            _o_lblKolOnvBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCardNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHesabNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHesabOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMande._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAlert._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKolOnvBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCardNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesabNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesabOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMande._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnKolOnvBesAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCardNoAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnHesabNoAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnBankAdd._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblJamTaahodRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamVarizRooz._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTJamTaahodRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamVarizRooz._a_G_SetCtrl(Program.arz, Program.tool);

            _o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool); 

            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool); 
            _o_btnShare._a_G_SetCtrl(Program.arz, Program.tool); 
            _o_BtnDel._a_G_SetCtrl(Program.arz, Program.tool);

        }

        public string _a_P_TypeTransMal
        {
            get { return _typeTransMal; }
            // Runs _f_setViewDaryaft with the new value before storing it, so the bank and holder
            // fields are switched even when the value is the same as before.
            set
            {
                _f_setViewDaryaft(value);
                _typeTransMal = value;
            }
        }

        private double _malNo = -1;
        public double _a_P_MalNo
        {
            get { return _malNo; }
            set
            {
                _malNo = value; 
            }
        }

        public bool _a_P_DAR_PAR
        {
            get { return _DAR_PAR; }
            set
            {
                if(value) 
                {
                    _o_lblKolOnvBes.Text = "دریافت کننده:";
                }
                else
                {
                    _o_lblKolOnvBes.Text = "واریز کننده:";
                }

                _DAR_PAR = value;
            }
        }

        public string _a_P_TypeCode
        {
            get { return _typeCode; }
            // Calls _f_setState before storing the code; the numeric setters below read
            // _a_P_TypeCode to choose their format, so set this before assigning any amount.
            set
            {
                _f_setState(value);
                _typeCode = value;
            }
        }

        public bool _a_P_TypeTrans
        {
            get { return _typeTran; }
            // When set to true, this clears every input and total through the public setters; the
            // three numeric zeros are formatted according to the current _a_P_TypeCode. False only
            // stores the flag.
            set
            {
                _typeTran = value;
                if (value)
                {
                    _a_P_KolNoBes = "";
                    _a_P_KolOnvBes = "";
                    _a_P_CardNo = "";
                    _a_P_HesabNo = "";
                    _a_P_HesabOnv = "";
                    _a_P_Bank = "";
                    _a_P_MeghdarMande = 0;
                    _a_P_KolNoBed = "";
                    _a_P_Sharh = "";
                    _a_P_JamVarizRooz = 0;
                    _a_P_JamTaahodRooz = 0;
                }
            }
        }

        private int _shoSanad = -1;
        public int _a_P_ShoSanad
        {
            get { return _shoSanad; }
            // Overwritten with a new ID from the database on each successful save, so a value set
            // by the caller is only kept until then.
            set
            {
                _shoSanad = value;
            }
        }

        private bool _isEditSanad = false;
        public bool _a_P_isEditSanad
        {
            get { return _isEditSanad; }
            // True locks the editing controls (the amount and total boxes are not touched) and
            // reloads the list with the day's entries for the current date, type code, party code,
            // card and account, so those properties must already be set; the four integers are
            // column widths.
            set
            {
                _isEditSanad = value;

                _f_disableEnabaleCtrls(!value);
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListMalgardaniParRooz(_a_P_Date, new DataTable(), _a_P_TypeCode, _a_P_KolNoBes, _a_P_CardNo, _a_P_HesabNo), new int[] { 50, 80, 150, 120 });
            }
        }


        string _date = "";
        public string _a_P_Date
        {
            get { return _date; }
            set
            {
                _date = value;
            }
        }

        string _kolNoBes = "-1";
        public string _a_P_KolNoBes
        {
            get { return _kolNoBes; }
            set
            {
                _kolNoBes = value;
            }
        }

        public string _a_P_KolOnvBes
        {
            // Recipient name is stored only in the text box; the getter returns it trimmed.
            get { return _o_TxTKolOnvBes.Text.Trim(); }
            set
            {
                _o_TxTKolOnvBes.Text = value;
            }
        }

        public string _a_P_CardNo
        {
            get { return _o_TxTCardNo.Text.Trim(); }
            set
            {
                _o_TxTCardNo.Text = value;
            }
        }

        public string _a_P_HesabNo
        {
            get { return _o_TxTHesabNo.Text.Trim(); }
            set
            {
                _o_TxTHesabNo.Text = value;
            }
        }

        public string _a_P_Bank
        {
            get { return _o_TxTBank.Text.Trim(); }
            set
            {
                _o_TxTBank.Text = value;
            }
        }

        public string _a_P_HesabOnv
        {
            get { return _o_TxTHesabOnv.Text.Trim(); }
            set
            {
                _o_TxTHesabOnv.Text = value;
            }
        }

        public double _a_P_MeghdarMande
        {
            // Parses the amount box after _a_g_DeleteKama removes separators; any parse failure,
            // including an empty box, yields 0 instead of throwing.
            get {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTMande.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                 
                // Type code "10" shows the value with group separators, "118" goes through
                // _a_G_SetDotToFloatPoint, and any other code writes double.ToString() as is, e.g.
                // 1500 becomes "1500".
                if (_a_P_TypeCode == "10") _o_TxTMande.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118") _o_TxTMande.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else _o_TxTMande.Text = value.ToString();
            }
        }
        string _kolNoBed = "-1";
        public string _a_P_KolNoBed
        {
            get { return _kolNoBed; }
            set
            {
                _kolNoBed = value;
            }
        }

         
        string _kolOnvBes = "";
        string _cardNo = "";
        string _hesabNo = "";
        string _hesabOnv = "";
        string _bank = "";
        double _meghdar = 0;
        string _kolOnvBed = "-1";
        string _sharh = "";


        public string _a_P_Sharh
        {
            get { return _o_TxTSharh.Text.Trim(); }
            set
            {
                _o_TxTSharh.Text = value;
            }
        }

        /// <summary>
        /// Daily commitment total, shown read-only; it is filled from element 0 of the balance
        /// lookup in _o_usCtrlList__a_e_EnterValue and parsed and formatted like _a_P_MeghdarMande.
        /// </summary>
        public double _a_P_JamTaahodRooz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamTaahodRooz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (_a_P_TypeCode == "10") _o_TxTJamTaahodRooz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118") _o_TxTJamTaahodRooz.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else _o_TxTJamTaahodRooz.Text = value.ToString();
            }
        }
        /// <summary>
        /// Daily deposit total, filled from element 1 of the same lookup; same parsing and
        /// formatting rules as the commitment total.
        /// </summary>
        public double _a_P_JamVarizRooz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamVarizRooz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (_a_P_TypeCode == "10") _o_TxTJamVarizRooz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118") _o_TxTJamVarizRooz.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else _o_TxTJamVarizRooz.Text = value.ToString();
            }
        }

        #region BODY

          

        /// <summary>
        /// Multiplies the form's current Location by the two factors and rounds to whole pixels,
        /// e.g. (100, 50) with factors 1.5 and 2 becomes (150, 100).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            Double width = Convert.ToDouble(Location.X) * ZaribX;
            Double hight = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(width), Convert.ToInt32(hight));

        }

        /// <summary>
        /// Width is 920 times ZaribX and height is 540 times ZaribY, rounded; with factors 1.5 and
        /// 1.0 the form becomes 1380 by 540. This replaces the designer's ClientSize.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double defaultW = 540;
            double defaultH = 920;

            Double width = Convert.ToDouble(defaultH) * ZaribX;
            Double hight = Convert.ToDouble(defaultW) * ZaribY;
            Size = new Size(Convert.ToInt32(width), Convert.ToInt32(hight));
        }

        /// <summary>
        /// "DAR" and "ENT" enable the bank box, holder box and bank add button, while "PAR" and
        /// "EXT" disable them; any other string, "TIK" included, leaves them in their current
        /// state.
        /// </summary>
        private void _f_setViewDaryaft(string typeTrans)
        {
            if (typeTrans == "DAR")
            {
                _o_TxTBank.Enabled = true;
                _o_TxTHesabOnv.Enabled = true;
                _o_btnBankAdd.Enabled = true;
            }
            else if (typeTrans == "PAR")
            {
                _o_TxTBank.Enabled = false;
                _o_TxTHesabOnv.Enabled = false;
                _o_btnBankAdd.Enabled = false;


            }
            else if (typeTrans == "ENT")
            {
                _o_TxTBank.Enabled = true;
                _o_TxTHesabOnv.Enabled = true;
                _o_btnBankAdd.Enabled = true;
            }
            else if (typeTrans == "EXT")
            {
                _o_TxTBank.Enabled = false;
                _o_TxTHesabOnv.Enabled = false;
                _o_btnBankAdd.Enabled = false;
            }



        }

        /// <summary>
        /// Turns the party, card, account, bank, holder and description boxes, the list and the
        /// four add buttons on or off together; the amount and daily total boxes are not touched.
        /// </summary>
        private void _f_disableEnabaleCtrls(bool flag)
        {
            _o_TxTKolOnvBes.Enabled = flag;
            _o_TxTCardNo.Enabled = flag;
            _o_TxTHesabNo.Enabled = flag;
            _o_TxTBank.Enabled = flag;
            _o_TxTHesabOnv.Enabled = flag;

            _o_TxTSharh.Enabled = flag; 
            _o_usCtrlList.Enabled = flag; 

            _o_btnKolOnvBesAdd.Enabled = flag;
            _o_btnCardNoAdd.Enabled = flag;
            _o_btnHesabNoAdd.Enabled = flag;
            _o_btnBankAdd.Enabled = flag;
        }

        /// <summary>
        /// Shows or hides the card, account, bank and holder labels and boxes as a group; their add
        /// buttons stay visible in both cases.
        /// </summary>
        private void _f_setViewCtrl(bool isVajh)
        {
            if (isVajh)
            {
                _o_lblCardNo.Visible = true;
                _o_lblHesabNo.Visible = true;
                _o_lblBank.Visible = true;
                _o_lblHesabOnv.Visible = true;

                _o_TxTCardNo.Visible = true;
                _o_TxTHesabNo.Visible = true;
                _o_TxTBank.Visible = true;
                _o_TxTHesabOnv.Visible = true;
            }
            else
            {
                _o_lblCardNo.Visible = false;
                _o_lblHesabNo.Visible = false;
                _o_lblBank.Visible = false;
                _o_lblHesabOnv.Visible = false;

                _o_TxTCardNo.Visible = false;
                _o_TxTHesabNo.Visible = false;
                _o_TxTBank.Visible = false;
                _o_TxTHesabOnv.Visible = false;
            }
        }

        /// <summary>
        /// Sets up the amount box for each unit type: "10" is a price up to 18 characters with the
        /// card and bank fields shown, "150" an integer count up to 12, "118" a weight with 7
        /// integer and 3 decimal digits in 11 characters, "1200" a currency value up to 18; the
        /// last three hide the card and bank fields. Unknown codes change nothing.
        /// </summary>
        private void _f_setState(string Code)
        {
            switch (Code)
            {
                case "10":

                    _o_lblMande.Text = "مبلغ :";
                    _o_TxTMande._a_p_MaxLength = 18;
                    _o_TxTMande._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    _f_setViewCtrl(true);
                    break;

                case "150":
                    _o_lblMande.Text = "تعداد :";
                    _o_TxTMande._a_p_MaxLength = 12;
                    _o_TxTMande._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
                    _f_setViewCtrl(false);
                    break;

                case "118":
                    _o_lblMande.Text = "وزن :";
                    _o_TxTMande._a_p_MaxLength = 11;
                    _o_TxTMande._a_p_float = 3;
                    _o_TxTMande._a_p_int = 7; 
                    _o_TxTMande._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    _f_setViewCtrl(false);
                    break;

                case "1200":

                    _o_lblMande.Text = "مقدار :";
                    _o_TxTMande._a_p_MaxLength = 18;
                    _o_TxTMande._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.ارز);
                    _f_setViewCtrl(false);
                    break;
            }
        }

        /// <summary>
        /// Resets every input and total to empty or zero, clears the save gate, puts focus on the
        /// recipient box and reopens the list, so the user starts over by picking a row.
        /// </summary>
        private void _f_init()
        {
            // Party code is cleared to an empty string, not the field's initial "-1".
            _a_P_KolNoBes = "";
            _a_P_KolOnvBes = "";
            _a_P_CardNo = "";
            _a_P_HesabNo = "";
            _a_P_Bank = "";
            _a_P_HesabOnv = ""; 
            // These zeros are formatted by the current type code, so calling this before
            // _a_P_TypeCode is set writes plain "0".
            _a_P_MeghdarMande = 0;
            _a_P_KolNoBed = "";
            _a_P_Sharh = "";
            _a_P_JamTaahodRooz = 0;
            _a_P_JamVarizRooz = 0; 

            _isCommitList = false;
            _o_TxTKolOnvBes.Focus(); 
            _o_btnAddCtrls_Click(null, null);
        }

        /// <summary>
        /// Handles a row chosen in the list: elements 0 to 6 are party code, name, amount text with
        /// separators, holder, account, card and bank, and they are copied into the matching
        /// properties.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string[] currentValue)
        {
            double[] malVBed = new double[3] { 0, 0, 0 };
            _a_P_KolNoBes = currentValue[0];
            _a_P_KolOnvBes = currentValue[1];
            _a_P_MeghdarMande = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(currentValue[2]));
             
            _a_P_HesabOnv = currentValue[3];
            _a_P_HesabNo = currentValue[4];
            _a_P_CardNo = currentValue[5];
            _a_P_Bank = currentValue[6];

            // Only when the list has rows and _a_G_isOnvJoz accepts the party code are the totals
            // fetched; element 0 goes to commitment, 1 to deposit and 2 replaces the amount taken
            // from the row.
            if (
                _o_usCtrlList._a_P_RowCountResult > 0
                && new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNoBes)
                 )
            {
                _isCommitList = true;
                malVBed = new _a_C_Malgardani_db()._a_G_GetMandeHesabBes(_a_P_KolNoBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank, _a_P_TypeCode, _a_P_Date);
                _a_P_JamTaahodRooz = malVBed[0];
                _a_P_JamVarizRooz = malVBed[1];
                _a_P_MeghdarMande = malVBed[2];
            }
            else _isCommitList = false;
            // Reloads the list with the day's entries for the chosen party, card and account, so
            // the row count checked next belongs to this new result, not the one the user picked
            // from.
            _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListMalgardaniParRooz(_a_P_Date, new DataTable(), _a_P_TypeCode, _a_P_KolNoBes, _a_P_CardNo, _a_P_HesabNo), new int[] { 50, 80, 150, 120 });


            // The gate stays open only if it passed before the reload and the reloaded list is
            // still non-empty and the party check still holds; e.g. a party with no entries for
            // the day closes it.
            if (
                _isCommitList && _o_usCtrlList._a_P_RowCountResult > 0
                && new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNoBes))
                _isCommitList = true;
            else _isCommitList = false;

            _o_TxTSharh.Focus();
        }

        /// <summary>
        /// Shows the list and fills it with the day's remaining balances filtered by date, type
        /// code, recipient name, card, account and bank; the seven integers are column widths. Also
        /// called with null arguments by _f_init, the Down key and save.
        /// </summary>
        private void _o_btnAddCtrls_Click(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = true;
            _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListMalgardaniMandeRooz(_a_P_Date, new DataTable(), _a_P_TypeCode, _a_P_KolOnvBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank), new int[] { 80, 150, 100, 120, 120, 150, 150 });
     
            if (_o_usCtrlList.Visible) _o_usCtrlList.Focus();
        }

        private void _o_TxTKolOnvBes_TextChanged(object sender, EventArgs e)
        {
        }

        private void _o_TxTKolOnvBes_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTKolOnvBes.TabIndex;
        }

        private void _o_TxTCardNo_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTCardNo.TabIndex;
        }

        private void _o_TxTHesabNo_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTHesabNo.TabIndex;
        }

        private void _o_TxTBank_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTBank.TabIndex;
        }

        private void _o_TxTHesabOnv_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTHesabOnv.TabIndex;
        }

        private void _o_TxTJam_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTMande.TabIndex;
        }

        private void _o_TxTSharh_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTSharh.TabIndex;
        }

        /// <summary>
        /// Does nothing unless a row has passed the checks in _o_usCtrlList__a_e_EnterValue;
        /// FrParameters._isNet chooses which ID generator supplies the new document number.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e) 
        {

            if (_isCommitList)
            {
                if (FrParameters._isNet)
                {
                    _a_P_ShoSanad = new _a_C_Factor_db()._a_G_getIDSndNet();
                }
                else
                {
                    _a_P_ShoSanad = new _a_C_Factor_db()._a_G_getIDSnd();
                }
                // The event gets the list's current DataTable along with the field values read
                // just now, before _f_init clears them.
                _a_e_enterKey(_a_P_TypeTrans, _o_usCtrlList._a_P_Data, _a_P_ShoSanad, _a_P_KolNoBes, _a_P_KolOnvBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank, _a_P_HesabOnv, _a_P_MeghdarMande, "", "", _a_P_Sharh, _a_P_TypeTransMal, _a_P_TypeTrans);

                // _f_init already reopens the list, so the next line loads it a second time with
                // the same emptied filters.
                _f_init();
                _o_btnAddCtrls_Click(null, null);
            }
        }

 
        string _oldBesKolOnv = "";
        string _oldCardNo = "";
        string _oldHesabNo = "";
        string _oldBank = "";
        /// <summary>
        /// Each Leave handler compares the box with the value remembered from its previous leave;
        /// _isEditValue is shared, so it only reflects the box left most recently.
        /// </summary>
        private void _o_TxTKolOnvBes_Leave(object sender, EventArgs e)
        {
            if (_oldBesKolOnv != _a_P_KolOnvBes) _isEditValue = true;
            else _isEditValue = false;
            _oldBesKolOnv = _a_P_KolOnvBes;
        }

        private void _o_TxTCardNo_Leave(object sender, EventArgs e)
        {
            if (_oldCardNo != _a_P_CardNo) _isEditValue = true;
            else _isEditValue = false;
            _oldCardNo = _a_P_CardNo;
        }

        private void _o_TxTHesabNo_Leave(object sender, EventArgs e)
        {
            if (_oldHesabNo != _a_P_HesabNo) _isEditValue = true;
            else _isEditValue = false;
            _oldHesabNo = _a_P_HesabNo;
        }

        private void _o_TxTBank_Leave(object sender, EventArgs e)
        {
            if (_oldBank != _a_P_Bank) _isEditValue = true;
            else _isEditValue = false;
            _oldBank = _a_P_Bank;
        }

        /// <summary>
        /// Ctrl+Enter opens the account lookup only while the recipient box is empty; Down opens
        /// the balance list, F5 resets, Escape closes the form and Insert opens the account list
        /// without using its result.
        /// </summary>
        private void _o_TxTKolOnvBes_KeyDown(object sender, KeyEventArgs e)
        {

            if (_a_P_KolOnvBes == "" && e.Control && Keys.Return == e.KeyCode)
            {
                _f_getTafzil();

            }
            else if (e.KeyCode == Keys.Down)
            {
                _o_btnAddCtrls_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Escape) Close();

            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        /// <summary>
        /// In the card box, Down opens the list, F5 resets, and Escape returns focus to the
        /// recipient box instead of closing the form.
        /// </summary>
        private void _o_TxTCardNo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                _o_btnAddCtrls_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Escape) _o_TxTKolOnvBes.Focus();
        }

        /// <summary>
        /// Same key handling as the card box: Down opens the list, F5 resets, Escape returns to the
        /// recipient box.
        /// </summary>
        private void _o_TxTHesabNo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                _o_btnAddCtrls_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Escape) _o_TxTKolOnvBes.Focus();
        }

        /// <summary>
        /// Same key handling as the card box: Down opens the list, F5 resets, Escape returns to the
        /// recipient box.
        /// </summary>
        private void _o_TxTBank_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                _o_btnAddCtrls_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Escape) _o_TxTKolOnvBes.Focus();
        }

        /// <summary>
        /// Same key handling as the card box: Down opens the list, F5 resets, Escape returns to the
        /// recipient box.
        /// </summary>
        private void _o_TxTHesabOnv_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Down)
            {
                _o_btnAddCtrls_Click(null, null);

            }
            else if (e.KeyCode == Keys.F5)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Escape) _o_TxTKolOnvBes.Focus();
        }
 
        /// <summary>
        /// Opens the account picker, filtered by the typed name when FrParameters._isJozBJoz is set
        /// and by the party code otherwise; a non-blank code in the first element means a choice
        /// was made.
        /// </summary>
        private void _f_getTafzil()
        {
            string[] list = new string[2];
            if (FrParameters._isJozBJoz) list = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolOnvBes, false, 2);
            else list = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoBes, false, 2);

            if (list[0].Trim() != "")
            {
                // The picked code and name replace the current party, focus moves on to the card
                // box and the balance list is hidden.
                _a_P_KolNoBes = list[0];
                _a_P_KolOnvBes = list[1];

                _o_TxTCardNo.Focus();
                _o_usCtrlList.Visible = false;
            }
        }
 
        private void _o_TxTJam_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
 

        /// <summary>
        /// Runs once the form is displayed, so _a_P_isEditSanad must be set before showing: edit
        /// mode enables delete and disables save, and otherwise the reverse.
        /// </summary>
        private void FrMalPop2_Shown(object sender, EventArgs e)
        {
            if (_a_P_isEditSanad)
            {
                _o_BtnDel.Enabled = true;
                _o_btnSabt.Enabled = false;
            }
            else
            {
                _o_BtnDel.Enabled = false;
                _o_btnSabt.Enabled = true;
            }
        }


        /// <summary>
        /// Asks twice, with "No" as the default button each time; the second prompt warns that the
        /// linked document is deleted too.
        /// </summary>
        private void _o_BtnDel_Click(object sender, EventArgs e)
        {
            if (new WelriBex.MsgBox().ShowMessage(
            this.Handle.ToInt32(),
            "لیست فوق حذف شود؟ "
            , "!حذف لیست "
            , "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2,
            MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                if (new WelriBex.MsgBox().ShowMessage(
            this.Handle.ToInt32(),
            "لیست فوق  و سند مرتبط حذف می شود آیا مطمئن هستید؟ "
            , "!تایید حذف لیست "
            , "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2,
            MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                }
            }
        }

        /// <summary>
        /// In the description box only Escape is handled, and it resets the whole form through
        /// _f_init.
        /// </summary>
        private void _o_TxTSharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
        }

        #endregion







    }
}
