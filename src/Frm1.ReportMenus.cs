/*
 * Frm1's report menu handlers each open one report or tool form, and a few callbacks open kardex
 * forms once another form supplies an item code, a standard or a date range. Most handlers follow
 * one pattern: create a new form, pass it the session user name in _a_P_id (often with the user
 * type in _a_P_TypeUsID and sometimes the database name in _a_P_sal), place it at the top-left
 * corner, clear _a_P_TypeForm, then open it. Forms opened with Show are modeless and run beside
 * Frm1; forms opened with ShowDialog are modal and usually get _a_G_SetData first. The Pic1
 * handler changes the session user fields that every later handler passes on. A one-second timer
 * refreshes the date and time and, when enabled, fetches online prices every sixtieth tick;
 * closing the window asks for confirmation and then ends the whole process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Properties;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Onvan.Kala;
using WelriBex;
using System.IO;
using System.IO.Compression;
using System.Data.SqlClient;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Forms.Admin.Utils;

namespace Telbelio
{
    public partial class Frm1 : Form
    {
        #region Main_Enters

        /// <summary>
        /// Chooses the kardex form from the type code that _a_C_Kardex_db returns for the item
        /// code: 0 opens the weight-based FrKardexJoz, which also receives Ayar; any other value
        /// opens the rial form FrKardexJozRial, which does not use Ayar. Both branches set every
        /// property, then call _a_G_SetData, then ShowDialog, which blocks this handler until the
        /// kardex form closes.
        /// </summary>
        private void _o_frm__a_e_enterKey(string Code, double Ayar, string Date1, string Date2)
        {
            if(new _a_C_Kardex_db()._a_G_GetTypeCode(Code) == 0)
            {
                Telbelio.Menu.Report.Kardex.FrKardexJoz _o_frm = new Menu.Report.Kardex.FrKardexJoz();
                _o_frm._a_P_CodeKala = Code;
                _o_frm._a_P_Ayar = Ayar;
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_Date1 = Date1;
                _o_frm._a_P_Date2 = Date2;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                // Title is the item code, the item name looked up by code, a label and the
                // standard. For example, code "101" and Ayar 750 give "101 <name> عیار 750".
                // Ayar.ToString follows the current culture, so a fractional standard uses that
                // culture's decimal separator.
                _o_frm._a_P_Title = Code + " " + new _a_C_Tala_db()._a_G_GetNameKala(Code) + " عیار " + Ayar.ToString();
                _o_frm._a_P_TypeForm = false;
                _o_frm._a_G_SetData();
                _o_frm.ShowDialog();
            }
            else
            {
                Telbelio.Menu.Report.Kardex.FrKardexJozRial _o_frm = new Menu.Report.Kardex.FrKardexJozRial();
                _o_frm._a_P_CodeKala = Code;
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_Date1 = Date1;
                _o_frm._a_P_Date2 = Date2;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                // Uses the same title as the weight branch, but without the standard, because this
                // form has no Ayar.
                _o_frm._a_P_Title = Code + " " + new _a_C_Tala_db()._a_G_GetNameKala(Code);
                _o_frm._a_P_TypeForm = false;
                _o_frm._a_G_SetData();
                _o_frm.ShowDialog();
            }
          
            
        }
        /// <summary>
        /// Opens the weight turnover kardex for a date range. Date1 and Date2 are passed on and
        /// joined into the title exactly as received, with no parsing or range check here.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateTala(string Date1 , string Date2)
        {
            Telbelio.Menu.Report.Kardex.FrKardexJozTala _o_frm = new Menu.Report.Kardex.FrKardexJozTala();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            // Title is a fixed phrase, Date1, a connecting word, then Date2. The leading space and
            // the spaces around the dates are part of the literals.
            _o_frm._a_P_Title = " گردش وزنی از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }
        /// <summary>
        /// Same flow as the weight turnover handler, but it opens the turnover form for
        /// manufactured goods and sets that title.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateKar(string Date1, string Date2)
        {
            Telbelio.Menu.Report.Kardex.FrKardexJozKar _o_frm = new Menu.Report.Kardex.FrKardexJozKar();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm._a_P_Title = " گردش کارساخته از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }
        #endregion
        #region Report
        /// <summary>
        /// Opens a gold stock list as a modal dialog. Unlike most handlers here, it passes no user
        /// name, no user type and no location.
        /// </summary>
        private void موجودیطلابهتفکیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Menu.Report.KardexTala.FrListKardexTala _o_frm = new Menu.Report.KardexTala.FrListKardexTala();
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }
        private void مغایرتکاردکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless and returns at once. Frm1 keeps no reference to the form, so each
            // click opens another independent copy.
            Telbelio.Forms.Report2.Moghayerat.FrMKardex _o_frm = new Forms.Report2.Moghayerat.FrMKardex();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = this._a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void گزارششرطیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Menu.Report.Kardex.FrKardexSharti _o_frm = new Menu.Report.Kardex.FrKardexSharti();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }
        /// <summary>
        /// Date callback that the check-collection menu item subscribes to its date popup. It
        /// receives a single date and opens the collected-checks list for it as a modal dialog,
        /// loading the data with _a_G_SetData first.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateChek102Vosol(string Date1)
        {
            Menu.Report.Cheks.FrListCheksVosol _o_frm = new Menu.Report.Cheks.FrListCheksVosol();
            _o_frm._a_P_MyDate = Date1;
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }
        /// <summary>
        /// Opens the same late-payment form as the creditors entry below. The only difference is
        /// _a_P_TypeDirkard = true here, compared with false there.
        /// </summary>
        private void لیستبدهکارانطلاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTala _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftTala();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = true;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void لیستبستانکارانطلاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTala _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftTala();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = false;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        /// <summary>
        /// Rial counterpart of the gold late-payment pair. _a_P_TypeDirkard = true here and false
        /// in the creditors handler that follows.
        /// </summary>
        private void دیرکرددریافتیطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftRial _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftRial();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = true;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void لیستبستانکارانریالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftRial _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftRial();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = false;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void ریزحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also passes _a_P_DbName as _a_P_sal. Only some account-detail and ledger forms
            // receive the database name.
            Telbelio.Forms.Report1.Riz.FrRizHesab _o_frm = new Forms.Report1.Riz.FrRizHesab();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void ریزحسابکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report1.Riz.FrRizHesabKol _o_frm = new Forms.Report1.Riz.FrRizHesabKol();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void ریزحسابارزیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void ToolRizArziGerami_Click(object sender, EventArgs e)
        {
            // Opens the foreign-currency account detail in grams. Unlike the rial variant below,
            // it receives no database name.
            Telbelio.Forms.Report1.Riz.FrRizHesabArzTala _o_frm = new Forms.Report1.Riz.FrRizHesabArzTala();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void ToolRizArziRial_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report1.Riz.FrRizHesabArzRial _o_frm = new Forms.Report1.Riz.FrRizHesabArzRial();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm._a_P_sal = _a_P_DbName;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void toolMoFactor_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Moghayerat.FrMFactor _o_frm = new Forms.Report2.Moghayerat.FrMFactor();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void لیستقیمتکارساختهمشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the price list modelessly with _a_P_TypeForm = false. The gold-rate menu item
            // opens the same form modally with true, and the previous-year entry sets
            // _a_P_IsOldSal.
            Telbelio.Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void سودحاصلازیکحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Amalkard.FrSoodkarHesab _o_frm = new Forms.Report2.Amalkard.FrSoodkarHesab();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void toolUsMng_Click(object sender, EventArgs e)
        {
            // Opens user management. It passes only the current session user name, which the Pic1
            // handler can change during the session.
            Telbelio.Forms.Admin.Admin.FrmUser _o_frm = new Forms.Admin.Admin.FrmUser();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolPrnChk_Click(object sender, EventArgs e)
        {
        }

        private void toolRasChk_Click(object sender, EventArgs e)
        {
        }
        private void toolCalc_Click(object sender, EventArgs e)
        {
        }
        private void کنترلجنسبابارکدToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void جستجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the search form with the session user and user type, placed at the top-left
            // corner.
            Telbelio.Menu.Report2.Search.FrSrch _o_frm = new Menu.Report2.Search.FrSrch();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void آمارفروشکارساختهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Profit_Loss_And_Balance_Sheet
        private void سودوزیانToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void ترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Exit
        private void Frm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Custom message box with Yes/No buttons whose labels are passed in and with
            // right-to-left alignment. Yes runs toolYes_Click with null arguments and lets the
            // close continue. Any other result cancels the close, so Frm1_FormClosed and its
            // process exit run only after a Yes.
            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا مایل به خروج از برنامه هستید؟",
                                                                             "! خروج از برنامه حسابداری زمرد  ",
                                                                             "بلی", "خیر ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                toolYes_Click(null, null);
            else
                e.Cancel = true;
        }


        private void سودوزیانToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the overall balance report. This handler leaves _a_P_TypeForm at whatever
            // default the form has.
            Telbelio.Forms.Report2.Sood.Koli.FrTarazName _o_frm = new Telbelio.Forms.Report2.Sood.Koli.FrTarazName();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm.Show();
        }

        private void آمارفروشکارساختهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.AmarForosh.FrAmarForosh _o_frm = new Telbelio.Forms.Report2.AmarForosh.FrAmarForosh();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        #endregion

        private void toolBaresiFee_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Baresi.FrBaresiFee _o_frm = new Forms.Report2.Baresi.FrBaresiFee();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void ToolAmalKardDorei_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Bilan.FrBilanKoli _o_frm = new Forms.Report2.Bilan.FrBilanKoli();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }



        private void گزارشاتکالاهادورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void اعلاموصولچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new date popup is created on each click, so handlers never pile up on one
            // instance. The subscription is made before ShowDialog because the popup can raise
            // _a_e_enterKeyDate only while its modal loop runs.
            Menu.Report.Cheks.FrPopGetDate _o_frm = new Menu.Report.Cheks.FrPopGetDate();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_e_enterKeyDate += new Telbelio.Menu.Report.Cheks.FrPopGetDate._a_E_Key(_o_frm__a_e_enterKeyDateChek102Vosol);
            _o_frm.ShowDialog();
        }
        private void ارتباطبامشتریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utils.Contact.FrContact _o_frm = new Utils.Contact.FrContact();
            _o_frm.Location = new Point(0, 0);
            _o_frm.ShowDialog();
        }
        private void جستجوییکچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the rial debtor/creditor form with _a_P_BedOrBes = true. The creditors entry below
        /// opens the same form with false.
        /// </summary>
        private void لیستبدهکارانریالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftiRialRaAs _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftiRialRaAs();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_BedOrBes = true;
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستبستانکارانریالیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftiRialRaAs _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftiRialRaAs();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_BedOrBes = false;
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolCalc_Click_1(object sender, EventArgs e)
        {
            // Calculator is opened modelessly at its default position and gets no session values.
            Telbelio.Forms.Admin.Utils.FrCalc _o_frm = new Forms.Admin.Utils.FrCalc();            
            _o_frm.Show();
        }

        private void لیستبدهکارانطلاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gold counterpart of the rial debtor/creditor pair. _a_P_BedOrBes = true here and
            // false in the next handler.
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftiTalaRaAs _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftiTalaRaAs();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_BedOrBes = true;
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void لیستبستانکارانطلاToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftiTalaRaAs _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftiTalaRaAs();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_BedOrBes = false;
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void _o_lblDoreMali_Click(object sender, EventArgs e)
        {

        }

        private void لیستدیرکرددریافتیطلاروزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Daily gold late-payment list. _a_P_TypeDirkard = true here, and the payments-today
            // entry below uses false. Both load data with _a_G_SetData before a modal ShowDialog.
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTalaRooz _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftTalaRooz();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = true;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }



        private void پرداختیطلاامروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report2.Dirkard.FrDirkardDaryaftTalaRooz _o_frm = new Forms.Report2.Dirkard.FrDirkardDaryaftTalaRooz();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeDirkard = false;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }

        private void لیستبدهکاراناقساطیToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report2.Vam.FrDirkardDaryaftVamRial _o_frm = new Forms.Report2.Vam.FrDirkardDaryaftVamRial();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        /// <summary>
        /// Opens the same price list as the customer price-list entry, but modally and with
        /// _a_P_TypeForm = true.
        /// </summary>
        private void نرخطلاToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0,0);
            _o_frm._a_P_TypeForm = true;
            _o_frm.ShowDialog();
        }

        private void toolVirayesh_Click(object sender , EventArgs e)
        {
            
        }

        private void لیستقیمتکارساختهسالقبلToolStripMenuItem_Click(object sender,EventArgs e)
        {
            Telbelio.Utils.Ghimat.FrListGhimat _o_frm = new Telbelio.Utils.Ghimat.FrListGhimat();
            _o_frm._a_P_id = this._a_P_id;
            // _a_P_IsOldSal = true makes this the previous-year variant of the customer price list
            // opened elsewhere in this file.
            _o_frm._a_P_IsOldSal = true;
            _o_frm.Location = new Point(0,0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void عملکرددورهایToolStripMenuItem_Click(object sender , EventArgs e)
        { 

        }

        private void toolStripMenuItem1_Click(object sender , EventArgs e)
        {
            // Two sales-statistics forms, FrAmarKhFr1 and FrAmarKhFr2, are opened by the two
            // generically named menu items here and below, with identical setup.
            Forms.Report2.AmarForosh.FrAmarKhFr1 _o_frm = new Forms.Report2.AmarForosh.FrAmarKhFr1();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender , EventArgs e)
        {
            Forms.Report2.AmarForosh.FrAmarKhFr2 _o_frm = new Forms.Report2.AmarForosh.FrAmarKhFr2();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void _a_C_Pic1_Click(object sender , EventArgs e)
        {
            // Only the system manager may switch the session to the system account; any other user,
            // and the system account itself, gets the notice below.
            if(_a_P_TypeID == "مدیر سیستم" || _a_P_TypeID == "مدير سيستم")
            {
               // Both confirmations default to the No button (Button2), so pressing Enter twice
               // does not switch the session.
               if( MessageBox.Show("آیا مایل به اعمال محیط کاری جدید هستید؟", "تغییر محیط کاری", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.Yes)
                {
                    if (MessageBox.Show("آیا مطمئن هستید؟", "شروع عملیات اطلاعات", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Replaces the session identity with the system user name from the users
                        // table and user type "SYS". Every form opened afterwards receives these
                        // values, and because the type is no longer a manager title, this branch
                        // cannot run again in the same session.
                        string _l_UserName = new Classes.Db.Admin.Users._a_C_Users_db()._a_G_GetUserSyS();
                        _a_P_id = _l_UserName;
                        _a_P_TypeID = "SYS";
                        try
                        {
                            // The backup folder is deleted recursively and then recreated empty.
                            // Each step has its own empty catch, so a failed delete (for example,
                            // a folder that does not exist) still lets the create run, and neither
                            // failure stops the menu update.
                            System.IO.Directory.Delete(Telbelio.Menu.Utils.FrParameters._BkupURL, true);
                        }
                        catch { }
                        try
                        {
                            System.IO.Directory.CreateDirectory(Telbelio.Menu.Utils.FrParameters._BkupURL);
                        }
                        catch { }
                        // The menu is rebuilt for the new user type, and the new user name is put
                        // in front of the existing window title.
                        _f_setMenuUserType();
                        Text = "نام کاربر: " + _a_P_id + "   " + Text;
                    }
                }
            }
            else {
                MessageBox.Show("دنبال کنید@QuadaBex نرم افزار جامع حسابداری طلا نقره جواهر زمرد24 را در اینستاگرام با ");
            }
        }

        private void toolExit_Click(object sender, EventArgs e)
        {
           

        }

        private void ترازنامهToolStripMenuItem_Click_1(object sender,EventArgs e)
        {
           

        }

        private void سودروزانهToolStripMenuItem_Click(object sender , EventArgs e)
        {

        }

        private void بدهکارانوبستانکارانسکهToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report1.Taraz.Code.FrTarazCode _o_frm = new Forms.Report1.Taraz.Code.FrTarazCode();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void عملکرداشخاصToolStripMenuItem_Click(object sender , EventArgs e)
        {

        }

        private void ترازآزمایشیToolStripMenuItem_Click(object sender,EventArgs e)
        {
            Telbelio.Forms.Report1.Taraz.Rial.Moein.FrTarazMoein _o_frm = new Forms.Report1.Taraz.Rial.Moein.FrTarazMoein();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ترازآزمایشیارزیToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report1.Taraz.Dolar.Moein.FrTarazMoeinArz _o_frm = new Forms.Report1.Taraz.Dolar.Moein.FrTarazMoeinArz();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترمعینToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report1.Daftar.Rial.Moein.FrMoein _o_frm = new Forms.Report1.Daftar.Rial.Moein.FrMoein();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        private void دفترمعینارزیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report1.Daftar.Arz.Moein.FrMoeinArz _o_frm = new Forms.Report1.Daftar.Arz.Moein.FrMoeinArz();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ToolMoeinRialGrmAyar2_Click(object sender, EventArgs e)
        {
            Telbelio.Forms.Report1.Daftar.Rial.Moein.FrMoeinAyar2 _o_frm = new Forms.Report1.Daftar.Rial.Moein.FrMoeinAyar2();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void ToolMoeinArzRialGrm_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report1.Daftar.Arz.Moein.FrMoeinArzAll _o_frm = new Forms.Report1.Daftar.Arz.Moein.FrMoeinArzAll();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترکلToolStripMenuItem_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report1.Daftar.Rial.Kol.FrKol _o_frm = new Forms.Report1.Daftar.Rial.Kol.FrKol();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }

        private void دفترروزناToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Custom Yes/No box with its own button labels: Yes, labelled with the first label,
            // opens the daily journal FrRoozName; any other result opens FrRoozNameAll. Both forms
            // are set up the same way.
            if(new MsgBox().ShowMessage(Handle.ToInt32() , "نوع روزنامه ؟" , "نوع" , " روزانه " , "روزنامه رسمی" , "" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                Telbelio.Forms.Report2.Roozname.FrRoozName _o_frm = new Forms.Report2.Roozname.FrRoozName();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
            else
            {
                Telbelio.Forms.Report2.Roozname.FrRoozNameAll _o_frm = new Forms.Report2.Roozname.FrRoozNameAll();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
        }
        private void toolRoozNameArz_Click(object sender , EventArgs e)
        {
            // Foreign-currency version of the journal choice: Yes opens FrRoozNameArz, and
            // anything else opens FrRoozNameArz_All.
            if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع روزنامه ؟", "نوع", " روزانه ", "روزنامه رسمی", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                Telbelio.Forms.Report2.Roozname.FrRoozNameArz _o_frm = new Forms.Report2.Roozname.FrRoozNameArz();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
            else
            {
                Telbelio.Forms.Report2.Roozname.FrRoozNameArz_All _o_frm = new Telbelio.Forms.Report2.Roozname.FrRoozNameArz_All();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeID;
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeForm = false;
                _o_frm.Show();
            }
        }

        private void toolMRoozName_Click(object sender , EventArgs e)
        {
            Telbelio.Forms.Report2.Moghayerat.FrMRoozName _o_frm = new Forms.Report2.Moghayerat.FrMRoozName();
            _o_frm._a_P_id = this._a_P_id;
            _o_frm._a_P_TypeUsID = _a_P_TypeID;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm.Show();
        }
        /// <summary>
        /// Callback for a form's escape event. It re-enables the periodic online price fetch if it
        /// was switched off, then refreshes the menu selection. The isEdit argument is not read.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            if (!_isEnableFeeOnline)
                _isEnableFeeOnline = true;
            _f_setMenuSelect();
        }
        private void _o_frm__a_e_escFormArz()
        {
        }
        /// <summary>
        /// Environment.Exit ends the whole process, closing any modeless report forms still open.
        /// This runs only after the closing confirmation was accepted.
        /// </summary>
        private void Frm1_FormClosed(object sender , FormClosedEventArgs e)
        {
            System.Environment.Exit(0);
        }
        #region Timer
        private void Frm1_Load(object sender , EventArgs e)
        {
            // One-second interval, so _timeSpan counts elapsed seconds since the form loaded,
            // apart from time spent inside a tick.
            timer1.Interval = 1000;
            timer1.Enabled = true;
        }
        private void timer1_Tick(object sender , EventArgs e)
        {
            // Every tick advances the counter and refreshes the date and time display. On a server
            // install it also runs the automatic-backup check, whose timing is decided inside
            // _f_SetAutoBack.
            _timeSpan++;
            _f_SetDate();
            _f_SetTime();
            if (Program.IsServer)
                _f_SetAutoBack();
            // The online fetch needs a configured price API address and _isEnableFeeOnline set. It
            // then runs on ticks where _timeSpan is a multiple of 60, for example ticks 60 and
            // 120, which is about once a minute.
            if (Program.NerkhUrlApi != "" && _isEnableFeeOnline)
            {
                if(_timeSpan%60 == 0 || _timeSpan == 0)
                {
                    // The timer is stopped around the fetch and then started again. Restarting a
                    // Windows Forms timer restarts its interval, so the next tick comes one full
                    // second after the fetch returns.
                    timer1.Enabled = false;
                    _a_C_NerkhOnline1._a_G_SetOnlineFee();
                    this.timer1.Interval = 1000;
                    timer1.Enabled = true;
                }
            }
        }
        private void Frm1_DoubleClick(object sender , EventArgs e)
        {
            // Only non-cloud installs can change the background. Double-clicking opens a JPEG/BMP
            // picker, and cancelling leaves everything unchanged.
            if (!Program.IsCloud)
            {
                OpenFileDialog _l_OpenFileDialog = new OpenFileDialog();
                _l_OpenFileDialog.Filter = "JPEG Files (*.jpg)|*.jpg|BITMAP Files (*.bmp)|*.bmp";
                if (_l_OpenFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    Image _l_Old = BackgroundImage;
                    // The file is loaded, copied into a new Bitmap, and the loaded image is
                    // disposed. This releases the file, so the File.Copy below can read it. The
                    // old background is disposed only after the new one is assigned.
                    using (Image _l_Img = Image.FromFile(_l_OpenFileDialog.FileName))
                        BackgroundImage = new Bitmap(_l_Img);
                    if (_l_Old != null)
                        _l_Old.Dispose();
                    // Saves the chosen file over Back\Back.jpg under the startup folder. If the
                    // copy fails, for example because the Back folder is missing, the warning
                    // appears but the new background already set stays for this session.
                    File.Copy(_l_OpenFileDialog.FileName, Application.StartupPath + @"\Back\Back.jpg", true);
                }
                catch
                {
                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "!تصویر مورد نظر به شکل صحیح انتخاب نگردید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
        }

        private void timer2_Tick(object sender , EventArgs e)
        {

        }
        #endregion
    }
}
