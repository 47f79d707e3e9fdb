namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrVam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._o_lblHesab = new System.Windows.Forms.Label();
            this._o_lblHesabValue = new System.Windows.Forms.Label();
            this._o_lblSanad = new System.Windows.Forms.Label();
            this._o_lblSanadValue = new System.Windows.Forms.Label();
            this._o_lblDate = new System.Windows.Forms.Label();
            this._o_lblDateValue = new System.Windows.Forms.Label();
            this._o_lblVamNo = new System.Windows.Forms.Label();
            this._o_lblVamNoValue = new System.Windows.Forms.Label();
            this._o_lblJam = new System.Windows.Forms.Label();
            this._o_TxTJam = new System.Windows.Forms.TextBox();
            this._o_lblDarsad = new System.Windows.Forms.Label();
            this._o_TxTDarsad = new System.Windows.Forms.TextBox();
            this._o_lblTedad = new System.Windows.Forms.Label();
            this._o_TxTTedad = new System.Windows.Forms.TextBox();
            this._o_lblDateGhest = new System.Windows.Forms.Label();
            this._o_TxTDateGhest = new System.Windows.Forms.TextBox();
            this._o_lblGhestMablagh = new System.Windows.Forms.Label();
            this._o_TxTGhestMablagh = new System.Windows.Forms.TextBox();
            this._o_lblSharh = new System.Windows.Forms.Label();
            this._o_TxTSharh = new System.Windows.Forms.TextBox();
            this._o_lblKarmozd = new System.Windows.Forms.Label();
            this._o_lblKarmozdValue = new System.Windows.Forms.Label();
            this._o_lblJamVam = new System.Windows.Forms.Label();
            this._o_lblJamVamValue = new System.Windows.Forms.Label();
            this._o_lblVamMablagh = new System.Windows.Forms.Label();
            this._o_lblVamMablaghValue = new System.Windows.Forms.Label();
            this._o_lblPaid = new System.Windows.Forms.Label();
            this._o_lblPaidValue = new System.Windows.Forms.Label();
            this._o_lblMande = new System.Windows.Forms.Label();
            this._o_lblMandeValue = new System.Windows.Forms.Label();
            this._o_grid = new System.Windows.Forms.DataGridView();
            this._o_btnCalc = new System.Windows.Forms.Button();
            this._o_btnSabt = new System.Windows.Forms.Button();
            this._o_btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblHesabValue
            // 
            this._o_lblHesab.Location = new System.Drawing.Point(420, 15);
            this._o_lblHesab.Name = "_o_lblHesab";
            this._o_lblHesab.Size = new System.Drawing.Size(170, 22);
            this._o_lblHesab.Text = "حساب";
            this._o_lblHesabValue.Location = new System.Drawing.Point(160, 12);
            this._o_lblHesabValue.Name = "_o_lblHesabValue";
            this._o_lblHesabValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblHesabValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblHesab);
            this.Controls.Add(this._o_lblHesabValue);
            // 
            // _o_lblSanadValue
            // 
            this._o_lblSanad.Location = new System.Drawing.Point(420, 47);
            this._o_lblSanad.Name = "_o_lblSanad";
            this._o_lblSanad.Size = new System.Drawing.Size(170, 22);
            this._o_lblSanad.Text = "شماره فاکتور";
            this._o_lblSanadValue.Location = new System.Drawing.Point(160, 44);
            this._o_lblSanadValue.Name = "_o_lblSanadValue";
            this._o_lblSanadValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblSanadValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblSanad);
            this.Controls.Add(this._o_lblSanadValue);
            // 
            // _o_lblDateValue
            // 
            this._o_lblDate.Location = new System.Drawing.Point(420, 79);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.Size = new System.Drawing.Size(170, 22);
            this._o_lblDate.Text = "تاریخ";
            this._o_lblDateValue.Location = new System.Drawing.Point(160, 76);
            this._o_lblDateValue.Name = "_o_lblDateValue";
            this._o_lblDateValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblDateValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_lblDateValue);
            // 
            // _o_lblVamNoValue
            // 
            this._o_lblVamNo.Location = new System.Drawing.Point(420, 111);
            this._o_lblVamNo.Name = "_o_lblVamNo";
            this._o_lblVamNo.Size = new System.Drawing.Size(170, 22);
            this._o_lblVamNo.Text = "شماره وام";
            this._o_lblVamNoValue.Location = new System.Drawing.Point(160, 108);
            this._o_lblVamNoValue.Name = "_o_lblVamNoValue";
            this._o_lblVamNoValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblVamNoValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblVamNo);
            this.Controls.Add(this._o_lblVamNoValue);
            // 
            // _o_TxTJam
            // 
            this._o_lblJam.Location = new System.Drawing.Point(420, 143);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.Size = new System.Drawing.Size(170, 22);
            this._o_lblJam.Text = "مبلغ";
            this._o_TxTJam.Location = new System.Drawing.Point(160, 140);
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.Size = new System.Drawing.Size(250, 27);
            this._o_TxTJam.TabIndex = 0;
            this._o_TxTJam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownNum);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_TxTJam);
            // 
            // _o_TxTDarsad
            // 
            this._o_lblDarsad.Location = new System.Drawing.Point(420, 175);
            this._o_lblDarsad.Name = "_o_lblDarsad";
            this._o_lblDarsad.Size = new System.Drawing.Size(170, 22);
            this._o_lblDarsad.Text = "درصد کارمزد ماهانه";
            this._o_TxTDarsad.Location = new System.Drawing.Point(160, 172);
            this._o_TxTDarsad.Name = "_o_TxTDarsad";
            this._o_TxTDarsad.Size = new System.Drawing.Size(250, 27);
            this._o_TxTDarsad.TabIndex = 1;
            this._o_TxTDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownNum);
            this.Controls.Add(this._o_lblDarsad);
            this.Controls.Add(this._o_TxTDarsad);
            // 
            // _o_TxTTedad
            // 
            this._o_lblTedad.Location = new System.Drawing.Point(420, 207);
            this._o_lblTedad.Name = "_o_lblTedad";
            this._o_lblTedad.Size = new System.Drawing.Size(170, 22);
            this._o_lblTedad.Text = "تعداد اقساط";
            this._o_TxTTedad.Location = new System.Drawing.Point(160, 204);
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.Size = new System.Drawing.Size(250, 27);
            this._o_TxTTedad.TabIndex = 2;
            this._o_TxTTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownNum);
            this.Controls.Add(this._o_lblTedad);
            this.Controls.Add(this._o_TxTTedad);
            // 
            // _o_TxTDateGhest
            // 
            this._o_lblDateGhest.Location = new System.Drawing.Point(420, 239);
            this._o_lblDateGhest.Name = "_o_lblDateGhest";
            this._o_lblDateGhest.Size = new System.Drawing.Size(170, 22);
            this._o_lblDateGhest.Text = "تاریخ اولین قسط";
            this._o_TxTDateGhest.Location = new System.Drawing.Point(160, 236);
            this._o_TxTDateGhest.Name = "_o_TxTDateGhest";
            this._o_TxTDateGhest.Size = new System.Drawing.Size(250, 27);
            this._o_TxTDateGhest.TabIndex = 3;
            this._o_TxTDateGhest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownNum);
            this.Controls.Add(this._o_lblDateGhest);
            this.Controls.Add(this._o_TxTDateGhest);
            // 
            // _o_TxTGhestMablagh
            // 
            this._o_lblGhestMablagh.Location = new System.Drawing.Point(420, 271);
            this._o_lblGhestMablagh.Name = "_o_lblGhestMablagh";
            this._o_lblGhestMablagh.Size = new System.Drawing.Size(170, 22);
            this._o_lblGhestMablagh.Text = "مبلغ هر قسط (0 = مساوی)";
            this._o_TxTGhestMablagh.Location = new System.Drawing.Point(160, 268);
            this._o_TxTGhestMablagh.Name = "_o_TxTGhestMablagh";
            this._o_TxTGhestMablagh.Size = new System.Drawing.Size(250, 27);
            this._o_TxTGhestMablagh.TabIndex = 4;
            this._o_TxTGhestMablagh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownNum);
            this.Controls.Add(this._o_lblGhestMablagh);
            this.Controls.Add(this._o_TxTGhestMablagh);
            // 
            // _o_TxTSharh
            // 
            this._o_lblSharh.Location = new System.Drawing.Point(420, 303);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.Size = new System.Drawing.Size(170, 22);
            this._o_lblSharh.Text = "شرح";
            this._o_TxTSharh.Location = new System.Drawing.Point(160, 300);
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.Size = new System.Drawing.Size(250, 27);
            this._o_TxTSharh.TabIndex = 5;
            this._o_TxTSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_TxTSharh);
            // 
            // _o_lblKarmozdValue
            // 
            this._o_lblKarmozd.Location = new System.Drawing.Point(420, 335);
            this._o_lblKarmozd.Name = "_o_lblKarmozd";
            this._o_lblKarmozd.Size = new System.Drawing.Size(170, 22);
            this._o_lblKarmozd.Text = "کارمزد";
            this._o_lblKarmozdValue.Location = new System.Drawing.Point(160, 332);
            this._o_lblKarmozdValue.Name = "_o_lblKarmozdValue";
            this._o_lblKarmozdValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblKarmozdValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblKarmozd);
            this.Controls.Add(this._o_lblKarmozdValue);
            // 
            // _o_lblJamVamValue
            // 
            this._o_lblJamVam.Location = new System.Drawing.Point(420, 367);
            this._o_lblJamVam.Name = "_o_lblJamVam";
            this._o_lblJamVam.Size = new System.Drawing.Size(170, 22);
            this._o_lblJamVam.Text = "جمع وام";
            this._o_lblJamVamValue.Location = new System.Drawing.Point(160, 364);
            this._o_lblJamVamValue.Name = "_o_lblJamVamValue";
            this._o_lblJamVamValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblJamVamValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblJamVam);
            this.Controls.Add(this._o_lblJamVamValue);
            // 
            // _o_lblVamMablaghValue
            // 
            this._o_lblVamMablagh.Location = new System.Drawing.Point(420, 399);
            this._o_lblVamMablagh.Name = "_o_lblVamMablagh";
            this._o_lblVamMablagh.Size = new System.Drawing.Size(170, 22);
            this._o_lblVamMablagh.Text = "مبلغ وام";
            this._o_lblVamMablaghValue.Location = new System.Drawing.Point(160, 396);
            this._o_lblVamMablaghValue.Name = "_o_lblVamMablaghValue";
            this._o_lblVamMablaghValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblVamMablaghValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblVamMablagh);
            this.Controls.Add(this._o_lblVamMablaghValue);
            // 
            // _o_lblPaidValue
            // 
            this._o_lblPaid.Location = new System.Drawing.Point(420, 431);
            this._o_lblPaid.Name = "_o_lblPaid";
            this._o_lblPaid.Size = new System.Drawing.Size(170, 22);
            this._o_lblPaid.Text = "پرداخت شده";
            this._o_lblPaidValue.Location = new System.Drawing.Point(160, 428);
            this._o_lblPaidValue.Name = "_o_lblPaidValue";
            this._o_lblPaidValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblPaidValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblPaid);
            this.Controls.Add(this._o_lblPaidValue);
            // 
            // _o_lblMandeValue
            // 
            this._o_lblMande.Location = new System.Drawing.Point(420, 463);
            this._o_lblMande.Name = "_o_lblMande";
            this._o_lblMande.Size = new System.Drawing.Size(170, 22);
            this._o_lblMande.Text = "مانده";
            this._o_lblMandeValue.Location = new System.Drawing.Point(160, 460);
            this._o_lblMandeValue.Name = "_o_lblMandeValue";
            this._o_lblMandeValue.Size = new System.Drawing.Size(250, 22);
            this._o_lblMandeValue.ForeColor = System.Drawing.Color.Navy;
            this.Controls.Add(this._o_lblMande);
            this.Controls.Add(this._o_lblMandeValue);
            // 
            // _o_grid
            // 
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.Location = new System.Drawing.Point(12, 498);
            this._o_grid.Name = "_o_grid";
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.Size = new System.Drawing.Size(578, 220);
            this._o_grid.TabIndex = 6;
            // 
            // _o_btnCalc
            // 
            this._o_btnCalc.Location = new System.Drawing.Point(12, 12);
            this._o_btnCalc.Name = "_o_btnCalc";
            this._o_btnCalc.Size = new System.Drawing.Size(130, 32);
            this._o_btnCalc.TabIndex = 7;
            this._o_btnCalc.Text = "محاسبه اقساط";
            this._o_btnCalc.Click += new System.EventHandler(this._o_btnCalc_Click);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt.Location = new System.Drawing.Point(12, 50);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(130, 32);
            this._o_btnSabt.TabIndex = 8;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel.Location = new System.Drawing.Point(12, 88);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(130, 32);
            this._o_btnCancel.TabIndex = 9;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            // 
            // FrVam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(602, 730);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_btnCalc);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrVam";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "فروش اقساطی";
            this.Load += new System.EventHandler(this.FrVam_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label _o_lblHesab;
        private System.Windows.Forms.Label _o_lblHesabValue;
        private System.Windows.Forms.Label _o_lblSanad;
        private System.Windows.Forms.Label _o_lblSanadValue;
        private System.Windows.Forms.Label _o_lblDate;
        private System.Windows.Forms.Label _o_lblDateValue;
        private System.Windows.Forms.Label _o_lblVamNo;
        private System.Windows.Forms.Label _o_lblVamNoValue;
        private System.Windows.Forms.Label _o_lblJam;
        private System.Windows.Forms.TextBox _o_TxTJam;
        private System.Windows.Forms.Label _o_lblDarsad;
        private System.Windows.Forms.TextBox _o_TxTDarsad;
        private System.Windows.Forms.Label _o_lblTedad;
        private System.Windows.Forms.TextBox _o_TxTTedad;
        private System.Windows.Forms.Label _o_lblDateGhest;
        private System.Windows.Forms.TextBox _o_TxTDateGhest;
        private System.Windows.Forms.Label _o_lblGhestMablagh;
        private System.Windows.Forms.TextBox _o_TxTGhestMablagh;
        private System.Windows.Forms.Label _o_lblSharh;
        private System.Windows.Forms.TextBox _o_TxTSharh;
        private System.Windows.Forms.Label _o_lblKarmozd;
        private System.Windows.Forms.Label _o_lblKarmozdValue;
        private System.Windows.Forms.Label _o_lblJamVam;
        private System.Windows.Forms.Label _o_lblJamVamValue;
        private System.Windows.Forms.Label _o_lblVamMablagh;
        private System.Windows.Forms.Label _o_lblVamMablaghValue;
        private System.Windows.Forms.Label _o_lblPaid;
        private System.Windows.Forms.Label _o_lblPaidValue;
        private System.Windows.Forms.Label _o_lblMande;
        private System.Windows.Forms.Label _o_lblMandeValue;
        private System.Windows.Forms.DataGridView _o_grid;
        private System.Windows.Forms.Button _o_btnCalc;
        private System.Windows.Forms.Button _o_btnSabt;
        private System.Windows.Forms.Button _o_btnCancel;
    }
}
