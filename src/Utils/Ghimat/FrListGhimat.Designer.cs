namespace Telbelio.Utils.Ghimat
{
    partial class FrListGhimat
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
            this._o_lblKolNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTKolNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblOnvan = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnNew = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnDelete = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblKolNo
            // 
            this._o_lblKolNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolNo.Location = new System.Drawing.Point(880, 12);
            this._o_lblKolNo.Name = "_o_lblKolNo";
            this._o_lblKolNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolNo.Size = new System.Drawing.Size(100, 26);
            this._o_lblKolNo.Text = "کد حساب :";
            this._o_lblKolNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTKolNo
            // 
            this._o_TxTKolNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolNo.Location = new System.Drawing.Point(780, 12);
            this._o_TxTKolNo.Name = "_o_TxTKolNo";
            this._o_TxTKolNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolNo.Size = new System.Drawing.Size(95, 26);
            this._o_TxTKolNo.TabIndex = 0;
            this._o_TxTKolNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblOnvan
            // 
            this._o_lblOnvan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvan.Location = new System.Drawing.Point(560, 12);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvan.Size = new System.Drawing.Size(210, 26);
            this._o_lblOnvan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(480, 12);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(70, 26);
            this._o_lblDate1.Text = "از تاریخ :";
            this._o_lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.Location = new System.Drawing.Point(380, 12);
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.Size = new System.Drawing.Size(95, 26);
            this._o_TxTDate1.TabIndex = 1;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(300, 12);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(70, 26);
            this._o_lblDate2.Text = "تا تاریخ :";
            this._o_lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.Location = new System.Drawing.Point(200, 12);
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.Size = new System.Drawing.Size(95, 26);
            this._o_TxTDate2.TabIndex = 2;
            this._o_TxTDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(100, 10);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(90, 30);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            this._o_btnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnNew
            // 
            this._o_btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnNew.Location = new System.Drawing.Point(880, 10);
            this._o_btnNew.Name = "_o_btnNew";
            this._o_btnNew.Size = new System.Drawing.Size(100, 30);
            this._o_btnNew.TabIndex = 4;
            this._o_btnNew.Text = "نرخ جدید";
            this._o_btnNew.Click += new System.EventHandler(this._o_btnNew_Click);
            this._o_btnNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnDelete
            // 
            this._o_btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDelete.Location = new System.Drawing.Point(770, 10);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(100, 30);
            this._o_btnDelete.TabIndex = 5;
            this._o_btnDelete.Text = "حذف نرخ";
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            this._o_btnDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_grid
            // 
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._o_grid.Location = new System.Drawing.Point(5, 50);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(975, 505);
            this._o_grid.TabIndex = 6;
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrListGhimat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this._o_lblKolNo);
            this.Controls.Add(this._o_TxTKolNo);
            this.Controls.Add(this._o_lblOnvan);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_btnNew);
            this.Controls.Add(this._o_btnDelete);
            this.Controls.Add(this._o_grid);
            this.KeyPreview = false;
            this.Name = "FrListGhimat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست نرخ طلا ، سکه و ارز";
            this.Load += new System.EventHandler(this.FrListGhimat_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblOnvan;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnNew;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDelete;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
    }
}
