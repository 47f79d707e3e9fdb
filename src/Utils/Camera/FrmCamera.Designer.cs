namespace Telbelio.Utils.Camera
{
    partial class FrmCamera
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

        private void InitializeComponent()
        {
            this._o_cmbListDevices = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_Pic = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            this._o_btnStart = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnStop = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnTakePhoto = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this._o_btnExit = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_cmbListDevices
            // 
            this._o_cmbListDevices._a_P_isEnterNextTab = true;
            this._o_cmbListDevices.BackColor = System.Drawing.Color.White;
            this._o_cmbListDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbListDevices.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbListDevices.FormattingEnabled = true;
            this._o_cmbListDevices.Location = new System.Drawing.Point(12, 10);
            this._o_cmbListDevices.Name = "_o_cmbListDevices";
            this._o_cmbListDevices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbListDevices.Size = new System.Drawing.Size(660, 32);
            this._o_cmbListDevices.TabIndex = 2;
            // 
            // _o_Pic
            // 
            this._o_Pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_Pic.Location = new System.Drawing.Point(14, 58);
            this._o_Pic.Name = "_o_Pic";
            this._o_Pic.Size = new System.Drawing.Size(500, 500);
            this._o_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._o_Pic.TabIndex = 44;
            this._o_Pic.TabStop = false;
            // 
            // _o_btnStart
            // 
            this._o_btnStart._a_P_isNextTab = true;
            this._o_btnStart.BackColor = System.Drawing.Color.White;
            this._o_btnStart.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnStart.Location = new System.Drawing.Point(531, 58);
            this._o_btnStart.Name = "_o_btnStart";
            this._o_btnStart.Size = new System.Drawing.Size(141, 107);
            this._o_btnStart.TabIndex = 45;
            this._o_btnStart.Text = "شروع";
            this._o_btnStart.UseVisualStyleBackColor = false;
            this._o_btnStart.Click += new System.EventHandler(this._o_btnStart_Click);
            // 
            // _o_btnStop
            // 
            this._o_btnStop._a_P_isNextTab = true;
            this._o_btnStop.BackColor = System.Drawing.Color.White;
            this._o_btnStop.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnStop.Location = new System.Drawing.Point(531, 321);
            this._o_btnStop.Name = "_o_btnStop";
            this._o_btnStop.Size = new System.Drawing.Size(141, 107);
            this._o_btnStop.TabIndex = 46;
            this._o_btnStop.Text = "توقف";
            this._o_btnStop.UseVisualStyleBackColor = false;
            this._o_btnStop.Click += new System.EventHandler(this._o_btnStop_Click);
            // 
            // _o_btnTakePhoto
            // 
            this._o_btnTakePhoto._a_P_isNextTab = true;
            this._o_btnTakePhoto.BackColor = System.Drawing.Color.White;
            this._o_btnTakePhoto.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnTakePhoto.Location = new System.Drawing.Point(531, 190);
            this._o_btnTakePhoto.Name = "_o_btnTakePhoto";
            this._o_btnTakePhoto.Size = new System.Drawing.Size(141, 107);
            this._o_btnTakePhoto.TabIndex = 47;
            this._o_btnTakePhoto.Text = "گرفتن عکس";
            this._o_btnTakePhoto.UseVisualStyleBackColor = false;
            this._o_btnTakePhoto.Click += new System.EventHandler(this._o_btnTakePhoto_Click);
            // 
            // _o_btnExit
            // 
            this._o_btnExit._a_P_isNextTab = true;
            this._o_btnExit.BackColor = System.Drawing.Color.White;
            this._o_btnExit.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnExit.Location = new System.Drawing.Point(531, 451);
            this._o_btnExit.Name = "_o_btnExit";
            this._o_btnExit.Size = new System.Drawing.Size(141, 107);
            this._o_btnExit.TabIndex = 48;
            this._o_btnExit.Text = "خروج";
            this._o_btnExit.UseVisualStyleBackColor = false;
            this._o_btnExit.Click += new System.EventHandler(this._o_btnExit_Click);
            // 
            // FrmCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 570);
            this.Controls.Add(this._o_btnExit);
            this.Controls.Add(this._o_btnTakePhoto);
            this.Controls.Add(this._o_btnStop);
            this.Controls.Add(this._o_btnStart);
            this.Controls.Add(this._o_Pic);
            this.Controls.Add(this._o_cmbListDevices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmCamera";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmCamera";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCamera_FormClosed);
            this.Load += new System.EventHandler(this.FrmCamera_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).EndInit();
            this.ResumeLayout(false);

        }

        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbListDevices;
        private Telbelio.Classes.PUB.CTRL._a_C_Pic _o_Pic;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnStart;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnStop;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnTakePhoto;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnExit;
    }
}
