namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPicFactor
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
            this._o_Pic = new System.Windows.Forms.PictureBox();
            this._o_lstFiles = new System.Windows.Forms.ListBox();
            this._o_btnAdd = new System.Windows.Forms.Button();
            this._o_btnCamera = new System.Windows.Forms.Button();
            this._o_btnDelete = new System.Windows.Forms.Button();
            this._o_btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_Pic
            // 
            this._o_Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._o_Pic.Location = new System.Drawing.Point(12, 12);
            this._o_Pic.Name = "_o_Pic";
            this._o_Pic.Size = new System.Drawing.Size(560, 420);
            this._o_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // _o_lstFiles
            // 
            this._o_lstFiles.Location = new System.Drawing.Point(584, 12);
            this._o_lstFiles.Name = "_o_lstFiles";
            this._o_lstFiles.Size = new System.Drawing.Size(200, 264);
            this._o_lstFiles.TabIndex = 0;
            this._o_lstFiles.SelectedIndexChanged += new System.EventHandler(this._o_lstFiles_SelectedIndexChanged);
            // 
            // _o_btnAdd
            // 
            this._o_btnAdd.Location = new System.Drawing.Point(584, 290);
            this._o_btnAdd.Name = "_o_btnAdd";
            this._o_btnAdd.Size = new System.Drawing.Size(200, 32);
            this._o_btnAdd.TabIndex = 1;
            this._o_btnAdd.Text = "افزودن تصویر از فایل";
            this._o_btnAdd.Click += new System.EventHandler(this._o_btnAdd_Click);
            // 
            // _o_btnCamera
            // 
            this._o_btnCamera.Location = new System.Drawing.Point(584, 328);
            this._o_btnCamera.Name = "_o_btnCamera";
            this._o_btnCamera.Size = new System.Drawing.Size(200, 32);
            this._o_btnCamera.TabIndex = 2;
            this._o_btnCamera.Text = "دوربین";
            this._o_btnCamera.Click += new System.EventHandler(this._o_btnCamera_Click);
            // 
            // _o_btnDelete
            // 
            this._o_btnDelete.Location = new System.Drawing.Point(584, 366);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(200, 32);
            this._o_btnDelete.TabIndex = 3;
            this._o_btnDelete.Text = "حذف تصویر";
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            // 
            // _o_btnExit
            // 
            this._o_btnExit.Location = new System.Drawing.Point(584, 404);
            this._o_btnExit.Name = "_o_btnExit";
            this._o_btnExit.Size = new System.Drawing.Size(200, 32);
            this._o_btnExit.TabIndex = 4;
            this._o_btnExit.Text = "خروج";
            this._o_btnExit.Click += new System.EventHandler(this._o_btnExit_Click);
            // 
            // FrPicFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(796, 446);
            this.Controls.Add(this._o_Pic);
            this.Controls.Add(this._o_lstFiles);
            this.Controls.Add(this._o_btnAdd);
            this.Controls.Add(this._o_btnCamera);
            this.Controls.Add(this._o_btnDelete);
            this.Controls.Add(this._o_btnExit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrPicFactor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تصاویر فاکتور";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrPicFactor_FormClosed);
            this.Load += new System.EventHandler(this.FrPicFactor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrPicFactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox _o_Pic;
        private System.Windows.Forms.ListBox _o_lstFiles;
        private System.Windows.Forms.Button _o_btnAdd;
        private System.Windows.Forms.Button _o_btnCamera;
        private System.Windows.Forms.Button _o_btnDelete;
        private System.Windows.Forms.Button _o_btnExit;
    }
}
