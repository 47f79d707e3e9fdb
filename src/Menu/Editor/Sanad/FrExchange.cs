/*
 * A borderless dialog for recording a currency conversion. The user picks source and target
 * entries from two combo boxes filled by the same list query, then enters an amount and a rate.
 * Whenever either of those two fields loses focus, the total is recomputed as rate times amount.
 * After confirmation, the seven values are raised through the event and the form closes. Escape
 * closes it without raising anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
	public class FrExchange : Form
	{
		/// <summary>
		/// Arguments arrive in the order the save button passes them: each side's code and title,
		/// then amount, rate and total.
		/// </summary>
		public delegate void _a_E_Key(string CodeFrom, string TitleFrom, string CodeTo, string TitleTo, double MeghdarFrom, double Sarf, double MeghdarTo);

		private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMeghdar;

		private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMeghdar;

		private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSarf;

		private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSarf;

		private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;

		private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbArzFrom;

		private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblArzFrom;

		private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblArzTo;

		private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbArzTo;

		private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJam;

		private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJam;

		public event _a_E_Key _a_e_enterKey;

		private IContainer components = null;

		public string _a_P_ArzFromTitle
		{
			get
			{
				return _o_cmbArzFrom.Text.Trim();
			}
		}

		public string _a_P_ArzFromCode
		{
			get
			{
				return _o_cmbArzFrom._a_P_CurrentID.Trim();
			}
		}

		public string _a_P_ArzToTitle
		{
			get
			{
				return _o_cmbArzTo.Text.Trim();
			}
		}

		public string _a_P_ArzToCode
		{
			get
			{
				return _o_cmbArzTo._a_P_CurrentID.Trim();
			}
		}

		public double _a_P_Meghdar
		{
			get
			{
				try
				{
					return Convert.ToDouble(_o_TxTMeghdar.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				_o_TxTMeghdar.Text = value.ToString();
			}
		}

		public double _a_P_Sarf
		{
			get
			{
				try
				{
					return Convert.ToDouble(_o_TxTSarf.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				_o_TxTSarf.Text = value.ToString();
			}
		}

		public double _a_P_Jam
		{
			get
			{
				try
				{
					return Convert.ToDouble(_o_TxTJam.Text.Trim());
				}
				catch
				{
					return 0.0;
				}
			}
			set
			{
				_o_TxTJam.Text = value.ToString();
			}
		}

		public FrExchange()
		{
			// This must run first, because every later call uses the controls it creates and the
			// designer Location and ClientSize it sets.
			InitializeComponent();
			_f_setLocation(Program.arz, Program.tool);
			_f_setSize(Program.arz, Program.tool);
			_o_lblMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblArzFrom._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblArzTo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSarf._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTSarf._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbArzFrom._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbArzTo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
			_f_init();
		}

		private void _f_setLocation(double ZaribX, double ZaribY)
		{
			// Each coordinate is multiplied by its factor. For example, (100, 50) with factors 1.2
			// and 1.0 becomes (120, 50).
			double x = Convert.ToDouble(base.Location.X) * ZaribX;
			double y = Convert.ToDouble(base.Location.Y) * ZaribY;
			base.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
		}

		private void _f_setSize(double ZaribX, double ZaribY)
		{
			double height = base.ClientSize.Height;
			double width = base.ClientSize.Width;
			// The size comes from the designer's ClientSize. A factor of 1.2 on both axes turns
			// 780x460 into 936x552.
			double scaledWidth = Convert.ToDouble(width) * ZaribX;
			double scaledHeight = Convert.ToDouble(height) * ZaribY;
			// Reading ClientSize but assigning Size gives the same result here, because the form
			// has no border.
			base.Size = new Size(Convert.ToInt32(scaledWidth), Convert.ToInt32(scaledHeight));
		}

		private void _f_init()
		{
			// Both combos get their data from separate calls to the same list query, so the two
			// sides offer the same entries.
			_o_cmbArzFrom._a_G_SetData(new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzList(), 1, 0);
			_o_cmbArzTo._a_G_SetData(new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetArzList(), 1, 0);
			_a_P_Meghdar = 0.0;
			_a_P_Sarf = 0.0;
			_a_P_Jam = 0.0;
		}

		private void Leave_Ctrls(object sender, EventArgs e)
		{
			try
			{
				// Only the amount and rate fields raise Leave. For example, 3.5 × 250 gives 875
				// before rounding. If anything throws, the total keeps its previous text.
				_a_P_Jam = new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Sarf * _a_P_Meghdar, true);
			}
			catch
			{
			}
		}

		private void _o_BtnSabt_Click(object sender, EventArgs e)
		{
			// The second button, No, is the default, so pressing Enter alone does not confirm the
			// save.
			if (new WelriBex.MsgBox().ShowMessage(base.Handle.ToInt32(), "عملیات فوق اصلاح نمی گردد در صورت ثبت اشتباه می بایست ابتدا حذف و مجددا ثبت نمایید ، آیا با از ثبت مقادیر فوق اطمینان دارید؟ ", "! ثبت تبدیل ارز ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
			{
				// The event is invoked without a null check, so a handler must be attached before
				// the button is clicked. The total sent is whatever text the total field holds at
				// that moment.
				this._a_e_enterKey(_a_P_ArzFromCode, _a_P_ArzFromTitle, _a_P_ArzToCode, _a_P_ArzToTitle, _a_P_Meghdar, _a_P_Sarf, _a_P_Jam);
				Close();
			}
			else
			{
				_o_TxTMeghdar.Focus();
			}
		}

		private void KeyDownCtrls(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab order runs amount, from, to, rate, total, then the button.
		/// </summary>
		private void InitializeComponent()
		{
			this._o_TxTJam = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
			this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
			this._o_lblArzTo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
			this._o_cmbArzTo = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
			this._o_lblArzFrom = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
			this._o_cmbArzFrom = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
			this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
			this._o_TxTSarf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
			this._o_lblSarf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
			this._o_TxTMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
			this._o_lblMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
			base.SuspendLayout();
			this._o_TxTJam._a_p_float = 3;
			this._o_TxTJam._a_p_int = 12;
			this._o_TxTJam._a_P_isDateMiladi = true;
			this._o_TxTJam._a_P_isEnterNextTab = true;
			this._o_TxTJam._a_P_isFullSelectText = false;
			this._o_TxTJam._a_P_isNot0Digit = false;
			this._o_TxTJam._a_P_isNullTxt = false;
			this._o_TxTJam._a_P_isPassCtrl = false;
			this._o_TxTJam._a_P_isTitleTxt = false;
			this._o_TxTJam._a_p_lblvalue = false;
			this._o_TxTJam._a_p_MaxLength = 9;
			this._o_TxTJam._a_p_StateTxt = "عدداعشاری";
			this._o_TxTJam._a_P_ValueTitleTxT = "";
			this._o_TxTJam.BackColor = System.Drawing.SystemColors.Window;
			this._o_TxTJam.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_TxTJam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._o_TxTJam.Location = new System.Drawing.Point(21, 305);
			this._o_TxTJam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCC";
			this._o_TxTJam.Name = "_o_TxTJam";
			this._o_TxTJam.PromptChar = ' ';
			this._o_TxTJam.Size = new System.Drawing.Size(644, 57);
			this._o_TxTJam.TabIndex = 4;
			this._o_TxTJam.Text = "0";
			this._o_TxTJam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._o_TxTJam.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
			this._o_lblJam.AutoSize = true;
			this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_lblJam.Location = new System.Drawing.Point(677, 308);
			this._o_lblJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblJam.Name = "_o_lblJam";
			this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblJam.Size = new System.Drawing.Size(64, 50);
			this._o_lblJam.TabIndex = 52;
			this._o_lblJam.Text = "جمع";
			this._o_lblArzTo.AutoSize = true;
			this._o_lblArzTo.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_lblArzTo.Location = new System.Drawing.Point(694, 154);
			this._o_lblArzTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblArzTo.Name = "_o_lblArzTo";
			this._o_lblArzTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblArzTo.Size = new System.Drawing.Size(41, 50);
			this._o_lblArzTo.TabIndex = 50;
			this._o_lblArzTo.Text = "به";
			this._o_cmbArzTo._a_P_isEnterNextTab = true;
			this._o_cmbArzTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._o_cmbArzTo.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold);
			this._o_cmbArzTo.FormattingEnabled = true;
			this._o_cmbArzTo.Items.AddRange(new object[6] { "دريافت", "پرداخت", "خريد", "فروش", "پولي خريد", "پولي فروش" });
			this._o_cmbArzTo.Location = new System.Drawing.Point(21, 151);
			this._o_cmbArzTo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_cmbArzTo.Name = "_o_cmbArzTo";
			this._o_cmbArzTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_cmbArzTo.Size = new System.Drawing.Size(644, 58);
			this._o_cmbArzTo.TabIndex = 2;
			this._o_cmbArzTo.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
			this._o_lblArzFrom.AutoSize = true;
			this._o_lblArzFrom.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_lblArzFrom.Location = new System.Drawing.Point(694, 86);
			this._o_lblArzFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblArzFrom.Name = "_o_lblArzFrom";
			this._o_lblArzFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblArzFrom.Size = new System.Drawing.Size(39, 50);
			this._o_lblArzFrom.TabIndex = 48;
			this._o_lblArzFrom.Text = "از";
			this._o_cmbArzFrom._a_P_isEnterNextTab = true;
			this._o_cmbArzFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._o_cmbArzFrom.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold);
			this._o_cmbArzFrom.FormattingEnabled = true;
			this._o_cmbArzFrom.Items.AddRange(new object[6] { "دريافت", "پرداخت", "خريد", "فروش", "پولي خريد", "پولي فروش" });
			this._o_cmbArzFrom.Location = new System.Drawing.Point(21, 83);
			this._o_cmbArzFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_cmbArzFrom.Name = "_o_cmbArzFrom";
			this._o_cmbArzFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_cmbArzFrom.Size = new System.Drawing.Size(644, 58);
			this._o_cmbArzFrom.TabIndex = 1;
			this._o_cmbArzFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
			this._o_BtnSabt._a_P_isNextTab = true;
			this._o_BtnSabt.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
			this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_BtnSabt.Location = new System.Drawing.Point(18, 385);
			this._o_BtnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_BtnSabt.Name = "_o_BtnSabt";
			this._o_BtnSabt.Size = new System.Drawing.Size(729, 63);
			this._o_BtnSabt.TabIndex = 5;
			this._o_BtnSabt.Text = "ثبت";
			this._o_BtnSabt.UseVisualStyleBackColor = false;
			this._o_BtnSabt.Click += new System.EventHandler(_o_BtnSabt_Click);
			this._o_TxTSarf._a_p_float = 12;
			this._o_TxTSarf._a_p_int = 12;
			this._o_TxTSarf._a_P_isDateMiladi = true;
			this._o_TxTSarf._a_P_isEnterNextTab = true;
			this._o_TxTSarf._a_P_isFullSelectText = false;
			this._o_TxTSarf._a_P_isNot0Digit = false;
			this._o_TxTSarf._a_P_isNullTxt = false;
			this._o_TxTSarf._a_P_isPassCtrl = false;
			this._o_TxTSarf._a_P_isTitleTxt = false;
			this._o_TxTSarf._a_p_lblvalue = false;
			this._o_TxTSarf._a_p_MaxLength = 25;
			this._o_TxTSarf._a_p_StateTxt = "عدداعشاری";
			this._o_TxTSarf._a_P_ValueTitleTxT = "";
			this._o_TxTSarf.BackColor = System.Drawing.SystemColors.Window;
			this._o_TxTSarf.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_TxTSarf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._o_TxTSarf.Location = new System.Drawing.Point(21, 227);
			this._o_TxTSarf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_TxTSarf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCC";
			this._o_TxTSarf.Name = "_o_TxTSarf";
			this._o_TxTSarf.PromptChar = ' ';
			this._o_TxTSarf.Size = new System.Drawing.Size(644, 57);
			this._o_TxTSarf.TabIndex = 3;
			this._o_TxTSarf.Text = "0";
			this._o_TxTSarf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._o_TxTSarf.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
			this._o_TxTSarf.Leave += new System.EventHandler(Leave_Ctrls);
			this._o_lblSarf.AutoSize = true;
			this._o_lblSarf.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_lblSarf.Location = new System.Drawing.Point(676, 230);
			this._o_lblSarf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblSarf.Name = "_o_lblSarf";
			this._o_lblSarf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblSarf.Size = new System.Drawing.Size(79, 50);
			this._o_lblSarf.TabIndex = 46;
			this._o_lblSarf.Text = "صرف";
			this._o_TxTMeghdar._a_p_float = 3;
			this._o_TxTMeghdar._a_p_int = 12;
			this._o_TxTMeghdar._a_P_isDateMiladi = true;
			this._o_TxTMeghdar._a_P_isEnterNextTab = true;
			this._o_TxTMeghdar._a_P_isFullSelectText = false;
			this._o_TxTMeghdar._a_P_isNot0Digit = false;
			this._o_TxTMeghdar._a_P_isNullTxt = false;
			this._o_TxTMeghdar._a_P_isPassCtrl = false;
			this._o_TxTMeghdar._a_P_isTitleTxt = false;
			this._o_TxTMeghdar._a_p_lblvalue = false;
			this._o_TxTMeghdar._a_p_MaxLength = 16;
			this._o_TxTMeghdar._a_p_StateTxt = "عدداعشاری";
			this._o_TxTMeghdar._a_P_ValueTitleTxT = "";
			this._o_TxTMeghdar.BackColor = System.Drawing.SystemColors.Window;
			this._o_TxTMeghdar.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_TxTMeghdar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._o_TxTMeghdar.Location = new System.Drawing.Point(21, 16);
			this._o_TxTMeghdar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_TxTMeghdar.Mask = "CCCCCCCCCCCCCCCC";
			this._o_TxTMeghdar.Name = "_o_TxTMeghdar";
			this._o_TxTMeghdar.PromptChar = ' ';
			this._o_TxTMeghdar.Size = new System.Drawing.Size(644, 57);
			this._o_TxTMeghdar.TabIndex = 0;
			this._o_TxTMeghdar.Text = "0";
			this._o_TxTMeghdar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._o_TxTMeghdar.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDownCtrls);
			this._o_TxTMeghdar.Leave += new System.EventHandler(Leave_Ctrls);
			this._o_lblMeghdar.AutoSize = true;
			this._o_lblMeghdar.Font = new System.Drawing.Font("B Koodak", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this._o_lblMeghdar.Location = new System.Drawing.Point(673, 18);
			this._o_lblMeghdar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblMeghdar.Name = "_o_lblMeghdar";
			this._o_lblMeghdar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblMeghdar.Size = new System.Drawing.Size(74, 50);
			this._o_lblMeghdar.TabIndex = 3;
			this._o_lblMeghdar.Text = "مقدار";
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(780, 460);
			base.Controls.Add(this._o_TxTJam);
			base.Controls.Add(this._o_lblJam);
			base.Controls.Add(this._o_lblArzTo);
			base.Controls.Add(this._o_cmbArzTo);
			base.Controls.Add(this._o_lblArzFrom);
			base.Controls.Add(this._o_cmbArzFrom);
			base.Controls.Add(this._o_BtnSabt);
			base.Controls.Add(this._o_TxTSarf);
			base.Controls.Add(this._o_lblSarf);
			base.Controls.Add(this._o_TxTMeghdar);
			base.Controls.Add(this._o_lblMeghdar);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "FrExchange";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrTypeChek";
			base.ResumeLayout(performLayout: false);
			base.PerformLayout();
		}
	}
}
