namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmUser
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolAddUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolEditUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolRemoveUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolSearchUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolInfoUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolActiveUser = new System.Windows.Forms.ToolStripSplitButton();
            this.toolExit = new System.Windows.Forms.ToolStripSplitButton();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_nickname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userlevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usercode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(150, 240, 240);
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAddUser,
            this.toolEditUser,
            this.toolRemoveUser,
            this.toolSearchUser,
            this.toolInfoUser,
            this.toolActiveUser,
            this.toolExit});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 5, 2, 34);
            this.statusStrip1.Size = new System.Drawing.Size(126, 1017);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "ر";
            // 
            // toolAddUser
            // 
            this.toolAddUser.AutoSize = false;
            this.toolAddUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.toolAddUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAddUser.Image = Telbelio.Properties.Resources.user_add1;
            this.toolAddUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAddUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddUser.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.toolAddUser.Name = "toolAddUser";
            this.toolAddUser.Size = new System.Drawing.Size(122, 60);
            this.toolAddUser.Text = "toolStripSplitButton1";
            this.toolAddUser.ToolTipText = "اضافه کردن کاربر";
            this.toolAddUser.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // toolEditUser
            // 
            this.toolEditUser.AutoSize = false;
            this.toolEditUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolEditUser.Image = Telbelio.Properties.Resources.user_edit1;
            this.toolEditUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolEditUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditUser.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolEditUser.Name = "toolEditUser";
            this.toolEditUser.Size = new System.Drawing.Size(122, 60);
            this.toolEditUser.Text = "toolStripSplitButton2";
            this.toolEditUser.ToolTipText = "اصلاح مشخصات کاربر";
            this.toolEditUser.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // toolRemoveUser
            // 
            this.toolRemoveUser.AutoSize = false;
            this.toolRemoveUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRemoveUser.Image = Telbelio.Properties.Resources.user_remove1;
            this.toolRemoveUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolRemoveUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRemoveUser.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolRemoveUser.Name = "toolRemoveUser";
            this.toolRemoveUser.Size = new System.Drawing.Size(122, 60);
            this.toolRemoveUser.Text = "toolStripSplitButton3";
            this.toolRemoveUser.ToolTipText = "حذف کاربر";
            this.toolRemoveUser.ButtonClick += new System.EventHandler(this.ToolRemoveUser_ButtonClick);
            this.toolRemoveUser.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // toolSearchUser
            // 
            this.toolSearchUser.AutoSize = false;
            this.toolSearchUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSearchUser.Image = Telbelio.Properties.Resources.user_search1;
            this.toolSearchUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSearchUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSearchUser.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolSearchUser.Name = "toolSearchUser";
            this.toolSearchUser.Size = new System.Drawing.Size(122, 60);
            this.toolSearchUser.Text = "toolStripSplitButton4";
            this.toolSearchUser.ToolTipText = "جستجو تراکنش کاربر جاری";
            this.toolSearchUser.ButtonClick += new System.EventHandler(this.ToolSearchUser_ButtonClick);
            // 
            // toolInfoUser
            // 
            this.toolInfoUser.AutoSize = false;
            this.toolInfoUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolInfoUser.Image = Telbelio.Properties.Resources.user_info1;
            this.toolInfoUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolInfoUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolInfoUser.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolInfoUser.Name = "toolInfoUser";
            this.toolInfoUser.Size = new System.Drawing.Size(122, 60);
            this.toolInfoUser.Text = "toolStripSplitButton5";
            this.toolInfoUser.ToolTipText = "جستجو تراکنش کاربران";
            this.toolInfoUser.ButtonClick += new System.EventHandler(this.ToolInfoUser_ButtonClick);
            // 
            // toolActiveUser
            // 
            this.toolActiveUser.AutoSize = false;
            this.toolActiveUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolActiveUser.Image = Telbelio.Properties.Resources.user_key1;
            this.toolActiveUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolActiveUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolActiveUser.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.toolActiveUser.Name = "toolActiveUser";
            this.toolActiveUser.Size = new System.Drawing.Size(122, 60);
            this.toolActiveUser.Text = "toolStripSplitButton6";
            this.toolActiveUser.ToolTipText = "تغییرات رمز و فعالیت کاربری";
            this.toolActiveUser.Click += new System.EventHandler(this.ToolActiveUser_Click);
            // 
            // toolExit
            // 
            this.toolExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolExit.Image = Telbelio.Properties.Resources.exit_menu2;
            this.toolExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExit.Margin = new System.Windows.Forms.Padding(0, 40, 0, 0);
            this.toolExit.Name = "toolExit";
            this.toolExit.Size = new System.Drawing.Size(122, 59);
            this.toolExit.Text = "toolStripSplitButton7";
            this.toolExit.ToolTipText = "خروج";
            this.toolExit.ButtonClick += new System.EventHandler(this.ToolExit_ButtonClick);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.FromArgb(190, 250, 240);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.username,
            this.user_nickname,
            this.TelNo,
            this.userlevel,
            this.usercode,
            this.user_email});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(130, 3);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1350, 1014);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // username
            // 
            this.username.DataPropertyName = "username";
            this.username.HeaderText = "شناسه کاربر";
            this.username.MaxInputLength = 20;
            this.username.Name = "username";
            this.username.Width = 110;
            // 
            // user_nickname
            // 
            this.user_nickname.DataPropertyName = "user_name";
            this.user_nickname.HeaderText = "عنوان کاربر";
            this.user_nickname.MaxInputLength = 50;
            this.user_nickname.Name = "user_nickname";
            this.user_nickname.Width = 200;
            // 
            // TelNo
            // 
            this.TelNo.DataPropertyName = "user_tel";
            this.TelNo.HeaderText = "تلفن";
            this.TelNo.MaxInputLength = 20;
            this.TelNo.Name = "TelNo";
            this.TelNo.Width = 200;
            // 
            // userlevel
            // 
            this.userlevel.DataPropertyName = "userlevel";
            this.userlevel.HeaderText = "سطح دسترسی";
            this.userlevel.MaxInputLength = 40;
            this.userlevel.Name = "userlevel";
            this.userlevel.Width = 200;
            // 
            // usercode
            // 
            this.usercode.DataPropertyName = "usercode";
            this.usercode.HeaderText = "کد خزانه";
            this.usercode.MaxInputLength = 8;
            this.usercode.Name = "usercode";
            this.usercode.Width = 150;
            // 
            // user_email
            // 
            this.user_email.DataPropertyName = "user_email";
            this.user_email.HeaderText = "ایمیل";
            this.user_email.Name = "user_email";
            this.user_email.Width = 200;
            // 
            // FrmUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(1476, 1017);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this._o_grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " مدیریت کاربران";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSplitButton toolAddUser;
        private System.Windows.Forms.ToolStripSplitButton toolEditUser;
        private System.Windows.Forms.ToolStripSplitButton toolRemoveUser;
        private System.Windows.Forms.ToolStripSplitButton toolSearchUser;
        private System.Windows.Forms.ToolStripSplitButton toolInfoUser;
        private System.Windows.Forms.ToolStripSplitButton toolActiveUser;
        private System.Windows.Forms.ToolStripSplitButton toolExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_nickname;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn userlevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn usercode;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_email;
    }
}
