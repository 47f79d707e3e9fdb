/*
 * A small borderless popup for entering a search: the combo picks one of three fields and the text
 * box takes the value. The constructor scales the form and each control by Program.arz and
 * Program.tool. Picking a combo item changes the text box's length and input state. The search
 * button, or Enter, raises _a_e_enterKey with the trimmed value and the combo index, then closes
 * the form; Escape closes it without raising the event.
 */
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Telbelio.Menu.Editor.OnvanKala
{
    public class FrPopSrch : Form
    {
        /// <summary>
        /// Handlers get the trimmed text and the combo's SelectedIndex: 0, 1 or 2 for the three
        /// items added in InitializeComponent, or -1 if the user never picked one.
        /// </summary>
        public delegate void _a_E_Key(string Value,int CurrentTypeSrch);

        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSrch;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSrchValue;
        private System.ComponentModel.IContainer components = null;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbSrchItems;
        public event _a_E_Key _a_e_enterKey;
        public FrPopSrch()
        {
            // This must run first, because the scaling below reads the Location it sets and the
            // controls it creates.
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_cmbSrchItems._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSrchValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSrch._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }
        #region setLocation&Size
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current position, so 100,40 with factors 1.25 and 1.0 becomes 125,40;
            // Convert.ToInt32 rounds halves to even.
            double LocationX = Convert.ToDouble(this.Location.X) * ZaribX;
            double LocationY = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(LocationX), Convert.ToInt32(LocationY));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // Size comes from a fixed 290x110 base, not the current size, so repeat calls don't
            // compound; factors 1.5 and 1.2 give 435x132.
            double Height = 110;
            double Width = 290;
            double ResWidth = Convert.ToDouble(Width) * ZaribX;
            double ResHeight = Convert.ToDouble(Height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(ResWidth), Convert.ToInt32(ResHeight));
        }
        #endregion
        public string _a_P_Value
        {
            get
            {
                try
                {
                    return _o_TxTSrchValue.Text.Trim();
                }
                catch
                {
                    // Any exception while reading the text makes the property return an empty
                    // string.
                    return "";
                }
                
            }
            set
            {

                _o_TxTSrchValue.Text = value.Trim();
            }
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Raises the event first and then closes, so handlers run while the form is still
            // open.
            _a_e_enterKey(_a_P_Value, _o_cmbSrchItems.SelectedIndex);
            this.Close();
        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Enter)
                _o_btnSabt_Click(null, null);

        }
        private void _o_cmbSrchItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 sets the two digit-count properties. Indices 0 and 2 leave whatever
            // values were set before. An index of -1 matches no case and leaves the text box
            // unchanged.
            switch (_o_cmbSrchItems.SelectedIndex)
            {
                case 0:
                    _o_TxTSrchValue._a_p_MaxLength = 100;
                    _o_TxTSrchValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
                    break;
                case 1:
                    _o_TxTSrchValue._a_p_MaxLength = 11;
                    _o_TxTSrchValue._a_p_float = 3;
                    _o_TxTSrchValue._a_p_int = 7;
                    _o_TxTSrchValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    break;
                case 2:
                    _o_TxTSrchValue._a_p_MaxLength = 18;
                    _o_TxTSrchValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;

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

        /// <summary>
        /// The text box starts with text "0" and the same settings as case 1 (length 11, 3 and 7,
        /// the same state name), but the combo starts with no selection.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_cmbSrchItems = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_TxTSrchValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSrch = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_cmbSrchItems
            // 
            this._o_cmbSrchItems._a_P_isEnterNextTab = true;
            this._o_cmbSrchItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbSrchItems.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbSrchItems.FormattingEnabled = true;
            this._o_cmbSrchItems.Items.AddRange(new object[] {
            "توضیحات",
            "مقدار",
            "مبلغ"});
            this._o_cmbSrchItems.Location = new System.Drawing.Point(67, 8);
            this._o_cmbSrchItems.Name = "_o_cmbSrchItems";
            this._o_cmbSrchItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbSrchItems.Size = new System.Drawing.Size(208, 44);
            this._o_cmbSrchItems.TabIndex = 0;
            this._o_cmbSrchItems.SelectedIndexChanged += new System.EventHandler(this._o_cmbSrchItems_SelectedIndexChanged);
            // 
            // _o_TxTSrchValue
            // 
            this._o_TxTSrchValue._a_p_float = 3;
            this._o_TxTSrchValue._a_p_int = 7;
            this._o_TxTSrchValue._a_P_isDateMiladi = false;
            this._o_TxTSrchValue._a_P_isEnterNextTab = false;
            this._o_TxTSrchValue._a_P_isFullSelectText = false;
            this._o_TxTSrchValue._a_P_isNot0Digit = false;
            this._o_TxTSrchValue._a_P_isNullTxt = false;
            this._o_TxTSrchValue._a_P_isPassCtrl = false;
            this._o_TxTSrchValue._a_P_isTitleTxt = false;
            this._o_TxTSrchValue._a_p_lblvalue = false;
            this._o_TxTSrchValue._a_p_MaxLength = 11;
            this._o_TxTSrchValue._a_p_StateTxt = "عدداعشاری";
            this._o_TxTSrchValue._a_P_ValueTitleTxT = "";
            this._o_TxTSrchValue.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSrchValue.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSrchValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSrchValue.Location = new System.Drawing.Point(67, 58);
            this._o_TxTSrchValue.Mask = "CCCCCC";
            this._o_TxTSrchValue.Name = "_o_TxTSrchValue";
            this._o_TxTSrchValue.PromptChar = ' ';
            this._o_TxTSrchValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTSrchValue.Size = new System.Drawing.Size(208, 44);
            this._o_TxTSrchValue.TabIndex = 1;
            this._o_TxTSrchValue.Text = "0";
            this._o_TxTSrchValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTSrchValue.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
            // 
            // _o_btnSrch
            // 
            this._o_btnSrch._a_P_isNextTab = true;
            this._o_btnSrch.BackColor = System.Drawing.Color.White;
            this._o_btnSrch.BackgroundImage = global::Telbelio.Properties.Resources.search_icon;
            this._o_btnSrch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSrch.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSrch.Location = new System.Drawing.Point(12, 58);
            this._o_btnSrch.Name = "_o_btnSrch";
            this._o_btnSrch.Size = new System.Drawing.Size(45, 45);
            this._o_btnSrch.TabIndex = 2;
            this._o_btnSrch.UseVisualStyleBackColor = false;
            this._o_btnSrch.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);

            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(12, 8);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(45, 45);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopSrch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(290, 110);
            this.Controls.Add(this._o_cmbSrchItems);
            this.Controls.Add(this._o_TxTSrchValue);
            this.Controls.Add(this._o_btnSrch);
            this.Controls.Add(this._o_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopSrch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
      
    }
   
}
