/*
 * Shows a panel of price labels, one title and one value per row, over a background whose
 * transparency can be set. _a_G_SetOnlineFee fetches a string array through _a_C_Ghimat_db using
 * Program.NerkhUrlApi and copies chosen entries into the value labels. Painting fills the
 * background with the colour at _a_P_Opacity alpha, and the window is created with a transparent
 * extended style so what lies beneath shows through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Classes.Db.Utils.Ghimat
{
    public class _a_C_NerkhOnline : UserControl
    {
        /// <summary>
        /// Alpha for the background fill; it starts at 0, so until set the fill paints nothing
        /// visible.
        /// </summary>
        int opacity;
        private _a_C_Lbl _o_lblTitleFee18G;
        private _a_C_Lbl _o_lblSumFee18G;
        private _a_C_Lbl _o_lblSumFee17M;
        private _a_C_Lbl _o_lblTitleFee17M;
        private _a_C_Lbl _o_lblSumFeeOunce;
        private _a_C_Lbl _o_lblTitleFeeOunce;
        private _a_C_Lbl _o_lblSumFeeEmam;
        private _a_C_Lbl _o_lblTitleFeeEmam;
        private _a_C_Lbl _o_lblSumFeeAzadi;
        private _a_C_Lbl _o_lblTitleFeeAzadi;
        private _a_C_Lbl _o_lblSumFeeNim;
        private _a_C_Lbl _o_lblTitleFeeNim;
        private _a_C_Lbl _o_lblSumFeeRob;
        private _a_C_Lbl _o_lblTitleFeeRob;
        private _a_C_Lbl _o_lblSumFeeYekgerami;
        private _a_C_Lbl _o_lblTitleFeeYekgerami;
        private _a_C_Lbl _o_lblSumDolar;
        private _a_C_Lbl _o_lblTitleDolar;
        private System.ComponentModel.IContainer components = null;
        #region Constructors

        public _a_C_NerkhOnline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The returned array replaces the 20-slot one passed in and must hold at least 12 entries,
        /// since index 11 is read. Indices do not follow row order: 0 goes to the 17M row, 1 to
        /// 18G, 7 to ounce and 11 to dollar.
        /// </summary>
        public void _a_G_SetOnlineFee()
        {
            var _LocalparamFee = new string[20];
            _LocalparamFee = new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _LocalparamFee);
            _o_lblSumFee18G.Text = _LocalparamFee[1];
            _o_lblSumFee17M.Text = _LocalparamFee[0];
            _o_lblSumFeeOunce.Text = _LocalparamFee[7];
            _o_lblSumFeeEmam.Text = _LocalparamFee[2];
            _o_lblSumFeeAzadi.Text = _LocalparamFee[3];
            _o_lblSumFeeNim.Text = _LocalparamFee[4];
            _o_lblSumFeeRob.Text = _LocalparamFee[5];
            _o_lblSumFeeYekgerami.Text = _LocalparamFee[6];
            _o_lblSumDolar.Text = _LocalparamFee[11];

        }

        #endregion
        #region Properties

        /// <summary>
        /// The setter stores any value, but painting passes it to Color.FromArgb, which throws
        /// outside 0–255.
        /// </summary>
        public int _a_P_Opacity
        {
            get { return opacity; }
            set { opacity = value; }
        }

        #endregion
        #region Events

        #region Protected Events

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color backColor = Color.FromArgb(_a_P_Opacity, this.BackColor);
            using (SolidBrush brush = new SolidBrush(backColor))
                e.Graphics.FillRectangle(brush, e.ClipRectangle);
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, so sibling windows beneath are painted first and show
                // through the partly transparent fill.
                createParams.ExStyle |= 0x20;
                return createParams;
            }
        }
        /// <summary>
        /// Repaints the parent's area under this control, children included, so the see-through
        /// background is redrawn; it does nothing while there is no parent.
        /// </summary>
        protected void InvalidateEx()
        {
            if (Parent == null)
                return;
            Rectangle rc = new Rectangle(Location, Size);
            Parent.Invalidate(rc, true);
        }

        #endregion

        private void _o_lblTitleFee17M_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer container is released only on explicit disposal, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._o_lblTitleFee18G = new _a_C_Lbl();
            this._o_lblSumFee18G = new _a_C_Lbl();
            this._o_lblSumFee17M = new _a_C_Lbl();
            this._o_lblTitleFee17M = new _a_C_Lbl();
            this._o_lblSumFeeOunce = new _a_C_Lbl();
            this._o_lblTitleFeeOunce = new _a_C_Lbl();
            this._o_lblSumFeeEmam = new _a_C_Lbl();
            this._o_lblTitleFeeEmam = new _a_C_Lbl();
            this._o_lblSumFeeAzadi = new _a_C_Lbl();
            this._o_lblTitleFeeAzadi = new _a_C_Lbl();
            this._o_lblSumFeeNim = new _a_C_Lbl();
            this._o_lblTitleFeeNim = new _a_C_Lbl();
            this._o_lblSumFeeRob = new _a_C_Lbl();
            this._o_lblTitleFeeRob = new _a_C_Lbl();
            this._o_lblSumFeeYekgerami = new _a_C_Lbl();
            this._o_lblTitleFeeYekgerami = new _a_C_Lbl();
            this._o_lblSumDolar = new _a_C_Lbl();
            this._o_lblTitleDolar = new _a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_lblTitleFee18G
            // 
            this._o_lblTitleFee18G.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFee18G.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFee18G.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFee18G.Location = new Point(188, 130);
            this._o_lblTitleFee18G.Name = "_o_lblTitleFee18G";
            this._o_lblTitleFee18G.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFee18G.Size = new Size(150, 46);
            this._o_lblTitleFee18G.TabIndex = 1;
            this._o_lblTitleFee18G.Text = "یک گرم 18 عیار";
            this._o_lblTitleFee18G.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFee18G
            // 
            this._o_lblSumFee18G.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFee18G.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFee18G.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFee18G.Location = new Point(-7, 130);
            this._o_lblSumFee18G.Name = "_o_lblSumFee18G";
            this._o_lblSumFee18G.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFee18G.Size = new Size(165, 46);
            this._o_lblSumFee18G.TabIndex = 2;
            this._o_lblSumFee18G.Text = "0";
            this._o_lblSumFee18G.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumFee17M
            // 
            this._o_lblSumFee17M.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFee17M.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFee17M.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFee17M.Location = new Point(-7, 176);
            this._o_lblSumFee17M.Name = "_o_lblSumFee17M";
            this._o_lblSumFee17M.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFee17M.Size = new Size(165, 46);
            this._o_lblSumFee17M.TabIndex = 4;
            this._o_lblSumFee17M.Text = "0";
            this._o_lblSumFee17M.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFee17M
            // 
            this._o_lblTitleFee17M.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFee17M.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFee17M.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFee17M.Location = new Point(188, 176);
            this._o_lblTitleFee17M.Name = "_o_lblTitleFee17M";
            this._o_lblTitleFee17M.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFee17M.Size = new Size(150, 46);
            this._o_lblTitleFee17M.TabIndex = 3;
            this._o_lblTitleFee17M.Text = "مظنه طلا";
            this._o_lblTitleFee17M.TextAlign = ContentAlignment.MiddleRight;
            this._o_lblTitleFee17M.Click += new EventHandler(this._o_lblTitleFee17M_Click);
            // 
            // _o_lblSumFeeOunce
            // 
            this._o_lblSumFeeOunce.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeOunce.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeOunce.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeOunce.Location = new Point(-10, 222);
            this._o_lblSumFeeOunce.Name = "_o_lblSumFeeOunce";
            this._o_lblSumFeeOunce.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeOunce.Size = new Size(165, 46);
            this._o_lblSumFeeOunce.TabIndex = 6;
            this._o_lblSumFeeOunce.Text = "0";
            this._o_lblSumFeeOunce.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeOunce
            // 
            this._o_lblTitleFeeOunce.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeOunce.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeOunce.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeOunce.Location = new Point(185, 222);
            this._o_lblTitleFeeOunce.Name = "_o_lblTitleFeeOunce";
            this._o_lblTitleFeeOunce.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeOunce.Size = new Size(150, 46);
            this._o_lblTitleFeeOunce.TabIndex = 5;
            this._o_lblTitleFeeOunce.Text = "اُنس طلا  $";
            this._o_lblTitleFeeOunce.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFeeEmam
            // 
            this._o_lblSumFeeEmam.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeEmam.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeEmam.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeEmam.Location = new Point(-7, 302);
            this._o_lblSumFeeEmam.Name = "_o_lblSumFeeEmam";
            this._o_lblSumFeeEmam.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeEmam.Size = new Size(165, 46);
            this._o_lblSumFeeEmam.TabIndex = 8;
            this._o_lblSumFeeEmam.Text = "0";
            this._o_lblSumFeeEmam.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeEmam
            // 
            this._o_lblTitleFeeEmam.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeEmam.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeEmam.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeEmam.Location = new Point(188, 302);
            this._o_lblTitleFeeEmam.Name = "_o_lblTitleFeeEmam";
            this._o_lblTitleFeeEmam.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeEmam.Size = new Size(150, 46);
            this._o_lblTitleFeeEmam.TabIndex = 7;
            this._o_lblTitleFeeEmam.Text = " سکه امامی";
            this._o_lblTitleFeeEmam.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFeeAzadi
            // 
            this._o_lblSumFeeAzadi.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeAzadi.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeAzadi.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeAzadi.Location = new Point(-7, 348);
            this._o_lblSumFeeAzadi.Name = "_o_lblSumFeeAzadi";
            this._o_lblSumFeeAzadi.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeAzadi.Size = new Size(165, 46);
            this._o_lblSumFeeAzadi.TabIndex = 10;
            this._o_lblSumFeeAzadi.Text = "0";
            this._o_lblSumFeeAzadi.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeAzadi
            // 
            this._o_lblTitleFeeAzadi.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeAzadi.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeAzadi.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeAzadi.Location = new Point(188, 348);
            this._o_lblTitleFeeAzadi.Name = "_o_lblTitleFeeAzadi";
            this._o_lblTitleFeeAzadi.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeAzadi.Size = new Size(150, 46);
            this._o_lblTitleFeeAzadi.TabIndex = 9;
            this._o_lblTitleFeeAzadi.Text = " سکه آزادی";
            this._o_lblTitleFeeAzadi.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFeeNim
            // 
            this._o_lblSumFeeNim.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeNim.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeNim.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeNim.Location = new Point(-7, 394);
            this._o_lblSumFeeNim.Name = "_o_lblSumFeeNim";
            this._o_lblSumFeeNim.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeNim.Size = new Size(165, 46);
            this._o_lblSumFeeNim.TabIndex = 12;
            this._o_lblSumFeeNim.Text = "0";
            this._o_lblSumFeeNim.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeNim
            // 
            this._o_lblTitleFeeNim.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeNim.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeNim.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeNim.Location = new Point(188, 394);
            this._o_lblTitleFeeNim.Name = "_o_lblTitleFeeNim";
            this._o_lblTitleFeeNim.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeNim.Size = new Size(150, 46);
            this._o_lblTitleFeeNim.TabIndex = 11;
            this._o_lblTitleFeeNim.Text = "نیم سکه";
            this._o_lblTitleFeeNim.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFeeRob
            // 
            this._o_lblSumFeeRob.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeRob.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeRob.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeRob.Location = new Point(-7, 440);
            this._o_lblSumFeeRob.Name = "_o_lblSumFeeRob";
            this._o_lblSumFeeRob.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeRob.Size = new Size(165, 46);
            this._o_lblSumFeeRob.TabIndex = 14;
            this._o_lblSumFeeRob.Text = "0";
            this._o_lblSumFeeRob.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeRob
            // 
            this._o_lblTitleFeeRob.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeRob.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeRob.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeRob.Location = new Point(188, 440);
            this._o_lblTitleFeeRob.Name = "_o_lblTitleFeeRob";
            this._o_lblTitleFeeRob.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeRob.Size = new Size(150, 46);
            this._o_lblTitleFeeRob.TabIndex = 13;
            this._o_lblTitleFeeRob.Text = "ربع سکه";
            this._o_lblTitleFeeRob.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumFeeYekgerami
            // 
            this._o_lblSumFeeYekgerami.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumFeeYekgerami.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumFeeYekgerami.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumFeeYekgerami.Location = new Point(-7, 486);
            this._o_lblSumFeeYekgerami.Name = "_o_lblSumFeeYekgerami";
            this._o_lblSumFeeYekgerami.RightToLeft = RightToLeft.Yes;
            this._o_lblSumFeeYekgerami.Size = new Size(165, 46);
            this._o_lblSumFeeYekgerami.TabIndex = 16;
            this._o_lblSumFeeYekgerami.Text = "0";
            this._o_lblSumFeeYekgerami.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleFeeYekgerami
            // 
            this._o_lblTitleFeeYekgerami.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleFeeYekgerami.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleFeeYekgerami.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleFeeYekgerami.Location = new Point(188, 486);
            this._o_lblTitleFeeYekgerami.Name = "_o_lblTitleFeeYekgerami";
            this._o_lblTitleFeeYekgerami.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleFeeYekgerami.Size = new Size(150, 46);
            this._o_lblTitleFeeYekgerami.TabIndex = 15;
            this._o_lblTitleFeeYekgerami.Text = "سکه یک گرمی";
            this._o_lblTitleFeeYekgerami.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblSumDolar
            // 
            this._o_lblSumDolar.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblSumDolar.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblSumDolar.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblSumDolar.Location = new Point(-10, 532);
            this._o_lblSumDolar.Name = "_o_lblSumDolar";
            this._o_lblSumDolar.RightToLeft = RightToLeft.Yes;
            this._o_lblSumDolar.Size = new Size(165, 46);
            this._o_lblSumDolar.TabIndex = 18;
            this._o_lblSumDolar.Text = "0";
            this._o_lblSumDolar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblTitleDolar
            // 
            this._o_lblTitleDolar.BackColor = Color.FromArgb(33, 208, 180);
            this._o_lblTitleDolar.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_lblTitleDolar.ForeColor = Color.FromArgb(64, 64, 64);
            this._o_lblTitleDolar.Location = new Point(185, 532);
            this._o_lblTitleDolar.Name = "_o_lblTitleDolar";
            this._o_lblTitleDolar.RightToLeft = RightToLeft.Yes;
            this._o_lblTitleDolar.Size = new Size(150, 46);
            this._o_lblTitleDolar.TabIndex = 17;
            this._o_lblTitleDolar.Text = "دلار امریکا";
            this._o_lblTitleDolar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _a_C_NerkhOnline
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 208, 180);
            this.Controls.Add(this._o_lblSumDolar);
            this.Controls.Add(this._o_lblTitleDolar);
            this.Controls.Add(this._o_lblSumFeeYekgerami);
            this.Controls.Add(this._o_lblTitleFeeYekgerami);
            this.Controls.Add(this._o_lblSumFeeRob);
            this.Controls.Add(this._o_lblTitleFeeRob);
            this.Controls.Add(this._o_lblSumFeeNim);
            this.Controls.Add(this._o_lblTitleFeeNim);
            this.Controls.Add(this._o_lblSumFeeAzadi);
            this.Controls.Add(this._o_lblTitleFeeAzadi);
            this.Controls.Add(this._o_lblSumFeeEmam);
            this.Controls.Add(this._o_lblTitleFeeEmam);
            this.Controls.Add(this._o_lblSumFeeOunce);
            this.Controls.Add(this._o_lblTitleFeeOunce);
            this.Controls.Add(this._o_lblSumFee17M);
            this.Controls.Add(this._o_lblTitleFee17M);
            this.Controls.Add(this._o_lblSumFee18G);
            this.Controls.Add(this._o_lblTitleFee18G);
            this.Name = "_a_C_NerkhOnline";
            this.Size = new Size(350, 600);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
