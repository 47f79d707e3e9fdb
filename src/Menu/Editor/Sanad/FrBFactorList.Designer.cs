namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrBFactorList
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._o_TxTBarcode = new System.Windows.Forms.TextBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this._o_CmbKalaName = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_BtnPrnRow = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnIns = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblBarcode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblNameKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnDelRow = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTTime = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnNxt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnPre = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnDelSanad = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTSumVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSumVaznKol = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSumSang = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_sanad_riz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodeKala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameKala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VaznSang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VaznKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblShoSanad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTShoSanad = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_CmbTypeSanad = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_BtnPrnBox = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _o_TxTBarcode
            // 
            this._o_TxTBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTBarcode.Location = new System.Drawing.Point(21, 183);
            this._o_TxTBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTBarcode.Name = "_o_TxTBarcode";
            this._o_TxTBarcode.Size = new System.Drawing.Size(1200, 57);
            this._o_TxTBarcode.TabIndex = 10;
            this._o_TxTBarcode.TextChanged += new System.EventHandler(this._o_TxTBarcode_TextChanged);
            this._o_TxTBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            this._o_TxTBarcode.Leave += new System.EventHandler(this._o_TxTBarcode_Leave);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // _o_CmbKalaName
            // 
            this._o_CmbKalaName._a_P_isEnterNextTab = true;
            this._o_CmbKalaName.BackColor = System.Drawing.Color.White;
            this._o_CmbKalaName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbKalaName.Enabled = false;
            this._o_CmbKalaName.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_CmbKalaName.FormattingEnabled = true;
            this._o_CmbKalaName.Items.AddRange(new object[] {
            "انگشتر ",
            "نيمست "});
            this._o_CmbKalaName.Location = new System.Drawing.Point(21, 97);
            this._o_CmbKalaName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_CmbKalaName.Name = "_o_CmbKalaName";
            this._o_CmbKalaName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbKalaName.Size = new System.Drawing.Size(871, 58);
            this._o_CmbKalaName.TabIndex = 9;
            this._o_CmbKalaName.SelectedIndexChanged += new System.EventHandler(this._o_CmbKalaName_SelectedIndexChanged);
            this._o_CmbKalaName.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_CmbKalaName.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnPrnRow
            // 
            this._o_BtnPrnRow._a_P_isNextTab = true;
            this._o_BtnPrnRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnPrnRow.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrnRow.Location = new System.Drawing.Point(705, 902);
            this._o_BtnPrnRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPrnRow.Name = "_o_BtnPrnRow";
            this._o_BtnPrnRow.Size = new System.Drawing.Size(206, 60);
            this._o_BtnPrnRow.TabIndex = 27;
            this._o_BtnPrnRow.Text = "چاپ بارکد خطی\r\n";
            this._o_BtnPrnRow.UseVisualStyleBackColor = false;
            this._o_BtnPrnRow.Click += new System.EventHandler(this._o_BtnPrnRow_Click);
            this._o_BtnPrnRow.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnPrnRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnIns
            // 
            this._o_BtnIns._a_P_isNextTab = true;
            this._o_BtnIns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnIns.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnIns.Location = new System.Drawing.Point(705, 832);
            this._o_BtnIns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnIns.Name = "_o_BtnIns";
            this._o_BtnIns.Size = new System.Drawing.Size(206, 60);
            this._o_BtnIns.TabIndex = 26;
            this._o_BtnIns.Text = "INS / اضافه";
            this._o_BtnIns.UseVisualStyleBackColor = false;
            this._o_BtnIns.Click += new System.EventHandler(this._o_BtnIns_Click);
            this._o_BtnIns.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnIns.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_lblBarcode
            // 
            this._o_lblBarcode.AutoSize = true;
            this._o_lblBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBarcode.Location = new System.Drawing.Point(1227, 183);
            this._o_lblBarcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBarcode.Name = "_o_lblBarcode";
            this._o_lblBarcode.Size = new System.Drawing.Size(75, 50);
            this._o_lblBarcode.TabIndex = 25;
            this._o_lblBarcode.Text = "بارکد";
            // 
            // _o_lblNameKala
            // 
            this._o_lblNameKala.AutoSize = true;
            this._o_lblNameKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNameKala.Location = new System.Drawing.Point(894, 103);
            this._o_lblNameKala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblNameKala.Name = "_o_lblNameKala";
            this._o_lblNameKala.Size = new System.Drawing.Size(88, 50);
            this._o_lblNameKala.TabIndex = 22;
            this._o_lblNameKala.Text = "نام کالا";
            // 
            // _o_lblCodeKala
            // 
            this._o_lblCodeKala.AutoSize = true;
            this._o_lblCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCodeKala.Location = new System.Drawing.Point(1224, 103);
            this._o_lblCodeKala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCodeKala.Name = "_o_lblCodeKala";
            this._o_lblCodeKala.Size = new System.Drawing.Size(88, 50);
            this._o_lblCodeKala.TabIndex = 20;
            this._o_lblCodeKala.Text = "کد کالا";
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = true;
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala._a_P_isFullSelectText = false;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 10;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Enabled = false;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(999, 98);
            this._o_TxTCodeKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeKala.Mask = "0000000000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.ReadOnly = true;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(222, 57);
            this._o_TxTCodeKala.TabIndex = 19;
            this._o_TxTCodeKala.Text = "3000";
            this._o_TxTCodeKala.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_TxTSumTedad
            // 
            this._o_TxTSumTedad._a_p_float = 0;
            this._o_TxTSumTedad._a_p_int = 0;
            this._o_TxTSumTedad._a_P_isDateMiladi = true;
            this._o_TxTSumTedad._a_P_isEnterNextTab = true;
            this._o_TxTSumTedad._a_P_isFullSelectText = false;
            this._o_TxTSumTedad._a_P_isNot0Digit = false;
            this._o_TxTSumTedad._a_P_isNullTxt = false;
            this._o_TxTSumTedad._a_P_isPassCtrl = false;
            this._o_TxTSumTedad._a_P_isTitleTxt = false;
            this._o_TxTSumTedad._a_p_lblvalue = false;
            this._o_TxTSumTedad._a_p_MaxLength = 5;
            this._o_TxTSumTedad._a_p_StateTxt = "عددصحیح";
            this._o_TxTSumTedad._a_P_ValueTitleTxT = "";
            this._o_TxTSumTedad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumTedad.Enabled = false;
            this._o_TxTSumTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumTedad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSumTedad.Location = new System.Drawing.Point(627, 831);
            this._o_TxTSumTedad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSumTedad.Mask = "00000";
            this._o_TxTSumTedad.Name = "_o_TxTSumTedad";
            this._o_TxTSumTedad.PromptChar = ' ';
            this._o_TxTSumTedad.ReadOnly = true;
            this._o_TxTSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSumTedad.Size = new System.Drawing.Size(73, 57);
            this._o_TxTSumTedad.TabIndex = 17;
            this._o_TxTSumTedad.Text = "0";
            this._o_TxTSumTedad.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTSumTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnDelRow
            // 
            this._o_BtnDelRow._a_P_isNextTab = true;
            this._o_BtnDelRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnDelRow.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnDelRow.Location = new System.Drawing.Point(918, 832);
            this._o_BtnDelRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnDelRow.Name = "_o_BtnDelRow";
            this._o_BtnDelRow.Size = new System.Drawing.Size(190, 60);
            this._o_BtnDelRow.TabIndex = 16;
            this._o_BtnDelRow.Text = "DEL / حذف ";
            this._o_BtnDelRow.UseVisualStyleBackColor = false;
            this._o_BtnDelRow.Click += new System.EventHandler(this._o_BtnDelRow_Click);
            this._o_BtnDelRow.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnDelRow.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(21, 902);
            this._o_BtnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(244, 60);
            this._o_BtnSabt.TabIndex = 15;
            this._o_BtnSabt.Text = "F10/ ثبت ";
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            this._o_BtnSabt.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_TxTTime
            // 
            this._o_TxTTime._a_p_float = 0;
            this._o_TxTTime._a_p_int = 0;
            this._o_TxTTime._a_P_isDateMiladi = true;
            this._o_TxTTime._a_P_isEnterNextTab = true;
            this._o_TxTTime._a_P_isFullSelectText = false;
            this._o_TxTTime._a_P_isNot0Digit = false;
            this._o_TxTTime._a_P_isNullTxt = false;
            this._o_TxTTime._a_P_isPassCtrl = false;
            this._o_TxTTime._a_P_isTitleTxt = false;
            this._o_TxTTime._a_p_lblvalue = false;
            this._o_TxTTime._a_p_MaxLength = 15;
            this._o_TxTTime._a_p_StateTxt = "بیحالت";
            this._o_TxTTime._a_P_ValueTitleTxT = "";
            this._o_TxTTime.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTime.Enabled = false;
            this._o_TxTTime.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTime.Location = new System.Drawing.Point(352, 20);
            this._o_TxTTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTime.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTTime.Name = "_o_TxTTime";
            this._o_TxTTime.PromptChar = ' ';
            this._o_TxTTime.ReadOnly = true;
            this._o_TxTTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTime.Size = new System.Drawing.Size(264, 57);
            this._o_TxTTime.TabIndex = 16;
            this._o_TxTTime.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnNxt
            // 
            this._o_BtnNxt._a_P_isNextTab = true;
            this._o_BtnNxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnNxt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnNxt.Location = new System.Drawing.Point(1118, 902);
            this._o_BtnNxt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnNxt.Name = "_o_BtnNxt";
            this._o_BtnNxt.Size = new System.Drawing.Size(190, 60);
            this._o_BtnNxt.TabIndex = 13;
            this._o_BtnNxt.Text = "↓ /  بعدی ";
            this._o_BtnNxt.UseVisualStyleBackColor = false;
            this._o_BtnNxt.Click += new System.EventHandler(this._o_BtnNxt_Click);
            this._o_BtnNxt.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnNxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnPre
            // 
            this._o_BtnPre._a_P_isNextTab = true;
            this._o_BtnPre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnPre.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPre.Location = new System.Drawing.Point(1118, 832);
            this._o_BtnPre.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPre.Name = "_o_BtnPre";
            this._o_BtnPre.Size = new System.Drawing.Size(190, 60);
            this._o_BtnPre.TabIndex = 12;
            this._o_BtnPre.Text = "↑ / قبلی";
            this._o_BtnPre.UseVisualStyleBackColor = false;
            this._o_BtnPre.Click += new System.EventHandler(this._o_BtnPre_Click);
            this._o_BtnPre.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnPre.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnDelSanad
            // 
            this._o_BtnDelSanad._a_P_isNextTab = true;
            this._o_BtnDelSanad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnDelSanad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnDelSanad.Location = new System.Drawing.Point(916, 902);
            this._o_BtnDelSanad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnDelSanad.Name = "_o_BtnDelSanad";
            this._o_BtnDelSanad.Size = new System.Drawing.Size(190, 60);
            this._o_BtnDelSanad.TabIndex = 10;
            this._o_BtnDelSanad.Text = "F9 / حذف کامل ";
            this._o_BtnDelSanad.UseVisualStyleBackColor = false;
            this._o_BtnDelSanad.Click += new System.EventHandler(this._o_BtnDelSanad_Click);
            this._o_BtnDelSanad.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_BtnDelSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_TxTSumVazn
            // 
            this._o_TxTSumVazn._a_p_float = 0;
            this._o_TxTSumVazn._a_p_int = 0;
            this._o_TxTSumVazn._a_P_isDateMiladi = true;
            this._o_TxTSumVazn._a_P_isEnterNextTab = true;
            this._o_TxTSumVazn._a_P_isFullSelectText = false;
            this._o_TxTSumVazn._a_P_isNot0Digit = false;
            this._o_TxTSumVazn._a_P_isNullTxt = false;
            this._o_TxTSumVazn._a_P_isPassCtrl = false;
            this._o_TxTSumVazn._a_P_isTitleTxt = false;
            this._o_TxTSumVazn._a_p_lblvalue = false;
            this._o_TxTSumVazn._a_p_MaxLength = 18;
            this._o_TxTSumVazn._a_p_StateTxt = "بیحالت";
            this._o_TxTSumVazn._a_P_ValueTitleTxT = "";
            this._o_TxTSumVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumVazn.Enabled = false;
            this._o_TxTSumVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSumVazn.Location = new System.Drawing.Point(430, 831);
            this._o_TxTSumVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSumVazn.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTSumVazn.Name = "_o_TxTSumVazn";
            this._o_TxTSumVazn.PromptChar = ' ';
            this._o_TxTSumVazn.ReadOnly = true;
            this._o_TxTSumVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSumVazn.Size = new System.Drawing.Size(186, 57);
            this._o_TxTSumVazn.TabIndex = 12;
            this._o_TxTSumVazn.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTSumVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_TxTSumVaznKol
            // 
            this._o_TxTSumVaznKol._a_p_float = 0;
            this._o_TxTSumVaznKol._a_p_int = 0;
            this._o_TxTSumVaznKol._a_P_isDateMiladi = true;
            this._o_TxTSumVaznKol._a_P_isEnterNextTab = true;
            this._o_TxTSumVaznKol._a_P_isFullSelectText = false;
            this._o_TxTSumVaznKol._a_P_isNot0Digit = false;
            this._o_TxTSumVaznKol._a_P_isNullTxt = false;
            this._o_TxTSumVaznKol._a_P_isPassCtrl = false;
            this._o_TxTSumVaznKol._a_P_isTitleTxt = false;
            this._o_TxTSumVaznKol._a_p_lblvalue = false;
            this._o_TxTSumVaznKol._a_p_MaxLength = 18;
            this._o_TxTSumVaznKol._a_p_StateTxt = "بیحالت";
            this._o_TxTSumVaznKol._a_P_ValueTitleTxT = "";
            this._o_TxTSumVaznKol.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumVaznKol.Enabled = false;
            this._o_TxTSumVaznKol.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumVaznKol.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSumVaznKol.Location = new System.Drawing.Point(21, 831);
            this._o_TxTSumVaznKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSumVaznKol.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTSumVaznKol.Name = "_o_TxTSumVaznKol";
            this._o_TxTSumVaznKol.PromptChar = ' ';
            this._o_TxTSumVaznKol.ReadOnly = true;
            this._o_TxTSumVaznKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSumVaznKol.Size = new System.Drawing.Size(242, 57);
            this._o_TxTSumVaznKol.TabIndex = 11;
            this._o_TxTSumVaznKol.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTSumVaznKol.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_TxTSumSang
            // 
            this._o_TxTSumSang._a_p_float = 0;
            this._o_TxTSumSang._a_p_int = 0;
            this._o_TxTSumSang._a_P_isDateMiladi = true;
            this._o_TxTSumSang._a_P_isEnterNextTab = true;
            this._o_TxTSumSang._a_P_isFullSelectText = false;
            this._o_TxTSumSang._a_P_isNot0Digit = false;
            this._o_TxTSumSang._a_P_isNullTxt = false;
            this._o_TxTSumSang._a_P_isPassCtrl = false;
            this._o_TxTSumSang._a_P_isTitleTxt = false;
            this._o_TxTSumSang._a_p_lblvalue = false;
            this._o_TxTSumSang._a_p_MaxLength = 18;
            this._o_TxTSumSang._a_p_StateTxt = "بیحالت";
            this._o_TxTSumSang._a_P_ValueTitleTxT = "";
            this._o_TxTSumSang.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumSang.Enabled = false;
            this._o_TxTSumSang.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumSang.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSumSang.Location = new System.Drawing.Point(274, 831);
            this._o_TxTSumSang.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSumSang.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTSumSang.Name = "_o_TxTSumSang";
            this._o_TxTSumSang.PromptChar = ' ';
            this._o_TxTSumSang.ReadOnly = true;
            this._o_TxTSumSang.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSumSang.Size = new System.Drawing.Size(145, 57);
            this._o_TxTSumSang.TabIndex = 10;
            this._o_TxTSumSang.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTSumSang.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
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
            this._o_grid._a_P_TableName = "factor_riz";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_sanad_riz,
            this.CodeKala,
            this.NameKala,
            this.Vazn,
            this.VaznSang,
            this.VaznKol});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(21, 263);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.Size = new System.Drawing.Size(1287, 560);
            this._o_grid.TabIndex = 11;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // serial_sanad_riz
            // 
            this.serial_sanad_riz.DataPropertyName = "serial_factor_riz";
            this.serial_sanad_riz.HeaderText = "س";
            this.serial_sanad_riz.MaxInputLength = 18;
            this.serial_sanad_riz.Name = "serial_sanad_riz";
            this.serial_sanad_riz.Visible = false;
            // 
            // CodeKala
            // 
            this.CodeKala.DataPropertyName = "code_kala_riz";
            this.CodeKala.HeaderText = "کد";
            this.CodeKala.MaxInputLength = 4;
            this.CodeKala.Name = "CodeKala";
            this.CodeKala.Width = 110;
            // 
            // NameKala
            // 
            this.NameKala.DataPropertyName = "name_kala_riz";
            this.NameKala.HeaderText = "شرح";
            this.NameKala.MaxInputLength = 50;
            this.NameKala.Name = "NameKala";
            this.NameKala.Width = 250;
            // 
            // Vazn
            // 
            this.Vazn.DataPropertyName = "vazn_riz";
            this.Vazn.HeaderText = "وزن خالص";
            this.Vazn.MaxInputLength = 12;
            this.Vazn.Name = "Vazn";
            this.Vazn.Width = 170;
            // 
            // VaznSang
            // 
            this.VaznSang.DataPropertyName = "vazn_sang_riz";
            this.VaznSang.HeaderText = "وزن سنگ";
            this.VaznSang.MaxInputLength = 12;
            this.VaznSang.Name = "VaznSang";
            this.VaznSang.Width = 120;
            // 
            // VaznKol
            // 
            this.VaznKol.DataPropertyName = "vazn_kol_riz";
            this.VaznKol.HeaderText = "وزن کل";
            this.VaznKol.Name = "VaznKol";
            this.VaznKol.Width = 170;
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(902, 26);
            this._o_lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.Size = new System.Drawing.Size(75, 50);
            this._o_lblDate.TabIndex = 4;
            this._o_lblDate.Text = "تاریخ";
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
            this._o_TxTDate.Enabled = false;
            this._o_TxTDate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(628, 22);
            this._o_TxTDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(264, 57);
            this._o_TxTDate.TabIndex = 1;
            this._o_TxTDate.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_lblShoSanad
            // 
            this._o_lblShoSanad.AutoSize = true;
            this._o_lblShoSanad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShoSanad.Location = new System.Drawing.Point(1224, 26);
            this._o_lblShoSanad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblShoSanad.Name = "_o_lblShoSanad";
            this._o_lblShoSanad.Size = new System.Drawing.Size(81, 50);
            this._o_lblShoSanad.TabIndex = 2;
            this._o_lblShoSanad.Text = "شماره";
            // 
            // _o_TxTShoSanad
            // 
            this._o_TxTShoSanad._a_p_float = 0;
            this._o_TxTShoSanad._a_p_int = 0;
            this._o_TxTShoSanad._a_P_isDateMiladi = true;
            this._o_TxTShoSanad._a_P_isEnterNextTab = true;
            this._o_TxTShoSanad._a_P_isFullSelectText = false;
            this._o_TxTShoSanad._a_P_isNot0Digit = false;
            this._o_TxTShoSanad._a_P_isNullTxt = false;
            this._o_TxTShoSanad._a_P_isPassCtrl = false;
            this._o_TxTShoSanad._a_P_isTitleTxt = false;
            this._o_TxTShoSanad._a_p_lblvalue = false;
            this._o_TxTShoSanad._a_p_MaxLength = 10;
            this._o_TxTShoSanad._a_p_StateTxt = "عددصحیح";
            this._o_TxTShoSanad._a_P_ValueTitleTxT = "";
            this._o_TxTShoSanad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTShoSanad.Enabled = false;
            this._o_TxTShoSanad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTShoSanad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTShoSanad.Location = new System.Drawing.Point(999, 22);
            this._o_TxTShoSanad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTShoSanad.Mask = "0000000000";
            this._o_TxTShoSanad.Name = "_o_TxTShoSanad";
            this._o_TxTShoSanad.PromptChar = ' ';
            this._o_TxTShoSanad.Size = new System.Drawing.Size(222, 57);
            this._o_TxTShoSanad.TabIndex = 0;
            this._o_TxTShoSanad.Text = "0";
            this._o_TxTShoSanad.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_TxTShoSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_CmbTypeSanad
            // 
            this._o_CmbTypeSanad._a_P_isEnterNextTab = true;
            this._o_CmbTypeSanad.BackColor = System.Drawing.Color.White;
            this._o_CmbTypeSanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbTypeSanad.Enabled = false;
            this._o_CmbTypeSanad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_CmbTypeSanad.FormattingEnabled = true;
            this._o_CmbTypeSanad.Items.AddRange(new object[] {
            "انتخاب عملیات",
            "ورود - بارکد زن",
            "ورود - بارکد خوان",
            "خروج - بارکدخوان"});
            this._o_CmbTypeSanad.Location = new System.Drawing.Point(21, 18);
            this._o_CmbTypeSanad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_CmbTypeSanad.Name = "_o_CmbTypeSanad";
            this._o_CmbTypeSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbTypeSanad.Size = new System.Drawing.Size(320, 58);
            this._o_CmbTypeSanad.TabIndex = 0;
            this._o_CmbTypeSanad.Enter += new System.EventHandler(this.Enter_Ctrls);
            this._o_CmbTypeSanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_Ctrl_KeyDown);
            // 
            // _o_BtnPrnBox
            // 
            this._o_BtnPrnBox._a_P_isNextTab = true;
            this._o_BtnPrnBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnPrnBox.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrnBox.Location = new System.Drawing.Point(493, 902);
            this._o_BtnPrnBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPrnBox.Name = "_o_BtnPrnBox";
            this._o_BtnPrnBox.Size = new System.Drawing.Size(206, 60);
            this._o_BtnPrnBox.TabIndex = 28;
            this._o_BtnPrnBox.Text = "چاپ بارکد بسته\r\n";
            this._o_BtnPrnBox.UseVisualStyleBackColor = false;
            this._o_BtnPrnBox.Click += new System.EventHandler(this._o_BtnPrnBox_Click);
            // 
            // FrBFactorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1326, 975);
            this.Controls.Add(this._o_BtnPrnBox);
            this.Controls.Add(this._o_TxTBarcode);
            this.Controls.Add(this._o_CmbKalaName);
            this.Controls.Add(this._o_BtnPrnRow);
            this.Controls.Add(this._o_BtnIns);
            this.Controls.Add(this._o_lblBarcode);
            this.Controls.Add(this._o_lblNameKala);
            this.Controls.Add(this._o_lblCodeKala);
            this.Controls.Add(this._o_TxTCodeKala);
            this.Controls.Add(this._o_TxTSumTedad);
            this.Controls.Add(this._o_BtnDelRow);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_TxTTime);
            this.Controls.Add(this._o_BtnNxt);
            this.Controls.Add(this._o_BtnPre);
            this.Controls.Add(this._o_BtnDelSanad);
            this.Controls.Add(this._o_TxTSumVazn);
            this.Controls.Add(this._o_TxTSumVaznKol);
            this.Controls.Add(this._o_TxTSumSang);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_lblShoSanad);
            this.Controls.Add(this._o_TxTShoSanad);
            this.Controls.Add(this._o_CmbTypeSanad);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrBFactorList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست لیبل زنی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.Shown += new System.EventHandler(this.Form3_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbTypeSanad;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTShoSanad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblShoSanad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSumSang;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSumVaznKol;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSumVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnDelSanad;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPre;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnNxt;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTime;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnDelRow;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSumTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNameKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblBarcode;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnIns;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrnRow;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbKalaName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox _o_TxTBarcode;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_sanad_riz;
        private System.Windows.Forms.DataGridViewTextBoxColumn CodeKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameKala;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VaznSang;
        private System.Windows.Forms.DataGridViewTextBoxColumn VaznKol;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrnBox;
    }
}
