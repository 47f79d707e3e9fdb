/*
 * Collects one transaction line in a popup (the two accounts, card, account number, bank, owner,
 * amount and description) and hands it to the subscriber of _a_e_enterKey. Before input, the
 * caller sets _a_P_TypeCode, which picks the amount mode and shows or hides the bank fields, and
 * _a_P_TypeTransMal, which decides the enabled fields and the lookup queries. Set _a_P_TypeCode
 * before any amount, because the amount setters format their text by reading it. Each box's Enter
 * handler stores its TabIndex in _currentTab, and the shared lookup list's selection handler uses
 * that value to decide which fields the chosen row fills. Saving checks the chosen accounts,
 * raises the event and clears the form.
 */
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Malgardani;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.MalGardani
{
    public partial class FrMalPop : Form
    {
        /// <summary>
        /// The member names match the strings that _a_P_TypeTransMal is compared against. The class
        /// compares those strings directly, and no branch tests TIK.
        /// </summary>
        public enum _en_TypeTransMal
        {
            DAR,
            ENT,
            PAR,
            TIK
        }

        /// <summary>
        /// This is -1 until a box gains focus, and then holds the TabIndex of the last box entered:
        /// 0 for the payee name, 2 card, 4 account number, 6 bank, 8 owner, 9 amount, 11 payer
        /// name, 12 description.
        /// </summary>
        private int _currentTab = -1;
        /// <summary>
        /// This is the balance parsed from the row picked for the first account in the PAR or ENT
        /// lookup. The save handler checks it for PAR when _a_P_TypeTrans is true.
        /// </summary>
        double _balanceJam = 0;
        private string _typeCode = "";
        private bool _typeTran = false;
        private string _typeTransMal = "";
        /// <summary>
        /// This only records which caption pair _a_P_DAR_PAR last applied to the two account
        /// labels.
        /// </summary>
        private bool _DAR_PAR = true;

        private double _malNo = -1;
        private string _date = "";
        /// <summary>
        /// This starts at "-1" and is replaced either by a lookup selection or with an empty string
        /// by _f_init and the _a_P_TypeTrans setter.
        /// </summary>
        private string _kolNoBes = "-1";
        private string _kolOnvBes = "";
        private string _cardNo = "";
        private string _hesabNo = "";
        private string _hesabOnv = "";
        private string _bank = "";
        private double _meghdar = 0;
        private string _kolNoBed = "-1";
        private string _kolOnvBed = "-1";
        private string _sharh = "";

        /// <summary>
        /// The designer's StartPosition is Manual, so the scaled Location is the one actually used.
        /// Every control is then rescaled by the same Program.arz and Program.tool factors as the
        /// form.
        /// </summary>
        public FrMalPop()
        {
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblKolOnvBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCardNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHesabNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHesabOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKolOnvBed._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSharh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKolOnvBes._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCardNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesabNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesabOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKolOnvBed._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnKolOnvBesAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCardNoAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnHesabNoAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnBankAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnHesabOnvAdd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnKolOnvBedAdd._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblJamRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMandeRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamVarizRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMandeRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnShare._a_G_SetCtrl(Program.arz, Program.tool);
        }

        // event handler
        public delegate void _a_E_Key(double MalNo, string KolNoBes, string KolOnvBes, string CardNo, string HesabNo, string Bank, string HesabOnv, double Jam, string KolNoBed, string KolOnvBed, string Sharh, string TypeTransMal, bool TypeTrans);

        /// <summary>
        /// Raised only by the save button, with every field in _a_e_enterKey's parameter order. It
        /// is invoked without a null check, so a handler must be attached before the user can save.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;

        public string _a_P_TypeTransMal
        {
            get
            {
                return _typeTransMal;
            }
            set
            {
                // The enabled state is applied from the incoming value, so it does not depend on
                // the field being stored first. A value that matches no branch in
                // _f_setViewDaryaft leaves every control's Enabled state as it was.
                _f_setViewDaryaft(value);
                _typeTransMal = value;
            }
        }

        public double _a_P_MalNo
        {
            get
            {
                return _malNo;
            }
            set
            {
                _malNo = value;
            }
        }

        public bool _a_P_DAR_PAR
        {
            get
            {
                return _DAR_PAR;
            }
            set
            {
                // With true, the first label reads receiver and the second reads payer. With
                // false, they read depositor and receiver. Only the captions change; no lookup or
                // check reads this flag.
                if (value == true)
                {
                    _o_lblKolOnvBes.Text = "دریافت کننده:";
                    _o_lblKolOnvBed.Text = "پرداخت کننده:";
                }
                else
                {
                    _o_lblKolOnvBes.Text = "واریز کننده:";
                    _o_lblKolOnvBed.Text = "دریافت کننده:";
                }
                _DAR_PAR = value;
            }
        }

        public string _a_P_TypeCode
        {
            get
            {
                return _typeCode;
            }
            set
            {
                // _f_setState is driven by the new value. Storing _typeCode afterwards matters to
                // the amount setters, which read _a_P_TypeCode when they format.
                _f_setState(value);
                _typeCode = value;
            }
        }

        public bool _a_P_TypeTrans
        {
            get
            {
                return _typeTran;
            }
            set
            {
                _typeTran = value;
                // Setting true empties every entry field and both account numbers, as _f_init
                // does, but leaves focus and _balanceJam untouched. Setting false changes nothing
                // else.
                if (value == true)
                {
                    _a_P_KolNoBes = "";
                    _a_P_KolOnvBes = "";
                    _a_P_CardNo = "";
                    _a_P_HesabNo = "";
                    _a_P_HesabOnv = "";
                    _a_P_Bank = "";
                    _a_P_Meghdar = 0;
                    _a_P_KolNoBed = "";
                    _a_P_KolOnvBed = "";
                    _a_P_Sharh = "";
                }
            }
        }

        public string _a_P_Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        /// <summary>
        /// The account numbers live only in fields, while the names live in the text boxes. The
        /// save check compares the two, so they must be set as a pair.
        /// </summary>
        public string _a_P_KolNoBes
        {
            get
            {
                return _kolNoBes;
            }
            set
            {
                _kolNoBes = value;
            }
        }

        /// <summary>
        /// Writing here changes the text box and so raises its TextChanged handler, which can open
        /// the lookup list when auto search is on.
        /// </summary>
        public string _a_P_KolOnvBes
        {
            get
            {
                return _o_TxTKolOnvBes.Text.Trim();
            }
            set
            {
                _o_TxTKolOnvBes.Text = value;
            }
        }

        public string _a_P_CardNo
        {
            get
            {
                return _o_TxTCardNo.Text.Trim();
            }
            set
            {
                _o_TxTCardNo.Text = value;
            }
        }

        public string _a_P_HesabNo
        {
            get
            {
                return _o_TxTHesabNo.Text.Trim();
            }
            set
            {
                _o_TxTHesabNo.Text = value;
            }
        }

        public string _a_P_Bank
        {
            get
            {
                return _o_TxTBank.Text.Trim();
            }
            set
            {
                _o_TxTBank.Text = value;
            }
        }

        public string _a_P_HesabOnv
        {
            get
            {
                return _o_TxTHesabOnv.Text.Trim();
            }
            set
            {
                _o_TxTHesabOnv.Text = value;
            }
        }

        public double _a_P_Meghdar
        {
            get
            {
                try
                {
                    // Any text that fails to convert after commas are stripped, including empty
                    // text, reads as 0 instead of throwing.
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJam.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Code "10" gets the library's separator formatting, "118" gets its float point
                // formatting, and any other code gets the plain ToString text, so _a_P_TypeCode
                // must already be set.
                if (_a_P_TypeCode == "10")
                    _o_TxTJam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118")
                    _o_TxTJam.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else
                    _o_TxTJam.Text = value.ToString();
            }
        }

        public string _a_P_KolNoBed
        {
            get
            {
                return _kolNoBed;
            }
            set
            {
                _kolNoBed = value;
            }
        }

        public string _a_P_KolOnvBed
        {
            get
            {
                return _o_TxTKolOnvBed.Text.Trim();
            }
            set
            {
                _o_TxTKolOnvBed.Text = value;
            }
        }

        public string _a_P_Sharh
        {
            get
            {
                return _o_TxTSharh.Text.Trim();
            }
            set
            {
                _o_TxTSharh.Text = value;
            }
        }

        /// <summary>
        /// This uses the same parse and format rules as _a_P_Meghdar, applied to the box that the
        /// designer makes hidden and read only.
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
                if (_a_P_TypeCode == "10")
                    _o_TxTJamVarizRooz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118")
                    _o_TxTJamVarizRooz.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else
                    _o_TxTJamVarizRooz.Text = value.ToString();
            }
        }

        /// <summary>
        /// This uses the same parse and format rules as _a_P_Meghdar, applied to the second hidden,
        /// read only summary box.
        /// </summary>
        public double _a_P_MandeRooz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTMandeRooz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                if (_a_P_TypeCode == "10")
                    _o_TxTMandeRooz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
                else if (_a_P_TypeCode == "118")
                    _o_TxTMandeRooz.Text = new WelriBex.AriaFormat()._a_G_SetDotToFloatPoint(value.ToString());
                else
                    _o_TxTMandeRooz.Text = value.ToString();
            }
        }

        // method
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // This multiplies the current position by the factors. For example, (100, 80) scaled
            // by 1.5 and 1.25 becomes (150, 100), and Convert.ToInt32 rounds halves to even.
            double CurrentLeft = Convert.ToDouble(Location.X) * ZaribX;
            double CurrentTop = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(CurrentLeft), Convert.ToInt32(CurrentTop));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The width is taken from the 920 value and the height from the 540 value. With
            // factors 1.5 and 1.25 the form becomes 1380 by 675, regardless of the designer
            // ClientSize.
            double Width = 540;
            double Height = 920;
            double CurrentWidth = Convert.ToDouble(Height) * ZaribX;
            double CurrentHeight = Convert.ToDouble(Width) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(CurrentWidth), Convert.ToInt32(CurrentHeight));
        }

        private void _f_setViewDaryaft(string typeTrans)
        {
            // DAR enables the bank and owner boxes and their add buttons, and disables the payer
            // box and its button.
            if (typeTrans == "DAR")
            {
                _o_TxTBank.Enabled = true;
                _o_TxTHesabOnv.Enabled = true;

                _o_TxTKolOnvBed.Enabled = false;
                _o_btnKolOnvBedAdd.Enabled = false;

                _o_btnBankAdd.Enabled = true;
                _o_btnHesabOnvAdd.Enabled = true;
            }
            else if (typeTrans == "PAR")
            {
                // PAR disables the bank, owner and payer boxes along with the bank and owner
                // buttons. The payer add button keeps whatever state it had before.
                _o_TxTBank.Enabled = false;
                _o_TxTHesabOnv.Enabled = false;
                _o_TxTKolOnvBed.Enabled = false;

                _o_btnBankAdd.Enabled = false;
                _o_btnHesabOnvAdd.Enabled = false;
            }
            else if (typeTrans == "ENT")
            {
                // ENT enables every controlled box and button, so the payer account can be chosen
                // freely.
                _o_TxTBank.Enabled = true;
                _o_TxTHesabOnv.Enabled = true;
                _o_TxTKolOnvBed.Enabled = true;

                _o_btnBankAdd.Enabled = true;
                _o_btnHesabOnvAdd.Enabled = true;
                _o_TxTKolOnvBed.Enabled = true;

                _o_btnKolOnvBedAdd.Enabled = true;
            }
            else if (typeTrans == "EXT")
            {
                // EXT disables the same set that ENT enables.
                _o_TxTBank.Enabled = false;
                _o_TxTHesabOnv.Enabled = false;
                _o_TxTKolOnvBed.Enabled = false;

                _o_btnBankAdd.Enabled = false;
                _o_btnHesabOnvAdd.Enabled = false;
                _o_TxTKolOnvBed.Enabled = false;

                _o_btnKolOnvBedAdd.Enabled = false;
            }
        }

        private void _f_setViewCtrl(bool isVajh)
        {
            // This toggles the four card and bank labels and their boxes together. The add buttons
            // beside them are not part of this set and stay visible.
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

        private void _f_setState(string Code)
        {
            // Each case sets the amount caption, the maximum length and the library input state,
            // and shows or hides the bank fields. Unlisted codes leave all of these unchanged.
            switch (Code)
            {
                // Money mode allows up to 18 characters and is the only mode that shows the card
                // and bank fields.
                case "10":
                    _o_lblJam.Text = "مبلغ :";
                    _o_TxTJam._a_p_MaxLength = 18;
                    _o_TxTJam._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    _f_setViewCtrl(true);
                    break;


                // Count mode uses whole numbers, up to 12 characters.
                case "150":
                    _o_lblJam.Text = "تعداد :";
                    _o_TxTJam._a_p_MaxLength = 12;
                    _o_TxTJam._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
                    _f_setViewCtrl(false);
                    break;

                // Weight mode allows up to 12 characters, with 8 integer and 3 fraction digits set
                // before the decimal state is applied.
                case "118":
                    _o_lblJam.Text = "وزن :";
                    _o_TxTJam._a_p_MaxLength = 12;
                    _o_TxTJam._a_p_float = 3;
                    _o_TxTJam._a_p_int = 8;
                    _o_TxTJam._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    _f_setViewCtrl(false);
                    break;

                // Quantity mode uses the library's currency state, up to 18 characters.
                case "1200":
                    _o_lblJam.Text = "مقدار :";
                    _o_TxTJam._a_p_MaxLength = 18;
                    _o_TxTJam._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.ارز);
                    _f_setViewCtrl(false);
                    break;
            }
        }

        private void _f_init()
        {
            // Clearing goes through the properties, so the amount is written using the current
            // type code's formatting. Emptying the payee name does not reopen the list, because
            // the auto search skips empty text.
            _a_P_KolNoBes = "";
            _a_P_KolOnvBes = "";
            _a_P_CardNo = "";
            _a_P_HesabNo = "";
            _a_P_Bank = "";
            _a_P_HesabOnv = "";
            _a_P_Meghdar = 0;
            _a_P_KolNoBed = "";
            _a_P_KolOnvBed = "";
            _a_P_Sharh = "";
            // Focus returns to the first box, ready for the next line.
            _o_TxTKolOnvBes.Focus();
        }

        // useControl event
        private void _o_usCtrlList__a_e_EnterValue(string[] currentValue)
        {
            // The picked row's columns mean different things depending on which box opened the
            // list. Tabs 9 and 12 fall through with no effect.
            if (_currentTab == 0)
            {
                // A DAR lookup row carries the account number in column 0 and the name in column
                // 1.
                if (_a_P_TypeTransMal == "DAR")
                {
                    // The name is set before the list is hidden because setting the name raises
                    // TextChanged, which can show the list again. The later Visible = false closes
                    // it for good.
                    _a_P_KolOnvBes = currentValue[1];
                    _a_P_KolNoBes = currentValue[0];
                    _o_usCtrlList.Visible = false;
                    _o_TxTCardNo.Focus();
                }
                else if (_a_P_TypeTransMal == "PAR" || _a_P_TypeTransMal == "ENT")
                {
                    // For PAR and ENT, column 1 holds the account number and must be recognised by
                    // _a_G_isOnvJoz. Otherwise the list just closes and nothing is filled.
                    if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(currentValue[1]))
                    {
                        try
                        {
                            // Column 0 is the remaining balance. For example, "1,500" parses to
                            // 1500, so columns 1 to 8 fill both accounts and the bank details.
                            _balanceJam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(currentValue[0]));
                            // A balance of zero or below is refused with a message and nothing is
                            // filled, so no line can be built on that row.
                            if (_balanceJam > 0)
                            {
                                _a_P_KolNoBes = currentValue[1];
                                _a_P_KolOnvBes = currentValue[2];
                                _a_P_CardNo = currentValue[3];
                                _a_P_HesabOnv = currentValue[4];
                                _a_P_Bank = currentValue[5];
                                _a_P_HesabNo = currentValue[6];
                                _a_P_KolNoBed = currentValue[7];
                                _a_P_KolOnvBed = currentValue[8];
                                _o_usCtrlList.Visible = false;
                                _o_TxTJam.Focus();
                            }
                            else
                            {
                                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب تکمیل شده است", "", "تکمیل حساب", "تایید", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                _o_usCtrlList.Visible = false;
                                _o_TxTKolOnvBes.Focus();
                            }
                        }
                        catch
                        {
                            // An unparsable balance, or a row shorter than nine columns, lands
                            // here. The balance resets to 0 and the list closes.
                            _balanceJam = 0;
                            _o_usCtrlList.Visible = false;
                            _o_TxTKolOnvBes.Focus();
                        }
                    }
                    else
                    {
                        _o_usCtrlList.Visible = false;
                        _o_TxTKolOnvBes.Focus();
                    }
                }
            }
            else if (_currentTab == 2)
            {
                // Rows from the card search give card, owner, bank and account number in columns 0
                // to 3. The guard column differs by tab: 0 here, 3 for the account number box and
                // 1 for the owner box.
                if (currentValue[0] != null && currentValue[0] != "")
                {
                    _a_P_CardNo = currentValue[0];
                    _a_P_HesabOnv = currentValue[1];
                    _a_P_Bank = currentValue[2];
                    _a_P_HesabNo = currentValue[3];
                    _o_usCtrlList.Visible = false;
                    _o_TxTJam.Focus();
                }
            }
            else if (_currentTab == 4)
            {
                if (currentValue[3] != null && currentValue[3] != "")
                {
                    _a_P_CardNo = currentValue[0];
                    _a_P_HesabOnv = currentValue[1];
                    _a_P_Bank = currentValue[2];
                    _a_P_HesabNo = currentValue[3];
                    _o_usCtrlList.Visible = false;
                    _o_TxTJam.Focus();
                }
            }
            else if (_currentTab == 6)
            {
                // Bank rows carry the name in column 1. Only the bank is filled, and focus moves
                // on to the owner box.
                if (currentValue[1] != null && currentValue[1] != "")
                {
                    _a_P_Bank = currentValue[1];
                    _o_usCtrlList.Visible = false;
                    _o_TxTHesabOnv.Focus();
                }
            }
            else if (_currentTab == 8)
            {
                if (currentValue[1] != null && currentValue[1] != "")
                {
                    _a_P_CardNo = currentValue[0];
                    _a_P_HesabOnv = currentValue[1];
                    _a_P_Bank = currentValue[2];
                    _a_P_HesabNo = currentValue[3];
                    _o_usCtrlList.Visible = false;
                    _o_TxTJam.Focus();
                }
            }
            else if (_currentTab == 11)
            {
                // The payer row mirrors the DAR payee layout: number in column 0 and name in
                // column 1. Focus then moves to the description.
                _a_P_KolOnvBed = currentValue[1];
                _a_P_KolNoBed = currentValue[0];
                _o_usCtrlList.Visible = false;
                _o_TxTSharh.Focus();

            }
        }

        // txtBox event
        private void _o_TxTKolOnvBes_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change, including changes made by code, whenever the name is
            // non-empty and Program.IsAutoSrchHavale is set.
            if (_a_P_KolOnvBes != "" && Program.IsAutoSrchHavale)
            {
                _o_usCtrlList.Visible = true;

                // The list is refilled with name matches on each keystroke.
                _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvBes));
            }
        }

        private void _o_TxTKolOnvBes_Enter(object sender, EventArgs e)
        {
            // The value recorded here is 0, the TabIndex that the selection handler tests for the
            // payee.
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
            _currentTab = _o_TxTJam.TabIndex;
        }

        private void _o_TxTKolOnvBed_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTKolOnvBed.TabIndex;
        }

        private void _o_TxTSharh_Enter(object sender, EventArgs e)
        {
            _currentTab = _o_TxTSharh.TabIndex;
        }

        // sabt
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Every type other than DAR needs both account pairs to check out. DAR checks only the
            // first account.
            if (_a_P_TypeTransMal != "DAR")
            {
                // A typed name must still equal the stored name of the account number picked
                // earlier. After edits, or with no pick made, the pair differs and saving is
                // refused.
                if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoBes).Trim() == _a_P_KolOnvBes && new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoBed).Trim() == _a_P_KolOnvBed)
                {
                    if (_a_P_TypeTrans && _a_P_TypeTransMal == "PAR")
                    {
                        // For example, a balance of 500 against an amount of 600 gives -100, which
                        // is refused, while 500 against 500 is allowed.
                        if (_balanceJam - _a_P_Meghdar < 0)
                        {
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "مقدار بیش از حد حساب می باشد اصلاح نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            _o_TxTJam.Focus();
                            return;
                        }
                    }
                    // Raising the event comes before _f_init, so the subscriber receives the
                    // entered values before the boxes are cleared.
                    _a_e_enterKey(this._a_P_MalNo, _a_P_KolNoBes, _a_P_KolOnvBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank, _a_P_HesabOnv, _a_P_Meghdar, _a_P_KolNoBed, _a_P_KolOnvBed, _a_P_Sharh, _a_P_TypeTransMal, _a_P_TypeTrans);
                    _f_init();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTKolOnvBes.Focus();
                }
            }
            else
            {
                // Only the payee pair is checked here. The payer number and name are always sent
                // as empty strings, whichever call below runs.
                if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoBes).Trim() == _a_P_KolOnvBes)
                {
                    if (_a_P_TypeTransMal == "DAR" || _a_P_TypeTransMal == "PAR")
                        _a_e_enterKey(this._a_P_MalNo, _a_P_KolNoBes, _a_P_KolOnvBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank, _a_P_HesabOnv, _a_P_Meghdar, "", "", _a_P_Sharh, _a_P_TypeTransMal, _a_P_TypeTrans);
                    else
                        _a_e_enterKey(this._a_P_MalNo, _a_P_KolNoBes, _a_P_KolOnvBes, _a_P_CardNo, _a_P_HesabNo, _a_P_Bank, _a_P_HesabOnv, _a_P_Meghdar, "", "", _a_P_Sharh, _a_P_TypeTransMal, _a_P_TypeTrans);

                    _f_init();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTKolOnvBes.Focus();
                }
            }
        }

        private void _o_TxTKolOnvBes_Leave(object sender, EventArgs e)
        {
        }

        private void _o_TxTKolOnvBes_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter opens the full account picker only while the name is empty. Otherwise the
            // Down key uses the filtered lookup.
            if (_a_P_KolOnvBes == "" && (e.Control && Keys.Return == e.KeyCode))
            {
                _f_getTafzil();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Passing nulls is enough because the click handler never reads sender or e.
                _o_btnKolOnvBesAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                // The picker is opened in browse mode, and its result is discarded.
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        private void _o_TxTCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Down opens the lookup for this box, and Escape sends focus back to the payee name.
            if (e.KeyCode == Keys.Down)
            {
                _o_btnCardNoAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                _o_TxTKolOnvBes.Focus();
        }

        private void _o_TxTHesabNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                _o_btnHesabNoAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                _o_TxTKolOnvBes.Focus();
        }

        private void _o_TxTBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                _o_btnBankAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                _o_TxTKolOnvBes.Focus();
        }

        private void _o_TxTHesabOnv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                _o_btnHesabOnvAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                _o_TxTKolOnvBes.Focus();
        }

        private void _f_getTafzil()
        {
            // The two-element array stands in until a picker returns. An empty first element means
            // nothing was chosen, and no field changes.
            string[] str = new string[2];
            if (_currentTab == 0)
            {
                // When _isJozBJoz is set, the search starts from the typed name under the other
                // list type. Otherwise it starts from the stored account number.
                if (FrParameters._isJozBJoz)
                    str = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolOnvBes, false, 2);
                else
                    str = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoBes, false, 2);

                // A choice fills both the number and the name, which is what the save check later
                // compares.
                if (str[0].Trim() != "")
                {
                    _a_P_KolNoBes = str[0];
                    _a_P_KolOnvBes = str[1];
                    _o_TxTCardNo.Focus();
                    _o_usCtrlList.Visible = false;
                }
            }
            else if (_currentTab == 11)
            {
                if (FrParameters._isJozBJoz)
                    str = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolOnvBed, false, 2);
                else
                    str = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoBed, false, 2);

                if (str[0].Trim() != "")
                {
                    _a_P_KolNoBed = str[0];
                    _a_P_KolOnvBed = str[1];
                    _o_TxTSharh.Focus();
                    _o_usCtrlList.Visible = false;
                }
            }
        }

        private void _o_TxTKolOnvBed_Leave(object sender, EventArgs e)
        {
        }

        private void _o_TxTKolOnvBed_KeyDown(object sender, KeyEventArgs e)
        {
            // This works like the payee box, but it drives tab 11 in _f_getTafzil and the payer
            // lookup.
            if (_a_P_KolOnvBed == "" && (e.Control && Keys.Return == e.KeyCode))
            {
                _f_getTafzil();
            }
            else if (e.KeyCode == Keys.Down)
            {
                _o_btnKolOnvBedAdd_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        private void _o_TxTJam_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void _o_btnKolOnvBesAdd_Click(object sender, EventArgs e)
        {
            // DAR does a name search, and only when some text was typed. Otherwise the list's
            // current visibility decides whether it takes focus.
            if (_a_P_TypeTransMal == "DAR")
            {
                if (_a_P_KolOnvBes != "")
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvBes), 70, 150, 90, 120, 300);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else if (_a_P_TypeTransMal == "ENT")
            {
                // ENT lists rows for the form's date, the typed name and the type code. Their
                // column layout is the one read by the tab 0 branch of the selection handler.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolOnvBes, _a_P_TypeCode), 100, 70, 100, 150, 100, 80, 100);
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();

            }
            else
            {
                // PAR and any other type use the second daily query, with the same arguments and
                // the same columns.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBed2HesabRooz(new DataTable(), _a_P_Date, _a_P_KolOnvBes, _a_P_TypeCode), 100, 70, 100, 150, 100, 80, 100);

                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();

            }
        }

        private void _o_btnCardNoAdd_Click(object sender, EventArgs e)
        {
            // Under DAR, the card search needs text in the box. An empty box only refocuses an
            // already open list.
            if (_a_P_TypeTransMal == "DAR")
            {
                if (_a_P_CardNo != "")
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListCardNo(new DataTable(), _a_P_CardNo), 150, 150, 100, 150);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else
            {
                // Other types list the day's rows filtered by the payee number, account number and
                // card. The list is shown but does not take focus.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolNoBes, _a_P_HesabNo, _a_P_CardNo, _a_P_TypeCode), 100, 70, 100, 150, 100, 80, 100);

            }
        }

        private void _o_btnHesabNoAdd_Click(object sender, EventArgs e)
        {
            if (_a_P_TypeTransMal == "DAR")
            {
                if (_a_P_HesabNo != "")
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListHesabNo(new DataTable(), _a_P_HesabNo), 150, 150, 100, 150);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else
            {
                // This is the same daily query as the card button's, called without the extra
                // numeric arguments the other calls pass to _a_G_SetData.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolNoBes, _a_P_HesabNo, _a_P_CardNo, _a_P_TypeCode));
            }
        }

        private void _o_btnBankAdd_Click(object sender, EventArgs e)
        {
            if (_a_P_TypeTransMal == "DAR")
            {
                if (_a_P_Bank != "")
                {
                    _o_usCtrlList.Visible = true;
                    // Under DAR, banks are matched against the typed text, and the result goes to
                    // the single-column row layout that tab 6 reads.
                    _o_usCtrlList._a_G_SetData(new Classes.Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getBankLike101DB(_a_P_Bank, false), 150);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolNoBes, _a_P_HesabNo, _a_P_CardNo, _a_P_TypeCode));
            }
        }

        private void _o_btnHesabOnvAdd_Click(object sender, EventArgs e)
        {
            if (_a_P_TypeTransMal == "DAR")
            {
                if (_a_P_HesabOnv != "")
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_ListHesabOnv(new DataTable(), _a_P_HesabOnv), 150, 150, 100, 150);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolNoBes, _a_P_HesabNo, _a_P_CardNo, _a_P_TypeCode), 100, 70, 100, 150, 100, 80, 100);
            }
        }

        private void _o_btnKolOnvBedAdd_Click(object sender, EventArgs e)
        {
            // DAR and ENT choose the payer by name search. Other types get the day's row list
            // instead.
            if (_a_P_TypeTransMal == "DAR" || _a_P_TypeTransMal == "ENT")
            {
                if (_a_P_KolOnvBed != "")
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvBed), 70, 150, 90, 120, 300);
                }
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else
            {
                // This shows the same daily list as the card button, filtered by the payee number,
                // account number and card.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_Malgardani_db()._a_G_getListKolNoBedHesabRooz(new DataTable(), _a_P_Date, _a_P_KolNoBes, _a_P_HesabNo, _a_P_CardNo, _a_P_TypeCode), 100, 70, 100, 150, 100, 80, 100);
            }
        }
    }
}
