namespace Telbelio.Utils.Ghimat
{
    partial class FrPopInsertGhimat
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
            this._o_TxTMTala17 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblMTala17 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._a_C_Tab1 = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._o_TxTGTala20 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblGTala20 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMNogh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblMNogh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTGTalaTaviz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblGTalaTaviz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTGTala18 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblGTala18 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this._o_TxTGerami = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblGerami = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTRob = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblRob = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTNim = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblNim = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTAzadi = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblAzadi = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTEmam = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblEmam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this._o_TxTDerham = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblDerham = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDolar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblDolar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Tab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_TxTMTala17
            // 
            this._o_TxTMTala17._a_p_float = 0;
            this._o_TxTMTala17._a_p_int = 0;
            this._o_TxTMTala17._a_P_isDateMiladi = true;
            this._o_TxTMTala17._a_P_isEnterNextTab = true;
            this._o_TxTMTala17._a_P_isFullSelectText = false;
            this._o_TxTMTala17._a_P_isNot0Digit = false;
            this._o_TxTMTala17._a_P_isNullTxt = false;
            this._o_TxTMTala17._a_P_isPassCtrl = false;
            this._o_TxTMTala17._a_P_isTitleTxt = false;
            this._o_TxTMTala17._a_p_lblvalue = false;
            this._o_TxTMTala17._a_p_MaxLength = 12;
            this._o_TxTMTala17._a_p_StateTxt = "قیمت";
            this._o_TxTMTala17._a_P_ValueTitleTxT = "";
            this._o_TxTMTala17.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMTala17.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMTala17.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMTala17.Location = new System.Drawing.Point(6, 22);
            this._o_TxTMTala17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTMTala17.Mask = "CCCCCCCCCCCC";
            this._o_TxTMTala17.Name = "_o_TxTMTala17";
            this._o_TxTMTala17.PromptChar = ' ';
            this._o_TxTMTala17.Size = new System.Drawing.Size(236, 56);
            this._o_TxTMTala17.TabIndex = 10;
            this._o_TxTMTala17.Text = "0";
            // 
            // _o_LblMTala17
            // 
            this._o_LblMTala17.AutoSize = true;
            this._o_LblMTala17.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblMTala17.Location = new System.Drawing.Point(242, 26);
            this._o_LblMTala17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblMTala17.Name = "_o_LblMTala17";
            this._o_LblMTala17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblMTala17.Size = new System.Drawing.Size(150, 49);
            this._o_LblMTala17.TabIndex = 3;
            this._o_LblMTala17.Text = "مثقال17 عیار:";
            this._o_LblMTala17.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(10, 14);
            this._o_btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(65, 65);
            this._o_btnCancel.TabIndex = 60;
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
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(83, 14);
            this._o_btnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(65, 65);
            this._o_btnSabt.TabIndex = 50;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _a_C_Tab1
            // 
            this._a_C_Tab1.Controls.Add(this.tabPage1);
            this._a_C_Tab1.Controls.Add(this.tabPage2);
            this._a_C_Tab1.Controls.Add(this.tabPage3);
            this._a_C_Tab1.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold);
            this._a_C_Tab1.Location = new System.Drawing.Point(10, 89);
            this._a_C_Tab1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_Tab1.Name = "_a_C_Tab1";
            this._a_C_Tab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Tab1.RightToLeftLayout = true;
            this._a_C_Tab1.SelectedIndex = 0;
            this._a_C_Tab1.Size = new System.Drawing.Size(430, 502);
            this._a_C_Tab1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._o_TxTGTala20);
            this.tabPage1.Controls.Add(this._o_LblGTala20);
            this.tabPage1.Controls.Add(this._o_TxTMNogh);
            this.tabPage1.Controls.Add(this._o_LblMNogh);
            this.tabPage1.Controls.Add(this._o_TxTGTalaTaviz);
            this.tabPage1.Controls.Add(this._o_LblGTalaTaviz);
            this.tabPage1.Controls.Add(this._o_TxTGTala18);
            this.tabPage1.Controls.Add(this._o_LblGTala18);
            this.tabPage1.Controls.Add(this._o_TxTMTala17);
            this.tabPage1.Controls.Add(this._o_LblMTala17);
            this.tabPage1.Location = new System.Drawing.Point(4, 43);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(422, 455);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "نرخ طلاو نقره";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _o_TxTGTala20
            // 
            this._o_TxTGTala20._a_p_float = 0;
            this._o_TxTGTala20._a_p_int = 0;
            this._o_TxTGTala20._a_P_isDateMiladi = true;
            this._o_TxTGTala20._a_P_isEnterNextTab = true;
            this._o_TxTGTala20._a_P_isFullSelectText = false;
            this._o_TxTGTala20._a_P_isNot0Digit = false;
            this._o_TxTGTala20._a_P_isNullTxt = false;
            this._o_TxTGTala20._a_P_isPassCtrl = false;
            this._o_TxTGTala20._a_P_isTitleTxt = false;
            this._o_TxTGTala20._a_p_lblvalue = false;
            this._o_TxTGTala20._a_p_MaxLength = 12;
            this._o_TxTGTala20._a_p_StateTxt = "قیمت";
            this._o_TxTGTala20._a_P_ValueTitleTxT = "";
            this._o_TxTGTala20.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTala20.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTGTala20.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTala20.Location = new System.Drawing.Point(8, 355);
            this._o_TxTGTala20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTGTala20.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTala20.Name = "_o_TxTGTala20";
            this._o_TxTGTala20.PromptChar = ' ';
            this._o_TxTGTala20.Size = new System.Drawing.Size(236, 56);
            this._o_TxTGTala20.TabIndex = 14;
            this._o_TxTGTala20.Text = "0";
            // 
            // _o_LblGTala20
            // 
            this._o_LblGTala20.AutoSize = true;
            this._o_LblGTala20.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblGTala20.Location = new System.Drawing.Point(242, 360);
            this._o_LblGTala20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblGTala20.Name = "_o_LblGTala20";
            this._o_LblGTala20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTala20.Size = new System.Drawing.Size(146, 49);
            this._o_LblGTala20.TabIndex = 14;
            this._o_LblGTala20.Text = "گرم 20 عیار:";
            // 
            // _o_TxTMNogh
            // 
            this._o_TxTMNogh._a_p_float = 0;
            this._o_TxTMNogh._a_p_int = 0;
            this._o_TxTMNogh._a_P_isDateMiladi = true;
            this._o_TxTMNogh._a_P_isEnterNextTab = true;
            this._o_TxTMNogh._a_P_isFullSelectText = false;
            this._o_TxTMNogh._a_P_isNot0Digit = false;
            this._o_TxTMNogh._a_P_isNullTxt = false;
            this._o_TxTMNogh._a_P_isPassCtrl = false;
            this._o_TxTMNogh._a_P_isTitleTxt = false;
            this._o_TxTMNogh._a_p_lblvalue = false;
            this._o_TxTMNogh._a_p_MaxLength = 12;
            this._o_TxTMNogh._a_p_StateTxt = "قیمت";
            this._o_TxTMNogh._a_P_ValueTitleTxT = "";
            this._o_TxTMNogh.BackColor = System.Drawing.Color.Gold;
            this._o_TxTMNogh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMNogh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMNogh.Location = new System.Drawing.Point(6, 272);
            this._o_TxTMNogh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTMNogh.Mask = "CCCCCCCCCCCC";
            this._o_TxTMNogh.Name = "_o_TxTMNogh";
            this._o_TxTMNogh.PromptChar = ' ';
            this._o_TxTMNogh.Size = new System.Drawing.Size(236, 56);
            this._o_TxTMNogh.TabIndex = 13;
            this._o_TxTMNogh.Text = "0";
            // 
            // _o_LblMNogh
            // 
            this._o_LblMNogh.AutoSize = true;
            this._o_LblMNogh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblMNogh.Location = new System.Drawing.Point(238, 277);
            this._o_LblMNogh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblMNogh.Name = "_o_LblMNogh";
            this._o_LblMNogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblMNogh.Size = new System.Drawing.Size(127, 49);
            this._o_LblMNogh.TabIndex = 13;
            this._o_LblMNogh.Text = "مثقال نقره :";
            // 
            // _o_TxTGTalaTaviz
            // 
            this._o_TxTGTalaTaviz._a_p_float = 0;
            this._o_TxTGTalaTaviz._a_p_int = 0;
            this._o_TxTGTalaTaviz._a_P_isDateMiladi = true;
            this._o_TxTGTalaTaviz._a_P_isEnterNextTab = true;
            this._o_TxTGTalaTaviz._a_P_isFullSelectText = false;
            this._o_TxTGTalaTaviz._a_P_isNot0Digit = false;
            this._o_TxTGTalaTaviz._a_P_isNullTxt = false;
            this._o_TxTGTalaTaviz._a_P_isPassCtrl = false;
            this._o_TxTGTalaTaviz._a_P_isTitleTxt = false;
            this._o_TxTGTalaTaviz._a_p_lblvalue = false;
            this._o_TxTGTalaTaviz._a_p_MaxLength = 12;
            this._o_TxTGTalaTaviz._a_p_StateTxt = "قیمت";
            this._o_TxTGTalaTaviz._a_P_ValueTitleTxT = "";
            this._o_TxTGTalaTaviz.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTalaTaviz.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTGTalaTaviz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTalaTaviz.Location = new System.Drawing.Point(6, 186);
            this._o_TxTGTalaTaviz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTGTalaTaviz.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTalaTaviz.Name = "_o_TxTGTalaTaviz";
            this._o_TxTGTalaTaviz.PromptChar = ' ';
            this._o_TxTGTalaTaviz.Size = new System.Drawing.Size(236, 56);
            this._o_TxTGTalaTaviz.TabIndex = 12;
            this._o_TxTGTalaTaviz.Text = "0";
            // 
            // _o_LblGTalaTaviz
            // 
            this._o_LblGTalaTaviz.AutoSize = true;
            this._o_LblGTalaTaviz.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblGTalaTaviz.Location = new System.Drawing.Point(237, 191);
            this._o_LblGTalaTaviz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblGTalaTaviz.Name = "_o_LblGTalaTaviz";
            this._o_LblGTalaTaviz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTalaTaviz.Size = new System.Drawing.Size(162, 49);
            this._o_LblGTalaTaviz.TabIndex = 12;
            this._o_LblGTalaTaviz.Text = "گرم18متفرقه :";
            // 
            // _o_TxTGTala18
            // 
            this._o_TxTGTala18._a_p_float = 0;
            this._o_TxTGTala18._a_p_int = 0;
            this._o_TxTGTala18._a_P_isDateMiladi = true;
            this._o_TxTGTala18._a_P_isEnterNextTab = true;
            this._o_TxTGTala18._a_P_isFullSelectText = false;
            this._o_TxTGTala18._a_P_isNot0Digit = false;
            this._o_TxTGTala18._a_P_isNullTxt = false;
            this._o_TxTGTala18._a_P_isPassCtrl = false;
            this._o_TxTGTala18._a_P_isTitleTxt = false;
            this._o_TxTGTala18._a_p_lblvalue = false;
            this._o_TxTGTala18._a_p_MaxLength = 12;
            this._o_TxTGTala18._a_p_StateTxt = "قیمت";
            this._o_TxTGTala18._a_P_ValueTitleTxT = "";
            this._o_TxTGTala18.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTala18.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTGTala18.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTala18.Location = new System.Drawing.Point(6, 103);
            this._o_TxTGTala18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTGTala18.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTala18.Name = "_o_TxTGTala18";
            this._o_TxTGTala18.PromptChar = ' ';
            this._o_TxTGTala18.Size = new System.Drawing.Size(236, 56);
            this._o_TxTGTala18.TabIndex = 11;
            this._o_TxTGTala18.Text = "0";
            // 
            // _o_LblGTala18
            // 
            this._o_LblGTala18.AutoSize = true;
            this._o_LblGTala18.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblGTala18.Location = new System.Drawing.Point(240, 108);
            this._o_LblGTala18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblGTala18.Name = "_o_LblGTala18";
            this._o_LblGTala18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTala18.Size = new System.Drawing.Size(146, 49);
            this._o_LblGTala18.TabIndex = 5;
            this._o_LblGTala18.Text = "گرم 18 عیار:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._o_TxTGerami);
            this.tabPage2.Controls.Add(this._o_LblGerami);
            this.tabPage2.Controls.Add(this._o_TxTRob);
            this.tabPage2.Controls.Add(this._o_LblRob);
            this.tabPage2.Controls.Add(this._o_TxTNim);
            this.tabPage2.Controls.Add(this._o_LblNim);
            this.tabPage2.Controls.Add(this._o_TxTAzadi);
            this.tabPage2.Controls.Add(this._o_LblAzadi);
            this.tabPage2.Controls.Add(this._o_TxTEmam);
            this.tabPage2.Controls.Add(this._o_LblEmam);
            this.tabPage2.Location = new System.Drawing.Point(4, 43);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Size = new System.Drawing.Size(422, 455);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "نرخ سکه";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _o_TxTGerami
            // 
            this._o_TxTGerami._a_p_float = 0;
            this._o_TxTGerami._a_p_int = 0;
            this._o_TxTGerami._a_P_isDateMiladi = true;
            this._o_TxTGerami._a_P_isEnterNextTab = true;
            this._o_TxTGerami._a_P_isFullSelectText = false;
            this._o_TxTGerami._a_P_isNot0Digit = false;
            this._o_TxTGerami._a_P_isNullTxt = false;
            this._o_TxTGerami._a_P_isPassCtrl = false;
            this._o_TxTGerami._a_P_isTitleTxt = false;
            this._o_TxTGerami._a_p_lblvalue = false;
            this._o_TxTGerami._a_p_MaxLength = 12;
            this._o_TxTGerami._a_p_StateTxt = "قیمت";
            this._o_TxTGerami._a_P_ValueTitleTxT = "";
            this._o_TxTGerami.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGerami.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTGerami.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGerami.Location = new System.Drawing.Point(18, 355);
            this._o_TxTGerami.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTGerami.Mask = "CCCCCCCCCCCC";
            this._o_TxTGerami.Name = "_o_TxTGerami";
            this._o_TxTGerami.PromptChar = ' ';
            this._o_TxTGerami.Size = new System.Drawing.Size(236, 56);
            this._o_TxTGerami.TabIndex = 24;
            this._o_TxTGerami.Text = "0";
            // 
            // _o_LblGerami
            // 
            this._o_LblGerami.AutoSize = true;
            this._o_LblGerami.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblGerami.Location = new System.Drawing.Point(248, 360);
            this._o_LblGerami.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblGerami.Name = "_o_LblGerami";
            this._o_LblGerami.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGerami.Size = new System.Drawing.Size(126, 49);
            this._o_LblGerami.TabIndex = 23;
            this._o_LblGerami.Text = "یک گرمی :";
            // 
            // _o_TxTRob
            // 
            this._o_TxTRob._a_p_float = 0;
            this._o_TxTRob._a_p_int = 0;
            this._o_TxTRob._a_P_isDateMiladi = true;
            this._o_TxTRob._a_P_isEnterNextTab = true;
            this._o_TxTRob._a_P_isFullSelectText = false;
            this._o_TxTRob._a_P_isNot0Digit = false;
            this._o_TxTRob._a_P_isNullTxt = false;
            this._o_TxTRob._a_P_isPassCtrl = false;
            this._o_TxTRob._a_P_isTitleTxt = false;
            this._o_TxTRob._a_p_lblvalue = false;
            this._o_TxTRob._a_p_MaxLength = 12;
            this._o_TxTRob._a_p_StateTxt = "قیمت";
            this._o_TxTRob._a_P_ValueTitleTxT = "";
            this._o_TxTRob.BackColor = System.Drawing.Color.Gold;
            this._o_TxTRob.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRob.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRob.Location = new System.Drawing.Point(18, 271);
            this._o_TxTRob.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTRob.Mask = "CCCCCCCCCCCC";
            this._o_TxTRob.Name = "_o_TxTRob";
            this._o_TxTRob.PromptChar = ' ';
            this._o_TxTRob.Size = new System.Drawing.Size(236, 56);
            this._o_TxTRob.TabIndex = 23;
            this._o_TxTRob.Text = "0";
            // 
            // _o_LblRob
            // 
            this._o_LblRob.AutoSize = true;
            this._o_LblRob.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblRob.Location = new System.Drawing.Point(250, 275);
            this._o_LblRob.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblRob.Name = "_o_LblRob";
            this._o_LblRob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblRob.Size = new System.Drawing.Size(113, 49);
            this._o_LblRob.TabIndex = 21;
            this._o_LblRob.Text = "ربع سکه :";
            // 
            // _o_TxTNim
            // 
            this._o_TxTNim._a_p_float = 0;
            this._o_TxTNim._a_p_int = 0;
            this._o_TxTNim._a_P_isDateMiladi = true;
            this._o_TxTNim._a_P_isEnterNextTab = true;
            this._o_TxTNim._a_P_isFullSelectText = false;
            this._o_TxTNim._a_P_isNot0Digit = false;
            this._o_TxTNim._a_P_isNullTxt = false;
            this._o_TxTNim._a_P_isPassCtrl = false;
            this._o_TxTNim._a_P_isTitleTxt = false;
            this._o_TxTNim._a_p_lblvalue = false;
            this._o_TxTNim._a_p_MaxLength = 12;
            this._o_TxTNim._a_p_StateTxt = "قیمت";
            this._o_TxTNim._a_P_ValueTitleTxT = "";
            this._o_TxTNim.BackColor = System.Drawing.Color.Gold;
            this._o_TxTNim.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNim.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNim.Location = new System.Drawing.Point(18, 185);
            this._o_TxTNim.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNim.Mask = "CCCCCCCCCCCC";
            this._o_TxTNim.Name = "_o_TxTNim";
            this._o_TxTNim.PromptChar = ' ';
            this._o_TxTNim.Size = new System.Drawing.Size(236, 56);
            this._o_TxTNim.TabIndex = 22;
            this._o_TxTNim.Text = "0";
            // 
            // _o_LblNim
            // 
            this._o_LblNim.AutoSize = true;
            this._o_LblNim.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblNim.Location = new System.Drawing.Point(249, 189);
            this._o_LblNim.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblNim.Name = "_o_LblNim";
            this._o_LblNim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblNim.Size = new System.Drawing.Size(111, 49);
            this._o_LblNim.TabIndex = 19;
            this._o_LblNim.Text = "نیم سکه :";
            // 
            // _o_TxTAzadi
            // 
            this._o_TxTAzadi._a_p_float = 0;
            this._o_TxTAzadi._a_p_int = 0;
            this._o_TxTAzadi._a_P_isDateMiladi = true;
            this._o_TxTAzadi._a_P_isEnterNextTab = true;
            this._o_TxTAzadi._a_P_isFullSelectText = false;
            this._o_TxTAzadi._a_P_isNot0Digit = false;
            this._o_TxTAzadi._a_P_isNullTxt = false;
            this._o_TxTAzadi._a_P_isPassCtrl = false;
            this._o_TxTAzadi._a_P_isTitleTxt = false;
            this._o_TxTAzadi._a_p_lblvalue = false;
            this._o_TxTAzadi._a_p_MaxLength = 12;
            this._o_TxTAzadi._a_p_StateTxt = "قیمت";
            this._o_TxTAzadi._a_P_ValueTitleTxT = "";
            this._o_TxTAzadi.BackColor = System.Drawing.Color.Gold;
            this._o_TxTAzadi.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAzadi.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAzadi.Location = new System.Drawing.Point(18, 102);
            this._o_TxTAzadi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAzadi.Mask = "CCCCCCCCCCCC";
            this._o_TxTAzadi.Name = "_o_TxTAzadi";
            this._o_TxTAzadi.PromptChar = ' ';
            this._o_TxTAzadi.Size = new System.Drawing.Size(236, 56);
            this._o_TxTAzadi.TabIndex = 21;
            this._o_TxTAzadi.Text = "0";
            // 
            // _o_LblAzadi
            // 
            this._o_LblAzadi.AutoSize = true;
            this._o_LblAzadi.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblAzadi.Location = new System.Drawing.Point(252, 106);
            this._o_LblAzadi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblAzadi.Name = "_o_LblAzadi";
            this._o_LblAzadi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAzadi.Size = new System.Drawing.Size(139, 49);
            this._o_LblAzadi.TabIndex = 15;
            this._o_LblAzadi.Text = "سکه آزادی :";
            // 
            // _o_TxTEmam
            // 
            this._o_TxTEmam._a_p_float = 0;
            this._o_TxTEmam._a_p_int = 0;
            this._o_TxTEmam._a_P_isDateMiladi = true;
            this._o_TxTEmam._a_P_isEnterNextTab = true;
            this._o_TxTEmam._a_P_isFullSelectText = false;
            this._o_TxTEmam._a_P_isNot0Digit = false;
            this._o_TxTEmam._a_P_isNullTxt = false;
            this._o_TxTEmam._a_P_isPassCtrl = false;
            this._o_TxTEmam._a_P_isTitleTxt = false;
            this._o_TxTEmam._a_p_lblvalue = false;
            this._o_TxTEmam._a_p_MaxLength = 12;
            this._o_TxTEmam._a_p_StateTxt = "قیمت";
            this._o_TxTEmam._a_P_ValueTitleTxT = "";
            this._o_TxTEmam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTEmam.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTEmam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTEmam.Location = new System.Drawing.Point(18, 20);
            this._o_TxTEmam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTEmam.Mask = "CCCCCCCCCCCC";
            this._o_TxTEmam.Name = "_o_TxTEmam";
            this._o_TxTEmam.PromptChar = ' ';
            this._o_TxTEmam.Size = new System.Drawing.Size(236, 56);
            this._o_TxTEmam.TabIndex = 20;
            this._o_TxTEmam.Text = "0";
            // 
            // _o_LblEmam
            // 
            this._o_LblEmam.AutoSize = true;
            this._o_LblEmam.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblEmam.Location = new System.Drawing.Point(254, 25);
            this._o_LblEmam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblEmam.Name = "_o_LblEmam";
            this._o_LblEmam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblEmam.Size = new System.Drawing.Size(128, 49);
            this._o_LblEmam.TabIndex = 14;
            this._o_LblEmam.Text = "سکه امامی :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._o_TxTDerham);
            this.tabPage3.Controls.Add(this._o_LblDerham);
            this.tabPage3.Controls.Add(this._o_TxTDolar);
            this.tabPage3.Controls.Add(this._o_LblDolar);
            this.tabPage3.Location = new System.Drawing.Point(4, 43);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Size = new System.Drawing.Size(422, 455);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "نرخ ارز";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // _o_TxTDerham
            // 
            this._o_TxTDerham._a_p_float = 0;
            this._o_TxTDerham._a_p_int = 0;
            this._o_TxTDerham._a_P_isDateMiladi = true;
            this._o_TxTDerham._a_P_isEnterNextTab = true;
            this._o_TxTDerham._a_P_isFullSelectText = false;
            this._o_TxTDerham._a_P_isNot0Digit = false;
            this._o_TxTDerham._a_P_isNullTxt = false;
            this._o_TxTDerham._a_P_isPassCtrl = false;
            this._o_TxTDerham._a_P_isTitleTxt = false;
            this._o_TxTDerham._a_p_lblvalue = false;
            this._o_TxTDerham._a_p_MaxLength = 12;
            this._o_TxTDerham._a_p_StateTxt = "قیمت";
            this._o_TxTDerham._a_P_ValueTitleTxT = "";
            this._o_TxTDerham.BackColor = System.Drawing.Color.Gold;
            this._o_TxTDerham.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDerham.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDerham.Location = new System.Drawing.Point(16, 100);
            this._o_TxTDerham.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDerham.Mask = "CCCCCCCCCCCC";
            this._o_TxTDerham.Name = "_o_TxTDerham";
            this._o_TxTDerham.PromptChar = ' ';
            this._o_TxTDerham.Size = new System.Drawing.Size(236, 56);
            this._o_TxTDerham.TabIndex = 31;
            this._o_TxTDerham.Text = "0";
            // 
            // _o_LblDerham
            // 
            this._o_LblDerham.AutoSize = true;
            this._o_LblDerham.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblDerham.Location = new System.Drawing.Point(250, 105);
            this._o_LblDerham.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblDerham.Name = "_o_LblDerham";
            this._o_LblDerham.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblDerham.Size = new System.Drawing.Size(85, 49);
            this._o_LblDerham.TabIndex = 19;
            this._o_LblDerham.Text = "درهم :";
            // 
            // _o_TxTDolar
            // 
            this._o_TxTDolar._a_p_float = 0;
            this._o_TxTDolar._a_p_int = 0;
            this._o_TxTDolar._a_P_isDateMiladi = true;
            this._o_TxTDolar._a_P_isEnterNextTab = true;
            this._o_TxTDolar._a_P_isFullSelectText = false;
            this._o_TxTDolar._a_P_isNot0Digit = false;
            this._o_TxTDolar._a_P_isNullTxt = false;
            this._o_TxTDolar._a_P_isPassCtrl = false;
            this._o_TxTDolar._a_P_isTitleTxt = false;
            this._o_TxTDolar._a_p_lblvalue = false;
            this._o_TxTDolar._a_p_MaxLength = 12;
            this._o_TxTDolar._a_p_StateTxt = "قیمت";
            this._o_TxTDolar._a_P_ValueTitleTxT = "";
            this._o_TxTDolar.BackColor = System.Drawing.Color.Gold;
            this._o_TxTDolar.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDolar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDolar.Location = new System.Drawing.Point(16, 18);
            this._o_TxTDolar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDolar.Mask = "CCCCCCCCCCCC";
            this._o_TxTDolar.Name = "_o_TxTDolar";
            this._o_TxTDolar.PromptChar = ' ';
            this._o_TxTDolar.Size = new System.Drawing.Size(236, 56);
            this._o_TxTDolar.TabIndex = 30;
            this._o_TxTDolar.Text = "0";
            // 
            // _o_LblDolar
            // 
            this._o_LblDolar.AutoSize = true;
            this._o_LblDolar.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblDolar.Location = new System.Drawing.Point(252, 23);
            this._o_LblDolar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblDolar.Name = "_o_LblDolar";
            this._o_LblDolar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblDolar.Size = new System.Drawing.Size(70, 49);
            this._o_LblDolar.TabIndex = 18;
            this._o_LblDolar.Text = "دلار :";
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = true;
            this._o_TxTDate._a_P_isEnterNextTab = true;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(18, 532);
            this._o_TxTDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(428, 56);
            this._o_TxTDate.TabIndex = 40;
            // 
            // FrPopInsertGhimat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 600);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._a_C_Tab1);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrPopInsertGhimat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this._a_C_Tab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblMTala17;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMTala17;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Tab _a_C_Tab1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTGTalaTaviz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblGTalaTaviz;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTGTala18;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblGTala18;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMNogh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblMNogh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTRob;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblRob;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNim;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblNim;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAzadi;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblAzadi;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTEmam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblEmam;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTGerami;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblGerami;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDerham;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblDerham;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDolar;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblDolar;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTGTala20;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblGTala20;
    }
}
