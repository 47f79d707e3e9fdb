namespace Telbelio.Menu.Report.Kardex
{
    partial class FrListBarcode2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this._o_lblSumSoodDarsad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodDarsad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDarsadFrJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDarsadKhJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadKhJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDarsadFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumKarmozdFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozdFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumKarmozdKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozdKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDarsadKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblVaznKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadFrJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_sang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vaziat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.madrak_sanad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_no1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.madrak_sanad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_no2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sood_karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sood_fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sood_jam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marjoei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.type_arz_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RF_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 1);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1275, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 79;
            // 
            // _o_lblSumSoodDarsad
            // 
            this._o_lblSumSoodDarsad.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumSoodDarsad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodDarsad.Location = new System.Drawing.Point(4, 562);
            this._o_lblSumSoodDarsad.Name = "_o_lblSumSoodDarsad";
            this._o_lblSumSoodDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodDarsad.Size = new System.Drawing.Size(242, 37);
            this._o_lblSumSoodDarsad.TabIndex = 76;
            this._o_lblSumSoodDarsad.Text = "0";
            // 
            // _o_lblSoodDarsad
            // 
            this._o_lblSoodDarsad.AutoSize = true;
            this._o_lblSoodDarsad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodDarsad.Location = new System.Drawing.Point(249, 565);
            this._o_lblSoodDarsad.Name = "_o_lblSoodDarsad";
            this._o_lblSoodDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodDarsad.Size = new System.Drawing.Size(75, 28);
            this._o_lblSoodDarsad.TabIndex = 77;
            this._o_lblSoodDarsad.Text = "سود درصد :";
            // 
            // _o_lblJamFr
            // 
            this._o_lblJamFr.AutoSize = true;
            this._o_lblJamFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamFr.Location = new System.Drawing.Point(583, 692);
            this._o_lblJamFr.Name = "_o_lblJamFr";
            this._o_lblJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamFr.Size = new System.Drawing.Size(99, 28);
            this._o_lblJamFr.TabIndex = 75;
            this._o_lblJamFr.Text = "جمع کل فروش :";
            // 
            // _o_lblJamKh
            // 
            this._o_lblJamKh.AutoSize = true;
            this._o_lblJamKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamKh.Location = new System.Drawing.Point(584, 650);
            this._o_lblJamKh.Name = "_o_lblJamKh";
            this._o_lblJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamKh.Size = new System.Drawing.Size(75, 28);
            this._o_lblJamKh.TabIndex = 74;
            this._o_lblJamKh.Text = "جمع  خرید :";
            // 
            // _o_lblSumDarsadFrJam
            // 
            this._o_lblSumDarsadFrJam.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumDarsadFrJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadFrJam.Location = new System.Drawing.Point(744, 603);
            this._o_lblSumDarsadFrJam.Name = "_o_lblSumDarsadFrJam";
            this._o_lblSumDarsadFrJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadFrJam.Size = new System.Drawing.Size(204, 37);
            this._o_lblSumDarsadFrJam.TabIndex = 73;
            this._o_lblSumDarsadFrJam.Text = "0";
            // 
            // _o_lblSumDarsadKhJam
            // 
            this._o_lblSumDarsadKhJam.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumDarsadKhJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadKhJam.Location = new System.Drawing.Point(744, 561);
            this._o_lblSumDarsadKhJam.Name = "_o_lblSumDarsadKhJam";
            this._o_lblSumDarsadKhJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadKhJam.Size = new System.Drawing.Size(204, 37);
            this._o_lblSumDarsadKhJam.TabIndex = 71;
            this._o_lblSumDarsadKhJam.Text = "0";
            // 
            // _o_lblDarsadKhJam
            // 
            this._o_lblDarsadKhJam.AutoSize = true;
            this._o_lblDarsadKhJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKhJam.Location = new System.Drawing.Point(950, 565);
            this._o_lblDarsadKhJam.Name = "_o_lblDarsadKhJam";
            this._o_lblDarsadKhJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKhJam.Size = new System.Drawing.Size(134, 28);
            this._o_lblDarsadKhJam.TabIndex = 70;
            this._o_lblDarsadKhJam.Text = "جمع بهای درصد خرید :";
            // 
            // _o_lblSoodJam
            // 
            this._o_lblSoodJam.AutoSize = true;
            this._o_lblSoodJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodJam.Location = new System.Drawing.Point(249, 692);
            this._o_lblSoodJam.Name = "_o_lblSoodJam";
            this._o_lblSoodJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodJam.Size = new System.Drawing.Size(67, 28);
            this._o_lblSoodJam.TabIndex = 69;
            this._o_lblSoodJam.Text = "جمع سود :";
            // 
            // _o_lblSumFeeFr
            // 
            this._o_lblSumFeeFr.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumFeeFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumFeeFr.Location = new System.Drawing.Point(343, 603);
            this._o_lblSumFeeFr.Name = "_o_lblSumFeeFr";
            this._o_lblSumFeeFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumFeeFr.Size = new System.Drawing.Size(238, 37);
            this._o_lblSumFeeFr.TabIndex = 67;
            this._o_lblSumFeeFr.Text = "0";
            // 
            // _o_lblFeeFr
            // 
            this._o_lblFeeFr.AutoSize = true;
            this._o_lblFeeFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeFr.Location = new System.Drawing.Point(584, 607);
            this._o_lblFeeFr.Name = "_o_lblFeeFr";
            this._o_lblFeeFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeFr.Size = new System.Drawing.Size(110, 28);
            this._o_lblFeeFr.TabIndex = 66;
            this._o_lblFeeFr.Text = "جمع بهای  فروش :";
            // 
            // _o_lblSumFeeKh
            // 
            this._o_lblSumFeeKh.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumFeeKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumFeeKh.Location = new System.Drawing.Point(343, 561);
            this._o_lblSumFeeKh.Name = "_o_lblSumFeeKh";
            this._o_lblSumFeeKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumFeeKh.Size = new System.Drawing.Size(237, 37);
            this._o_lblSumFeeKh.TabIndex = 65;
            this._o_lblSumFeeKh.Text = "0";
            // 
            // _o_lblFeeKh
            // 
            this._o_lblFeeKh.AutoSize = true;
            this._o_lblFeeKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeKh.Location = new System.Drawing.Point(583, 565);
            this._o_lblFeeKh.Name = "_o_lblFeeKh";
            this._o_lblFeeKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeKh.Size = new System.Drawing.Size(100, 28);
            this._o_lblFeeKh.TabIndex = 64;
            this._o_lblFeeKh.Text = "جمع بهای خرید :";
            // 
            // _o_lblDarsadFr
            // 
            this._o_lblDarsadFr.AutoSize = true;
            this._o_lblDarsadFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadFr.Location = new System.Drawing.Point(1197, 692);
            this._o_lblDarsadFr.Name = "_o_lblDarsadFr";
            this._o_lblDarsadFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadFr.Size = new System.Drawing.Size(83, 28);
            this._o_lblDarsadFr.TabIndex = 63;
            this._o_lblDarsadFr.Text = "درصد خروج :";
            // 
            // _o_lblSumDarsadFr
            // 
            this._o_lblSumDarsadFr.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumDarsadFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadFr.Location = new System.Drawing.Point(1072, 688);
            this._o_lblSumDarsadFr.Name = "_o_lblSumDarsadFr";
            this._o_lblSumDarsadFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadFr.Size = new System.Drawing.Size(121, 37);
            this._o_lblSumDarsadFr.TabIndex = 62;
            this._o_lblSumDarsadFr.Text = "0";
            // 
            // _o_lblSumKarmozdFr
            // 
            this._o_lblSumKarmozdFr.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumKarmozdFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKarmozdFr.Location = new System.Drawing.Point(743, 688);
            this._o_lblSumKarmozdFr.Name = "_o_lblSumKarmozdFr";
            this._o_lblSumKarmozdFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKarmozdFr.Size = new System.Drawing.Size(205, 37);
            this._o_lblSumKarmozdFr.TabIndex = 61;
            this._o_lblSumKarmozdFr.Text = "0";
            // 
            // _o_lblKarmozdFr
            // 
            this._o_lblKarmozdFr.AutoSize = true;
            this._o_lblKarmozdFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdFr.Location = new System.Drawing.Point(950, 692);
            this._o_lblKarmozdFr.Name = "_o_lblKarmozdFr";
            this._o_lblKarmozdFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdFr.Size = new System.Drawing.Size(114, 28);
            this._o_lblKarmozdFr.TabIndex = 60;
            this._o_lblKarmozdFr.Text = "جمع اجرت فروش :";
            // 
            // _o_lblSumKarmozdKh
            // 
            this._o_lblSumKarmozdKh.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumKarmozdKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKarmozdKh.Location = new System.Drawing.Point(743, 646);
            this._o_lblSumKarmozdKh.Name = "_o_lblSumKarmozdKh";
            this._o_lblSumKarmozdKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKarmozdKh.Size = new System.Drawing.Size(205, 37);
            this._o_lblSumKarmozdKh.TabIndex = 59;
            this._o_lblSumKarmozdKh.Text = "0";
            // 
            // _o_lblDarsadKh
            // 
            this._o_lblDarsadKh.AutoSize = true;
            this._o_lblDarsadKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKh.Location = new System.Drawing.Point(1197, 650);
            this._o_lblDarsadKh.Name = "_o_lblDarsadKh";
            this._o_lblDarsadKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKh.Size = new System.Drawing.Size(77, 28);
            this._o_lblDarsadKh.TabIndex = 58;
            this._o_lblDarsadKh.Text = "درصد ورود :";
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(1101, 602);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(92, 37);
            this._o_lblSumTedad.TabIndex = 55;
            this._o_lblSumTedad.Text = "0";
            // 
            // _o_lblSumJamKh
            // 
            this._o_lblSumJamKh.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumJamKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamKh.Location = new System.Drawing.Point(343, 646);
            this._o_lblSumJamKh.Name = "_o_lblSumJamKh";
            this._o_lblSumJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamKh.Size = new System.Drawing.Size(238, 37);
            this._o_lblSumJamKh.TabIndex = 53;
            this._o_lblSumJamKh.Text = "0";
            // 
            // _o_lblSumJamFr
            // 
            this._o_lblSumJamFr.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumJamFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamFr.Location = new System.Drawing.Point(343, 688);
            this._o_lblSumJamFr.Name = "_o_lblSumJamFr";
            this._o_lblSumJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamFr.Size = new System.Drawing.Size(237, 37);
            this._o_lblSumJamFr.TabIndex = 52;
            this._o_lblSumJamFr.Text = "0";
            this._o_lblSumJamFr.Click += new System.EventHandler(this._o_lblJamForosh_Click);
            // 
            // _o_lblKarmozdKh
            // 
            this._o_lblKarmozdKh.AutoSize = true;
            this._o_lblKarmozdKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdKh.Location = new System.Drawing.Point(950, 650);
            this._o_lblKarmozdKh.Name = "_o_lblKarmozdKh";
            this._o_lblKarmozdKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdKh.Size = new System.Drawing.Size(107, 28);
            this._o_lblKarmozdKh.TabIndex = 51;
            this._o_lblKarmozdKh.Text = "جمع اجرت خرید :";
            // 
            // _o_lblSumDarsadKh
            // 
            this._o_lblSumDarsadKh.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumDarsadKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadKh.Location = new System.Drawing.Point(1072, 646);
            this._o_lblSumDarsadKh.Name = "_o_lblSumDarsadKh";
            this._o_lblSumDarsadKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadKh.Size = new System.Drawing.Size(121, 37);
            this._o_lblSumDarsadKh.TabIndex = 38;
            this._o_lblSumDarsadKh.Text = "0";
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblVazn.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn.Location = new System.Drawing.Point(1102, 562);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn.Size = new System.Drawing.Size(91, 37);
            this._o_lblVazn.TabIndex = 37;
            this._o_lblVazn.Text = "0";
            // 
            // _o_lblSumSoodKarmozd
            // 
            this._o_lblSumSoodKarmozd.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumSoodKarmozd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodKarmozd.Location = new System.Drawing.Point(4, 604);
            this._o_lblSumSoodKarmozd.Name = "_o_lblSumSoodKarmozd";
            this._o_lblSumSoodKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodKarmozd.Size = new System.Drawing.Size(242, 37);
            this._o_lblSumSoodKarmozd.TabIndex = 36;
            this._o_lblSumSoodKarmozd.Text = "0";
            // 
            // _o_lblSumSoodFee
            // 
            this._o_lblSumSoodFee.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumSoodFee.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodFee.Location = new System.Drawing.Point(4, 645);
            this._o_lblSumSoodFee.Name = "_o_lblSumSoodFee";
            this._o_lblSumSoodFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodFee.Size = new System.Drawing.Size(242, 37);
            this._o_lblSumSoodFee.TabIndex = 35;
            this._o_lblSumSoodFee.Text = "0";
            // 
            // _o_lblSumSoodJam
            // 
            this._o_lblSumSoodJam.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblSumSoodJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodJam.Location = new System.Drawing.Point(4, 688);
            this._o_lblSumSoodJam.Name = "_o_lblSumSoodJam";
            this._o_lblSumSoodJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodJam.Size = new System.Drawing.Size(242, 37);
            this._o_lblSumSoodJam.TabIndex = 34;
            this._o_lblSumSoodJam.Text = "0";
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
            this._o_grid._a_P_typeGrid = false;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jew_code,
            this.code_kala,
            this.sharh_kala,
            this.Tedad,
            this.vazn,
            this.ayar,
            this.vazn750,
            this.code_sang,
            this.vaziat,
            this.sho_sanad1,
            this.madrak_sanad1,
            this.date_sanad1,
            this.kol_no1,
            this.kol_onv1,
            this.darsad,
            this.karmozd1,
            this.fee1,
            this.jam1,
            this.sho_sanad2,
            this.madrak_sanad2,
            this.date_sanad2,
            this.kol_no2,
            this.kol_onv2,
            this.karmozd2,
            this.darsad2,
            this.fee2,
            this.jam2,
            this.sood_karmozd,
            this.sood_fee,
            this.sood_jam,
            this.marjoei,
            this.type_arz_fr,
            this.serial_code,
            this.taraf,
            this.RF_ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 28);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(1283, 531);
            this._o_grid.TabIndex = 8;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            this._o_grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._o_grid_KeyPress);
            // 
            // _o_lblVaznKol
            // 
            this._o_lblVaznKol.AutoSize = true;
            this._o_lblVaznKol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznKol.Location = new System.Drawing.Point(1197, 565);
            this._o_lblVaznKol.Name = "_o_lblVaznKol";
            this._o_lblVaznKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVaznKol.Size = new System.Drawing.Size(59, 28);
            this._o_lblVaznKol.TabIndex = 39;
            this._o_lblVaznKol.Text = "وزن کل :";
            // 
            // _o_lblSoodKarmozd
            // 
            this._o_lblSoodKarmozd.AutoSize = true;
            this._o_lblSoodKarmozd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodKarmozd.Location = new System.Drawing.Point(249, 606);
            this._o_lblSoodKarmozd.Name = "_o_lblSoodKarmozd";
            this._o_lblSoodKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodKarmozd.Size = new System.Drawing.Size(81, 28);
            this._o_lblSoodKarmozd.TabIndex = 40;
            this._o_lblSoodKarmozd.Text = "سود کارمزد :";
            // 
            // _o_LblTedad
            // 
            this._o_LblTedad.AutoSize = true;
            this._o_LblTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedad.Location = new System.Drawing.Point(1200, 605);
            this._o_LblTedad.Name = "_o_LblTedad";
            this._o_LblTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedad.Size = new System.Drawing.Size(70, 28);
            this._o_LblTedad.TabIndex = 54;
            this._o_LblTedad.Text = " تعداد کل :";
            // 
            // _o_lblDarsadFrJam
            // 
            this._o_lblDarsadFrJam.AutoSize = true;
            this._o_lblDarsadFrJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadFrJam.Location = new System.Drawing.Point(950, 605);
            this._o_lblDarsadFrJam.Name = "_o_lblDarsadFrJam";
            this._o_lblDarsadFrJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadFrJam.Size = new System.Drawing.Size(141, 28);
            this._o_lblDarsadFrJam.TabIndex = 72;
            this._o_lblDarsadFrJam.Text = "جمع بهای درصد فروش :";
            // 
            // _o_lblSoodFee
            // 
            this._o_lblSoodFee.AutoSize = true;
            this._o_lblSoodFee.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodFee.Location = new System.Drawing.Point(249, 650);
            this._o_lblSoodFee.Name = "_o_lblSoodFee";
            this._o_lblSoodFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodFee.Size = new System.Drawing.Size(67, 28);
            this._o_lblSoodFee.TabIndex = 68;
            this._o_lblSoodFee.Text = "سود نرخ  :";
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "کد جواهر";
            this.jew_code.MaxInputLength = 10;
            this.jew_code.Name = "jew_code";
            this.jew_code.ReadOnly = true;
            this.jew_code.Width = 150;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.code_kala.DefaultCellStyle = dataGridViewCellStyle5;
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.MaxInputLength = 50;
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Width = 80;
            // 
            // sharh_kala
            // 
            this.sharh_kala.DataPropertyName = "sharh_kala";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sharh_kala.DefaultCellStyle = dataGridViewCellStyle6;
            this.sharh_kala.HeaderText = "شرح";
            this.sharh_kala.MaxInputLength = 8;
            this.sharh_kala.Name = "sharh_kala";
            this.sharh_kala.ReadOnly = true;
            this.sharh_kala.Width = 150;
            // 
            // Tedad
            // 
            this.Tedad.DataPropertyName = "tedad";
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.MaxInputLength = 30;
            this.Tedad.Name = "Tedad";
            this.Tedad.ReadOnly = true;
            this.Tedad.Width = 50;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 16;
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 80;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.ReadOnly = true;
            this.ayar.Width = 80;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            this.vazn750.HeaderText = "وزن0";
            this.vazn750.MaxInputLength = 16;
            this.vazn750.Name = "vazn750";
            this.vazn750.ReadOnly = true;
            this.vazn750.Width = 80;
            // 
            // code_sang
            // 
            this.code_sang.DataPropertyName = "code_sang";
            this.code_sang.HeaderText = "کد سنگ";
            this.code_sang.Name = "code_sang";
            this.code_sang.ReadOnly = true;
            this.code_sang.Visible = false;
            // 
            // vaziat
            // 
            this.vaziat.DataPropertyName = "vaziat";
            this.vaziat.HeaderText = "وضعیت";
            this.vaziat.MaxInputLength = 9;
            this.vaziat.Name = "vaziat";
            this.vaziat.ReadOnly = true;
            this.vaziat.Width = 120;
            // 
            // sho_sanad1
            // 
            this.sho_sanad1.DataPropertyName = "sho_sanad1";
            this.sho_sanad1.HeaderText = "سند ورود";
            this.sho_sanad1.Name = "sho_sanad1";
            this.sho_sanad1.ReadOnly = true;
            // 
            // madrak_sanad1
            // 
            this.madrak_sanad1.DataPropertyName = "madrak_sanad1";
            this.madrak_sanad1.HeaderText = "مدرک ورود";
            this.madrak_sanad1.Name = "madrak_sanad1";
            this.madrak_sanad1.ReadOnly = true;
            this.madrak_sanad1.Width = 80;
            // 
            // date_sanad1
            // 
            this.date_sanad1.DataPropertyName = "date_sanad1";
            this.date_sanad1.HeaderText = "تاریخ ورود";
            this.date_sanad1.Name = "date_sanad1";
            this.date_sanad1.ReadOnly = true;
            // 
            // kol_no1
            // 
            this.kol_no1.DataPropertyName = "kol_no1";
            this.kol_no1.HeaderText = "کد حساب ورود";
            this.kol_no1.Name = "kol_no1";
            this.kol_no1.ReadOnly = true;
            // 
            // kol_onv1
            // 
            this.kol_onv1.DataPropertyName = "kol_onv1";
            this.kol_onv1.HeaderText = "عنوان حساب ورود";
            this.kol_onv1.Name = "kol_onv1";
            this.kol_onv1.ReadOnly = true;
            this.kol_onv1.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد ورود";
            this.darsad.Name = "darsad";
            this.darsad.ReadOnly = true;
            this.darsad.Width = 70;
            // 
            // karmozd1
            // 
            this.karmozd1.DataPropertyName = "karmozd1";
            this.karmozd1.HeaderText = "کارمزد  ورود";
            this.karmozd1.Name = "karmozd1";
            this.karmozd1.ReadOnly = true;
            this.karmozd1.Width = 120;
            // 
            // fee1
            // 
            this.fee1.DataPropertyName = "fee1";
            this.fee1.HeaderText = "نرخ ورود";
            this.fee1.Name = "fee1";
            this.fee1.ReadOnly = true;
            this.fee1.Width = 120;
            // 
            // jam1
            // 
            this.jam1.DataPropertyName = "jam1";
            this.jam1.HeaderText = "جمع ورود";
            this.jam1.Name = "jam1";
            this.jam1.ReadOnly = true;
            this.jam1.Width = 120;
            // 
            // sho_sanad2
            // 
            this.sho_sanad2.DataPropertyName = "sho_sanad2";
            this.sho_sanad2.HeaderText = "سند خروج";
            this.sho_sanad2.Name = "sho_sanad2";
            this.sho_sanad2.ReadOnly = true;
            // 
            // madrak_sanad2
            // 
            this.madrak_sanad2.DataPropertyName = "madrak_sanad2";
            this.madrak_sanad2.HeaderText = "مدرک خروج";
            this.madrak_sanad2.Name = "madrak_sanad2";
            this.madrak_sanad2.ReadOnly = true;
            this.madrak_sanad2.Width = 80;
            // 
            // date_sanad2
            // 
            this.date_sanad2.DataPropertyName = "date_sanad2";
            this.date_sanad2.HeaderText = "تاریخ سند خروج";
            this.date_sanad2.Name = "date_sanad2";
            this.date_sanad2.ReadOnly = true;
            // 
            // kol_no2
            // 
            this.kol_no2.DataPropertyName = "kol_no2";
            this.kol_no2.HeaderText = "کد حساب خروج";
            this.kol_no2.Name = "kol_no2";
            this.kol_no2.ReadOnly = true;
            // 
            // kol_onv2
            // 
            this.kol_onv2.DataPropertyName = "kol_onv2";
            this.kol_onv2.HeaderText = "عنوان حساب خروج";
            this.kol_onv2.Name = "kol_onv2";
            this.kol_onv2.ReadOnly = true;
            this.kol_onv2.Width = 120;
            // 
            // karmozd2
            // 
            this.karmozd2.DataPropertyName = "karmozd2";
            this.karmozd2.HeaderText = "کارمزد خروج";
            this.karmozd2.Name = "karmozd2";
            this.karmozd2.ReadOnly = true;
            // 
            // darsad2
            // 
            this.darsad2.DataPropertyName = "darsad2";
            this.darsad2.HeaderText = "درصد خروج";
            this.darsad2.Name = "darsad2";
            this.darsad2.ReadOnly = true;
            this.darsad2.Width = 70;
            // 
            // fee2
            // 
            this.fee2.DataPropertyName = "fee2";
            this.fee2.HeaderText = "نرخ خروج";
            this.fee2.Name = "fee2";
            this.fee2.ReadOnly = true;
            // 
            // jam2
            // 
            this.jam2.DataPropertyName = "jam2";
            this.jam2.HeaderText = "جمع خروج";
            this.jam2.Name = "jam2";
            this.jam2.ReadOnly = true;
            this.jam2.Width = 120;
            // 
            // sood_karmozd
            // 
            this.sood_karmozd.DataPropertyName = "sood_karmozd";
            this.sood_karmozd.HeaderText = "سود کارمزد";
            this.sood_karmozd.Name = "sood_karmozd";
            this.sood_karmozd.ReadOnly = true;
            this.sood_karmozd.Width = 120;
            // 
            // sood_fee
            // 
            this.sood_fee.DataPropertyName = "sood_fee";
            this.sood_fee.HeaderText = "سود نرخ";
            this.sood_fee.Name = "sood_fee";
            this.sood_fee.ReadOnly = true;
            this.sood_fee.Width = 120;
            // 
            // sood_jam
            // 
            this.sood_jam.DataPropertyName = "sood_jam";
            this.sood_jam.HeaderText = "جمع سود";
            this.sood_jam.Name = "sood_jam";
            this.sood_jam.ReadOnly = true;
            this.sood_jam.Width = 120;
            // 
            // marjoei
            // 
            this.marjoei.DataPropertyName = "marjoei";
            this.marjoei.HeaderText = "م";
            this.marjoei.Name = "marjoei";
            this.marjoei.ReadOnly = true;
            this.marjoei.Width = 30;
            // 
            // type_arz_fr
            // 
            this.type_arz_fr.DataPropertyName = "type_arz_fr";
            this.type_arz_fr.HeaderText = "ارز خروج";
            this.type_arz_fr.Name = "type_arz_fr";
            this.type_arz_fr.ReadOnly = true;
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "سریال کد";
            this.serial_code.Name = "serial_code";
            this.serial_code.ReadOnly = true;
            this.serial_code.Visible = false;
            // 
            // taraf
            // 
            this.taraf.DataPropertyName = "taraf";
            this.taraf.HeaderText = "خزانه";
            this.taraf.Name = "taraf";
            this.taraf.ReadOnly = true;
            // 
            // RF_ID
            // 
            this.RF_ID.DataPropertyName = "TID_RF_ID";
            this.RF_ID.HeaderText = "RF_ID";
            this.RF_ID.Name = "RF_ID";
            this.RF_ID.ReadOnly = true;
            this.RF_ID.Width = 300;
            // 
            // FrListBarcode2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 730);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this._o_lblSumSoodDarsad);
            this.Controls.Add(this._o_lblSoodDarsad);
            this.Controls.Add(this._o_lblJamFr);
            this.Controls.Add(this._o_lblJamKh);
            this.Controls.Add(this._o_lblSumDarsadFrJam);
            this.Controls.Add(this._o_lblSumDarsadKhJam);
            this.Controls.Add(this._o_lblDarsadKhJam);
            this.Controls.Add(this._o_lblSoodJam);
            this.Controls.Add(this._o_lblSumFeeFr);
            this.Controls.Add(this._o_lblFeeFr);
            this.Controls.Add(this._o_lblSumFeeKh);
            this.Controls.Add(this._o_lblFeeKh);
            this.Controls.Add(this._o_lblDarsadFr);
            this.Controls.Add(this._o_lblSumDarsadFr);
            this.Controls.Add(this._o_lblSumKarmozdFr);
            this.Controls.Add(this._o_lblKarmozdFr);
            this.Controls.Add(this._o_lblSumKarmozdKh);
            this.Controls.Add(this._o_lblDarsadKh);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblSumJamKh);
            this.Controls.Add(this._o_lblSumJamFr);
            this.Controls.Add(this._o_lblKarmozdKh);
            this.Controls.Add(this._o_lblSumDarsadKh);
            this.Controls.Add(this._o_lblVazn);
            this.Controls.Add(this._o_lblSumSoodKarmozd);
            this.Controls.Add(this._o_lblSumSoodFee);
            this.Controls.Add(this._o_lblSumSoodJam);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblVaznKol);
            this.Controls.Add(this._o_lblSoodKarmozd);
            this.Controls.Add(this._o_LblTedad);
            this.Controls.Add(this._o_lblDarsadFrJam);
            this.Controls.Add(this._o_lblSoodFee);
            this.MaximizeBox = false;
            this.Name = "FrListBarcode2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "نتیجه ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
