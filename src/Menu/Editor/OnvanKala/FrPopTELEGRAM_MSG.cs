/*
 * A borderless popup that sends a text to a phone number and then to extra recipients listed in a
 * table. Before showing it, the caller sets _a_P_TEXT, _a_P_TOKEN, _a_P_KOLNO and _a_P_TarafList.
 * On Shown, the number box is filled by looking up _a_P_KOLNO and is cleared if the lookup throws.
 * Confirming sends _a_P_TEXT to the number in the box. Only if that send returns true does it send
 * one message per table row. Both outcomes show a message box and close the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using Telbelio.Classes.Db.Utils.TELEG;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public class FrPopTELEGRAM_MSG : Form
    {
        public delegate void _a_E_Key(); 
        #region DeclareParent & count
        public event _a_E_Key _a_e_enterKey;
        #endregion
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblName;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Key passed to the phone lookup in FrPopTELEGRAM_Shown, so it has to be set before the
        /// form is shown.
        /// </summary>
        private string _kolNo;
        private string _text = "";
        private string _token = "";
        /// <summary>
        /// Read only on the confirm path, through its Rows with no null check, so assign it before
        /// the user can confirm; column 2 holds each row's text and column 3 its recipient.
        /// </summary>
        private Classes.Public.Db.DataSet._a_C_ListTarafTelegramDataTable _listTaraf;
        private string _tele = "";
        private string _teleMy = "";
        private string _onvanMy = "";
        public FrPopTELEGRAM_MSG()
        {
            InitializeComponent();
            
            
            _f_setLocation(Telbelio.Program.arz, Telbelio.Program.tool);
            _f_setSize(Telbelio.Program.arz, Telbelio.Program.tool);

            _o_lblName._a_G_SetCtrl(Telbelio.Program.arz, Telbelio.Program.tool);
            _o_TxTTel._a_G_SetCtrl(Telbelio.Program.arz, Telbelio.Program.tool);
            _o_btnSabt._a_G_SetCtrl(Telbelio.Program.arz, Telbelio.Program.tool);
          
            _o_btnCancel._a_G_SetCtrl(Telbelio.Program.arz, Telbelio.Program.tool);

            

        }
        #region setLocation&Size
        private void _f_setLocation(double ZaribX, double ZaribY)
        {

            double LocationX = Convert.ToDouble(this.Location.X) * ZaribX;
            double LocationY = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(LocationX), Convert.ToInt32(LocationY));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // Starts from a fixed 509x160 base times the screen factors. For example, 1.25 and 1.0
            // give 636x160.
            double Height = 160;
            double Width = 509;
            // This replaces the 60-pixel client height set in InitializeComponent, because the
            // constructor calls it after InitializeComponent.
            double ResWidth = Convert.ToDouble(Width) * ZaribX;
            double ResHeight = Convert.ToDouble(Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(ResWidth), Convert.ToInt32(ResHeight));
        }
        #endregion

        #region MyPropertys

         /// <summary>
         /// Like the other string setters here, this trims on set and would throw on null; the
         /// getter returns the stored value unchanged.
         /// </summary>
         public string _a_P_TEXT
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value.Trim();
            }
        }

        public string _a_P_KOLNO
        {
            get
            {
                return _kolNo;
            }
            set
            {
                _kolNo = value.Trim();
            }
        }

        public string _a_P_Tele
        {
            get
            {
                // Re-reads the text box on every get and overwrites _tele, so a number the user
                // types after the lookup is what gets sent.
                _tele = _o_TxTTel.Text.Trim();
                return _tele;
            }
            set
            {
                _tele = value.Trim();
               
                // Writing through to the box is how the Shown lookup result becomes visible and
                // editable.
                _o_TxTTel.Text = _tele;

            }
        }

        public Classes.Public.Db.DataSet._a_C_ListTarafTelegramDataTable _a_P_TarafList
        {
            get
            {
                return _listTaraf;
            }
            set
            {
                _listTaraf = value;
            }
        }

        public string _a_P_TOKEN
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value.Trim();
            }
        }

        public string _a_P_myTel
        {
            get
            {
                return _teleMy;
            }
            set
            {
                _teleMy  = value.Trim();
            }
        }

        public string _a_P_ONV_SENDER
        {
            get
            {
                return _onvanMy;
            }
            set
            {
                _onvanMy = value.Trim();
            }
        }


        #endregion

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTTel.Focus();
        }


        #region Click Ctrl

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Every send gets Dec by ref and may replace it, so the message box shows whatever the
            // last call left, including a call from the row loop.
            string Dec = "OK";

            string  Mtext = "";
            string MtekeyGp = "";
            Mtext = _a_P_TEXT;
            MtekeyGp = "";

            // The number in the box is the gate: if this send returns false, no table row is sent.
            if (new _a_C_tELEGRAM()._a_G_SEND_MSG_TEXT( _a_P_Tele, Mtext, _a_P_TOKEN, ref Dec, FrParameters._mark2) == true)
            {
                #region مخاطبین غیر روزانه
                if (_a_P_TarafList.Rows.Count > 0)
                {
                    // Each row's send result is not checked, so the success box appears whatever
                    // these calls return.
                    for (int i = 0; i < _a_P_TarafList.Rows.Count; i++)
                    {
                        Mtext = _a_P_TarafList.Rows[i][2].ToString().Trim();
                        MtekeyGp = _a_P_TarafList.Rows[i][3].ToString().Trim();
                        new _a_C_tELEGRAM()._a_G_SEND_MSG_TEXT(MtekeyGp, Mtext, _a_P_TOKEN, ref Dec, FrParameters._mark2);
                    }
                }
                #endregion

                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "پیام با موفقیت ارسال شد"
                            , Dec, "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "ارسال فایل با خطا روبرو شد"
                              , Dec, "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            // Runs after either branch, so the form closes on both success and failure.
            this.Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region KeyDown Region
        /// <summary>
        /// Only Escape is handled here; unlike the search popup, Enter does not trigger a send.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            //Esc   ->   بستن برنامه
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }


        #endregion

        private void FrPopTELEGRAM_Shown(object sender, EventArgs e)
        {
            try
            {
                // Shown fires after Load, so this lookup overwrites the box after Load has focused
                // it. On an exception the box is cleared, focused and selected for manual entry.
                _a_P_Tele = new _a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KOLNO);
            }
            catch
            {
                _a_P_Tele = "";
                this._o_TxTTel.Focus();
                this._o_TxTTel.SelectAll();
            }
           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._o_TxTTel = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblName = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_TxTTel
            // 
            this._o_TxTTel._a_p_float = 0;
            this._o_TxTTel._a_p_int = 0;
            this._o_TxTTel._a_P_isDateMiladi = false;
            this._o_TxTTel._a_P_isEnterNextTab = true;
            this._o_TxTTel._a_P_isFullSelectText = false;
            this._o_TxTTel._a_P_isNot0Digit = false;
            this._o_TxTTel._a_P_isNullTxt = false;
            this._o_TxTTel._a_P_isPassCtrl = false;
            this._o_TxTTel._a_P_isTitleTxt = false;
            this._o_TxTTel._a_p_lblvalue = false;
            this._o_TxTTel._a_p_MaxLength = 20;
            this._o_TxTTel._a_p_StateTxt = "عددصحیح";
            this._o_TxTTel._a_P_ValueTitleTxT = "";
            this._o_TxTTel.BackColor = System.Drawing.Color.White;
            this._o_TxTTel.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTel.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTel.Location = new System.Drawing.Point(117, 7);
            this._o_TxTTel.Mask = "00000000000000000000";
            this._o_TxTTel.Name = "_o_TxTTel";
            this._o_TxTTel.PromptChar = ' ';
            this._o_TxTTel.Size = new System.Drawing.Size(258, 44);
            this._o_TxTTel.TabIndex = 1;
            this._o_TxTTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblName
            // 
            this._o_lblName.AutoSize = true;
            this._o_lblName.BackColor = System.Drawing.Color.White;
            this._o_lblName.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblName.Location = new System.Drawing.Point(380, 12);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblName.Size = new System.Drawing.Size(112, 36);
            this._o_lblName.TabIndex = 5;
            this._o_lblName.Text = "تلفن مخاطب :";
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(12, 7);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(45, 45);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(64, 7);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(45, 45);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopTELEGRAM_MSG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(509, 60);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_TxTTel);
            this.Controls.Add(this._o_lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopTELEGRAM_MSG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تلفن تماس";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.Shown += new System.EventHandler(this.FrPopTELEGRAM_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
