using System;

namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrViewKalaFee
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._o_GrpForo = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTArzeshAfzode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblArzeshAfzode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamForo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamForo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamKol = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpDetail = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpKhoroj = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTNerkhTala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkhTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTNerkhArz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkhArz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._a_C_Groups1 = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._a_C_TxT1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Lbl1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_TxT2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Lbl2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_TxT3 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Lbl3 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbArzFrom = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._a_C_TxT4 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Lbl4 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpForo.SuspendLayout();
            this._o_GrpDetail.SuspendLayout();
            this._a_C_Groups1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_GrpForo
            // 
            this._o_GrpForo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this._o_GrpForo.Controls.Add(this._o_TxTNerkhArz);
            this._o_GrpForo.Controls.Add(this._o_TxTNerkhTala);
            this._o_GrpForo.Controls.Add(this._o_TxTKarmozd);
            this._o_GrpForo.Controls.Add(this._o_lblNerkhTala);
            this._o_GrpForo.Controls.Add(this._o_TxTArzeshAfzode);
            this._o_GrpForo.Controls.Add(this._o_lblArzeshAfzode);
            this._o_GrpForo.Controls.Add(this._o_TxTJamForo);
            this._o_GrpForo.Controls.Add(this._o_lblJamForo);
            this._o_GrpForo.Controls.Add(this._o_TxTJamKol);
            this._o_GrpForo.Controls.Add(this._o_lblJamKol);
            this._o_GrpForo.Controls.Add(this._o_lblKarmozd);
            this._o_GrpForo.Controls.Add(this._o_lblNerkhArz);
            this._o_GrpForo.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpForo.Location = new System.Drawing.Point(4, 382);
            this._o_GrpForo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.Name = "_o_GrpForo";
            this._o_GrpForo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpForo.Size = new System.Drawing.Size(791, 245);
            this._o_GrpForo.TabIndex = 20;
            this._o_GrpForo.TabStop = false;
            // 
            // _o_TxTKarmozd
            // 
            this._o_TxTKarmozd._a_p_float = 0;
            this._o_TxTKarmozd._a_p_int = 0;
            this._o_TxTKarmozd._a_P_isDateMiladi = true;
            this._o_TxTKarmozd._a_P_isEnterNextTab = true;
            this._o_TxTKarmozd._a_P_isFullSelectText = false;
            this._o_TxTKarmozd._a_P_isNot0Digit = false;
            this._o_TxTKarmozd._a_P_isNullTxt = false;
            this._o_TxTKarmozd._a_P_isPassCtrl = false;
            this._o_TxTKarmozd._a_P_isTitleTxt = false;
            this._o_TxTKarmozd._a_p_lblvalue = false;
            this._o_TxTKarmozd._a_p_MaxLength = 12;
            this._o_TxTKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozd.Location = new System.Drawing.Point(447, 21);
            this._o_TxTKarmozd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozd.Mask = "CCCCCCCCCCCC";
            this._o_TxTKarmozd.Name = "_o_TxTKarmozd";
            this._o_TxTKarmozd.PromptChar = ' ';
            this._o_TxTKarmozd.Size = new System.Drawing.Size(199, 57);
            this._o_TxTKarmozd.TabIndex = 43;
            this._o_TxTKarmozd.Text = "0";
            // 
            // _o_TxTArzeshAfzode
            // 
            this._o_TxTArzeshAfzode._a_p_float = 0;
            this._o_TxTArzeshAfzode._a_p_int = 0;
            this._o_TxTArzeshAfzode._a_P_isDateMiladi = true;
            this._o_TxTArzeshAfzode._a_P_isEnterNextTab = true;
            this._o_TxTArzeshAfzode._a_P_isFullSelectText = false;
            this._o_TxTArzeshAfzode._a_P_isNot0Digit = false;
            this._o_TxTArzeshAfzode._a_P_isNullTxt = false;
            this._o_TxTArzeshAfzode._a_P_isPassCtrl = false;
            this._o_TxTArzeshAfzode._a_P_isTitleTxt = false;
            this._o_TxTArzeshAfzode._a_p_lblvalue = false;
            this._o_TxTArzeshAfzode._a_p_MaxLength = 18;
            this._o_TxTArzeshAfzode._a_p_StateTxt = "قیمت";
            this._o_TxTArzeshAfzode._a_P_ValueTitleTxT = "";
            this._o_TxTArzeshAfzode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTArzeshAfzode.Enabled = false;
            this._o_TxTArzeshAfzode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTArzeshAfzode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTArzeshAfzode.Location = new System.Drawing.Point(16, 96);
            this._o_TxTArzeshAfzode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTArzeshAfzode.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTArzeshAfzode.Name = "_o_TxTArzeshAfzode";
            this._o_TxTArzeshAfzode.PromptChar = ' ';
            this._o_TxTArzeshAfzode.Size = new System.Drawing.Size(254, 57);
            this._o_TxTArzeshAfzode.TabIndex = 24;
            this._o_TxTArzeshAfzode.Text = "0";
            this._o_TxTArzeshAfzode.Leave += new System.EventHandler(this._o_TxTJamForo_Leave);
            // 
            // _o_lblArzeshAfzode
            // 
            this._o_lblArzeshAfzode.AutoSize = true;
            this._o_lblArzeshAfzode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblArzeshAfzode.Location = new System.Drawing.Point(266, 101);
            this._o_lblArzeshAfzode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblArzeshAfzode.Name = "_o_lblArzeshAfzode";
            this._o_lblArzeshAfzode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblArzeshAfzode.Size = new System.Drawing.Size(160, 50);
            this._o_lblArzeshAfzode.TabIndex = 42;
            this._o_lblArzeshAfzode.Text = "ارزش افزوده :";
            // 
            // _o_TxTJamForo
            // 
            this._o_TxTJamForo._a_p_float = 0;
            this._o_TxTJamForo._a_p_int = 0;
            this._o_TxTJamForo._a_P_isDateMiladi = true;
            this._o_TxTJamForo._a_P_isEnterNextTab = true;
            this._o_TxTJamForo._a_P_isFullSelectText = false;
            this._o_TxTJamForo._a_P_isNot0Digit = false;
            this._o_TxTJamForo._a_P_isNullTxt = false;
            this._o_TxTJamForo._a_P_isPassCtrl = false;
            this._o_TxTJamForo._a_P_isTitleTxt = false;
            this._o_TxTJamForo._a_p_lblvalue = false;
            this._o_TxTJamForo._a_p_MaxLength = 20;
            this._o_TxTJamForo._a_p_StateTxt = "قیمت";
            this._o_TxTJamForo._a_P_ValueTitleTxT = "";
            this._o_TxTJamForo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamForo.Enabled = false;
            this._o_TxTJamForo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamForo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamForo.Location = new System.Drawing.Point(18, 21);
            this._o_TxTJamForo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamForo.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamForo.Name = "_o_TxTJamForo";
            this._o_TxTJamForo.PromptChar = ' ';
            this._o_TxTJamForo.Size = new System.Drawing.Size(254, 57);
            this._o_TxTJamForo.TabIndex = 23;
            this._o_TxTJamForo.Text = "0";
            this._o_TxTJamForo.Leave += new System.EventHandler(this._o_TxTFeeForo_Leave);
            // 
            // _o_lblJamForo
            // 
            this._o_lblJamForo.AutoSize = true;
            this._o_lblJamForo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamForo.Location = new System.Drawing.Point(270, 24);
            this._o_lblJamForo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamForo.Name = "_o_lblJamForo";
            this._o_lblJamForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamForo.Size = new System.Drawing.Size(145, 50);
            this._o_lblJamForo.TabIndex = 40;
            this._o_lblJamForo.Text = "جمع فروش :";
            // 
            // _o_TxTJamKol
            // 
            this._o_TxTJamKol._a_p_float = 0;
            this._o_TxTJamKol._a_p_int = 0;
            this._o_TxTJamKol._a_P_isDateMiladi = true;
            this._o_TxTJamKol._a_P_isEnterNextTab = true;
            this._o_TxTJamKol._a_P_isFullSelectText = false;
            this._o_TxTJamKol._a_P_isNot0Digit = false;
            this._o_TxTJamKol._a_P_isNullTxt = false;
            this._o_TxTJamKol._a_P_isPassCtrl = false;
            this._o_TxTJamKol._a_P_isTitleTxt = false;
            this._o_TxTJamKol._a_p_lblvalue = false;
            this._o_TxTJamKol._a_p_MaxLength = 20;
            this._o_TxTJamKol._a_p_StateTxt = "قیمت";
            this._o_TxTJamKol._a_P_ValueTitleTxT = "";
            this._o_TxTJamKol.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamKol.Enabled = false;
            this._o_TxTJamKol.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamKol.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamKol.Location = new System.Drawing.Point(16, 172);
            this._o_TxTJamKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamKol.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamKol.Name = "_o_TxTJamKol";
            this._o_TxTJamKol.PromptChar = ' ';
            this._o_TxTJamKol.Size = new System.Drawing.Size(254, 57);
            this._o_TxTJamKol.TabIndex = 21;
            this._o_TxTJamKol.Text = "0";
            this._o_TxTJamKol.Leave += new System.EventHandler(this._o_TxTKarmozdForo_Leave);
            // 
            // _o_lblJamKol
            // 
            this._o_lblJamKol.AutoSize = true;
            this._o_lblJamKol.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamKol.Location = new System.Drawing.Point(266, 175);
            this._o_lblJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamKol.Name = "_o_lblJamKol";
            this._o_lblJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamKol.Size = new System.Drawing.Size(112, 50);
            this._o_lblJamKol.TabIndex = 1;
            this._o_lblJamKol.Text = "جمع کل :";
            // 
            // _o_lblKarmozd
            // 
            this._o_lblKarmozd.AutoSize = true;
            this._o_lblKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozd.Location = new System.Drawing.Point(639, 21);
            this._o_lblKarmozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozd.Name = "_o_lblKarmozd";
            this._o_lblKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozd.Size = new System.Drawing.Size(93, 50);
            this._o_lblKarmozd.TabIndex = 45;
            this._o_lblKarmozd.Text = "اجرت :";
            // 
            // _o_GrpDetail
            // 
            this._o_GrpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn750);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn);
            this._o_GrpDetail.Controls.Add(this._o_LblAyar);
            this._o_GrpDetail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpDetail.Location = new System.Drawing.Point(4, 5);
            this._o_GrpDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpDetail.Size = new System.Drawing.Size(791, 85);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            // 
            // _o_TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 4;
            this._o_TxTVazn750._a_P_isDateMiladi = true;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNot0Digit = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 8;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn750.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new System.Drawing.Point(18, 12);
            this._o_TxTVazn750.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn750.Mask = "CCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.Size = new System.Drawing.Size(155, 57);
            this._o_TxTVazn750.TabIndex = 8;
            this._o_TxTVazn750.Text = "0";
            // 
            // _o_LblVazn750
            // 
            this._o_LblVazn750.AutoSize = true;
            this._o_LblVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn750.Location = new System.Drawing.Point(181, 16);
            this._o_LblVazn750.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn750.Name = "_o_LblVazn750";
            this._o_LblVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn750.Size = new System.Drawing.Size(116, 50);
            this._o_LblVazn750.TabIndex = 39;
            this._o_LblVazn750.Text = "وزن 750";
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 2;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 7;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Enabled = false;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(305, 15);
            this._o_TxTAyar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar.Mask = "CCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(103, 57);
            this._o_TxTAyar.TabIndex = 7;
            this._o_TxTAyar.Text = "0";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 4;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 8;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Enabled = false;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(494, 13);
            this._o_TxTVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn.Mask = "CCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.Size = new System.Drawing.Size(134, 57);
            this._o_TxTVazn.TabIndex = 6;
            this._o_TxTVazn.Text = "0";
            // 
            // _o_LblVazn
            // 
            this._o_LblVazn.AutoSize = true;
            this._o_LblVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn.Location = new System.Drawing.Point(639, 16);
            this._o_LblVazn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn.Name = "_o_LblVazn";
            this._o_LblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn.Size = new System.Drawing.Size(74, 50);
            this._o_LblVazn.TabIndex = 35;
            this._o_LblVazn.Text = "وزن :";
            // 
            // _o_LblAyar
            // 
            this._o_LblAyar.AutoSize = true;
            this._o_LblAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblAyar.Location = new System.Drawing.Point(412, 18);
            this._o_LblAyar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblAyar.Name = "_o_LblAyar";
            this._o_LblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAyar.Size = new System.Drawing.Size(74, 50);
            this._o_LblAyar.TabIndex = 37;
            this._o_LblAyar.Text = "عیار :";
            // 
            // _o_GrpKhoroj
            // 
            this._o_GrpKhoroj.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpKhoroj.Location = new System.Drawing.Point(0, 0);
            this._o_GrpKhoroj.Name = "_o_GrpKhoroj";
            this._o_GrpKhoroj.Size = new System.Drawing.Size(200, 100);
            this._o_GrpKhoroj.TabIndex = 0;
            this._o_GrpKhoroj.TabStop = false;
            // 
            // _o_TxTNerkhTala
            // 
            this._o_TxTNerkhTala._a_p_float = 0;
            this._o_TxTNerkhTala._a_p_int = 0;
            this._o_TxTNerkhTala._a_P_isDateMiladi = true;
            this._o_TxTNerkhTala._a_P_isEnterNextTab = false;
            this._o_TxTNerkhTala._a_P_isFullSelectText = false;
            this._o_TxTNerkhTala._a_P_isNot0Digit = false;
            this._o_TxTNerkhTala._a_P_isNullTxt = false;
            this._o_TxTNerkhTala._a_P_isPassCtrl = false;
            this._o_TxTNerkhTala._a_P_isTitleTxt = false;
            this._o_TxTNerkhTala._a_p_lblvalue = false;
            this._o_TxTNerkhTala._a_p_MaxLength = 18;
            this._o_TxTNerkhTala._a_p_StateTxt = "قیمت";
            this._o_TxTNerkhTala._a_P_ValueTitleTxT = "";
            this._o_TxTNerkhTala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkhTala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNerkhTala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkhTala.Location = new System.Drawing.Point(446, 96);
            this._o_TxTNerkhTala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNerkhTala.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTNerkhTala.Name = "_o_TxTNerkhTala";
            this._o_TxTNerkhTala.PromptChar = ' ';
            this._o_TxTNerkhTala.Size = new System.Drawing.Size(200, 57);
            this._o_TxTNerkhTala.TabIndex = 0;
            this._o_TxTNerkhTala.Text = "0";
            this._o_TxTNerkhTala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTNerkhTala_KeyDown);
            // 
            // _o_lblNerkhTala
            // 
            this._o_lblNerkhTala.AutoSize = true;
            this._o_lblNerkhTala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkhTala.Location = new System.Drawing.Point(640, 96);
            this._o_lblNerkhTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblNerkhTala.Name = "_o_lblNerkhTala";
            this._o_lblNerkhTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkhTala.Size = new System.Drawing.Size(113, 50);
            this._o_lblNerkhTala.TabIndex = 48;
            this._o_lblNerkhTala.Text = "نرخ طلا  :";
            // 
            // _o_TxTNerkhArz
            // 
            this._o_TxTNerkhArz._a_p_float = 0;
            this._o_TxTNerkhArz._a_p_int = 0;
            this._o_TxTNerkhArz._a_P_isDateMiladi = true;
            this._o_TxTNerkhArz._a_P_isEnterNextTab = false;
            this._o_TxTNerkhArz._a_P_isFullSelectText = false;
            this._o_TxTNerkhArz._a_P_isNot0Digit = false;
            this._o_TxTNerkhArz._a_P_isNullTxt = false;
            this._o_TxTNerkhArz._a_P_isPassCtrl = false;
            this._o_TxTNerkhArz._a_P_isTitleTxt = false;
            this._o_TxTNerkhArz._a_p_lblvalue = false;
            this._o_TxTNerkhArz._a_p_MaxLength = 18;
            this._o_TxTNerkhArz._a_p_StateTxt = "قیمت";
            this._o_TxTNerkhArz._a_P_ValueTitleTxT = "";
            this._o_TxTNerkhArz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkhArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNerkhArz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkhArz.Location = new System.Drawing.Point(447, 172);
            this._o_TxTNerkhArz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNerkhArz.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTNerkhArz.Name = "_o_TxTNerkhArz";
            this._o_TxTNerkhArz.PromptChar = ' ';
            this._o_TxTNerkhArz.Size = new System.Drawing.Size(200, 57);
            this._o_TxTNerkhArz.TabIndex = 1;
            this._o_TxTNerkhArz.Text = "0";
            // 
            // _o_lblNerkhArz
            // 
            this._o_lblNerkhArz.AutoSize = true;
            this._o_lblNerkhArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkhArz.Location = new System.Drawing.Point(640, 172);
            this._o_lblNerkhArz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblNerkhArz.Name = "_o_lblNerkhArz";
            this._o_lblNerkhArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkhArz.Size = new System.Drawing.Size(115, 50);
            this._o_lblNerkhArz.TabIndex = 50;
            this._o_lblNerkhArz.Text = "نرخ دلار :";
            // 
            // _a_C_Groups1
            // 
            this._a_C_Groups1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Groups1.Controls.Add(this._a_C_TxT4);
            this._a_C_Groups1.Controls.Add(this._a_C_Lbl4);
            this._a_C_Groups1.Controls.Add(this._o_cmbArzFrom);
            this._a_C_Groups1.Controls.Add(this._a_C_TxT3);
            this._a_C_Groups1.Controls.Add(this._a_C_Lbl3);
            this._a_C_Groups1.Controls.Add(this._a_C_TxT2);
            this._a_C_Groups1.Controls.Add(this._a_C_Lbl2);
            this._a_C_Groups1.Controls.Add(this._a_C_TxT1);
            this._a_C_Groups1.Controls.Add(this._a_C_Lbl1);
            this._a_C_Groups1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Groups1.Location = new System.Drawing.Point(4, 100);
            this._a_C_Groups1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_Groups1.Name = "_a_C_Groups1";
            this._a_C_Groups1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_Groups1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Groups1.Size = new System.Drawing.Size(791, 272);
            this._a_C_Groups1.TabIndex = 40;
            this._a_C_Groups1.TabStop = false;
            // 
            // _a_C_TxT1
            // 
            this._a_C_TxT1._a_p_float = 0;
            this._a_C_TxT1._a_p_int = 0;
            this._a_C_TxT1._a_P_isDateMiladi = true;
            this._a_C_TxT1._a_P_isEnterNextTab = true;
            this._a_C_TxT1._a_P_isFullSelectText = false;
            this._a_C_TxT1._a_P_isNot0Digit = false;
            this._a_C_TxT1._a_P_isNullTxt = false;
            this._a_C_TxT1._a_P_isPassCtrl = false;
            this._a_C_TxT1._a_P_isTitleTxt = false;
            this._a_C_TxT1._a_p_lblvalue = false;
            this._a_C_TxT1._a_p_MaxLength = 12;
            this._a_C_TxT1._a_p_StateTxt = "قیمت";
            this._a_C_TxT1._a_P_ValueTitleTxT = "";
            this._a_C_TxT1.BackColor = System.Drawing.SystemColors.Window;
            this._a_C_TxT1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_TxT1.Location = new System.Drawing.Point(306, 28);
            this._a_C_TxT1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_TxT1.Mask = "CCCCCCCCCCCC";
            this._a_C_TxT1.Name = "_a_C_TxT1";
            this._a_C_TxT1.PromptChar = ' ';
            this._a_C_TxT1.Size = new System.Drawing.Size(322, 57);
            this._a_C_TxT1.TabIndex = 51;
            this._a_C_TxT1.Text = "0";
            // 
            // _a_C_Lbl1
            // 
            this._a_C_Lbl1.AutoSize = true;
            this._a_C_Lbl1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl1.Location = new System.Drawing.Point(636, 31);
            this._a_C_Lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_Lbl1.Name = "_a_C_Lbl1";
            this._a_C_Lbl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl1.Size = new System.Drawing.Size(99, 50);
            this._a_C_Lbl1.TabIndex = 52;
            this._a_C_Lbl1.Text = "اجرت  :";
            // 
            // _a_C_TxT2
            // 
            this._a_C_TxT2._a_p_float = 0;
            this._a_C_TxT2._a_p_int = 0;
            this._a_C_TxT2._a_P_isDateMiladi = true;
            this._a_C_TxT2._a_P_isEnterNextTab = true;
            this._a_C_TxT2._a_P_isFullSelectText = false;
            this._a_C_TxT2._a_P_isNot0Digit = false;
            this._a_C_TxT2._a_P_isNullTxt = false;
            this._a_C_TxT2._a_P_isPassCtrl = false;
            this._a_C_TxT2._a_P_isTitleTxt = false;
            this._a_C_TxT2._a_p_lblvalue = false;
            this._a_C_TxT2._a_p_MaxLength = 12;
            this._a_C_TxT2._a_p_StateTxt = "قیمت";
            this._a_C_TxT2._a_P_ValueTitleTxT = "";
            this._a_C_TxT2.BackColor = System.Drawing.SystemColors.Window;
            this._a_C_TxT2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_TxT2.Location = new System.Drawing.Point(18, 28);
            this._a_C_TxT2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_TxT2.Mask = "CCCCCCCCCCCC";
            this._a_C_TxT2.Name = "_a_C_TxT2";
            this._a_C_TxT2.PromptChar = ' ';
            this._a_C_TxT2.Size = new System.Drawing.Size(155, 57);
            this._a_C_TxT2.TabIndex = 53;
            this._a_C_TxT2.Text = "0";
            // 
            // _a_C_Lbl2
            // 
            this._a_C_Lbl2.AutoSize = true;
            this._a_C_Lbl2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl2.Location = new System.Drawing.Point(181, 35);
            this._a_C_Lbl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_Lbl2.Name = "_a_C_Lbl2";
            this._a_C_Lbl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl2.Size = new System.Drawing.Size(91, 50);
            this._a_C_Lbl2.TabIndex = 54;
            this._a_C_Lbl2.Text = "درصد :";
            // 
            // _a_C_TxT3
            // 
            this._a_C_TxT3._a_p_float = 0;
            this._a_C_TxT3._a_p_int = 0;
            this._a_C_TxT3._a_P_isDateMiladi = true;
            this._a_C_TxT3._a_P_isEnterNextTab = true;
            this._a_C_TxT3._a_P_isFullSelectText = false;
            this._a_C_TxT3._a_P_isNot0Digit = false;
            this._a_C_TxT3._a_P_isNullTxt = false;
            this._a_C_TxT3._a_P_isPassCtrl = false;
            this._a_C_TxT3._a_P_isTitleTxt = false;
            this._a_C_TxT3._a_p_lblvalue = false;
            this._a_C_TxT3._a_p_MaxLength = 12;
            this._a_C_TxT3._a_p_StateTxt = "قیمت";
            this._a_C_TxT3._a_P_ValueTitleTxT = "";
            this._a_C_TxT3.BackColor = System.Drawing.SystemColors.Window;
            this._a_C_TxT3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_TxT3.Location = new System.Drawing.Point(306, 101);
            this._a_C_TxT3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_TxT3.Mask = "CCCCCCCCCCCC";
            this._a_C_TxT3.Name = "_a_C_TxT3";
            this._a_C_TxT3.PromptChar = ' ';
            this._a_C_TxT3.Size = new System.Drawing.Size(322, 57);
            this._a_C_TxT3.TabIndex = 55;
            this._a_C_TxT3.Text = "0";
            // 
            // _a_C_Lbl3
            // 
            this._a_C_Lbl3.AutoSize = true;
            this._a_C_Lbl3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl3.Location = new System.Drawing.Point(632, 108);
            this._a_C_Lbl3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_Lbl3.Name = "_a_C_Lbl3";
            this._a_C_Lbl3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl3.Size = new System.Drawing.Size(151, 50);
            this._a_C_Lbl3.TabIndex = 56;
            this._a_C_Lbl3.Text = "اجرت سنگ :";
            // 
            // _o_cmbArzFrom
            // 
            this._o_cmbArzFrom._a_P_isEnterNextTab = true;
            this._o_cmbArzFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbArzFrom.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold);
            this._o_cmbArzFrom.FormattingEnabled = true;
            this._o_cmbArzFrom.Items.AddRange(new object[] {
            "ریالی",
            "دلاری"});
            this._o_cmbArzFrom.Location = new System.Drawing.Point(16, 100);
            this._o_cmbArzFrom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbArzFrom.Name = "_o_cmbArzFrom";
            this._o_cmbArzFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbArzFrom.Size = new System.Drawing.Size(247, 58);
            this._o_cmbArzFrom.TabIndex = 57;
            // 
            // _a_C_TxT4
            // 
            this._a_C_TxT4._a_p_float = 0;
            this._a_C_TxT4._a_p_int = 0;
            this._a_C_TxT4._a_P_isDateMiladi = true;
            this._a_C_TxT4._a_P_isEnterNextTab = true;
            this._a_C_TxT4._a_P_isFullSelectText = false;
            this._a_C_TxT4._a_P_isNot0Digit = false;
            this._a_C_TxT4._a_P_isNullTxt = false;
            this._a_C_TxT4._a_P_isPassCtrl = false;
            this._a_C_TxT4._a_P_isTitleTxt = false;
            this._a_C_TxT4._a_p_lblvalue = false;
            this._a_C_TxT4._a_p_MaxLength = 12;
            this._a_C_TxT4._a_p_StateTxt = "قیمت";
            this._a_C_TxT4._a_P_ValueTitleTxT = "";
            this._a_C_TxT4.BackColor = System.Drawing.SystemColors.Window;
            this._a_C_TxT4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_TxT4.Location = new System.Drawing.Point(18, 183);
            this._a_C_TxT4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_TxT4.Mask = "CCCCCCCCCCCC";
            this._a_C_TxT4.Name = "_a_C_TxT4";
            this._a_C_TxT4.PromptChar = ' ';
            this._a_C_TxT4.Size = new System.Drawing.Size(155, 57);
            this._a_C_TxT4.TabIndex = 58;
            this._a_C_TxT4.Text = "0";
            // 
            // _a_C_Lbl4
            // 
            this._a_C_Lbl4.AutoSize = true;
            this._a_C_Lbl4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl4.Location = new System.Drawing.Point(168, 186);
            this._a_C_Lbl4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_Lbl4.Name = "_a_C_Lbl4";
            this._a_C_Lbl4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl4.Size = new System.Drawing.Size(138, 50);
            this._a_C_Lbl4.TabIndex = 59;
            this._a_C_Lbl4.Text = "درصد سود :";
            // 
            // FrViewKalaFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(801, 634);
            this.Controls.Add(this._a_C_Groups1);
            this.Controls.Add(this._o_GrpForo);
            this.Controls.Add(this._o_GrpDetail);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrViewKalaFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "قیمت دهی فروش طلا و جواهر";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrViewBarcode_Load);
            this.Shown += new System.EventHandler(this.FrViewBarcode_Shown);
            this._o_GrpForo.ResumeLayout(false);
            this._o_GrpForo.PerformLayout();
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            this._a_C_Groups1.ResumeLayout(false);
            this._a_C_Groups1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Classes.PUB.CTRL._a_C_Groups _o_GrpDetail;
        private Classes.PUB.CTRL._a_C_Groups _o_GrpKhoroj;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblAyar;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblVazn;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTVazn750;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblVazn750;
        private Classes.PUB.CTRL._a_C_Groups _o_GrpForo;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTArzeshAfzode;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblArzeshAfzode;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTJamForo;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblJamForo;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTJamKol;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblJamKol;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTKarmozd;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblKarmozd;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTNerkhTala;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblNerkhTala;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTNerkhArz;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblNerkhArz;
        private System.Windows.Forms.Timer timer1;
        private Classes.PUB.CTRL._a_C_Groups _a_C_Groups1;
        private Classes.PUB.CTRL._a_C_TxT _a_C_TxT3;
        private Classes.PUB.CTRL._a_C_Lbl _a_C_Lbl3;
        private Classes.PUB.CTRL._a_C_TxT _a_C_TxT2;
        private Classes.PUB.CTRL._a_C_Lbl _a_C_Lbl2;
        private Classes.PUB.CTRL._a_C_TxT _a_C_TxT1;
        private Classes.PUB.CTRL._a_C_Lbl _a_C_Lbl1;
        private Classes.PUB.CTRL._a_C_TxT _a_C_TxT4;
        private Classes.PUB.CTRL._a_C_Lbl _a_C_Lbl4;
        private Classes.PUB.CTRL._a_C_Cmb _o_cmbArzFrom;
    }
}
