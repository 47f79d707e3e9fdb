using Telbelio.Classes.PUB;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using Telbelio.Properties;
using System.Net.NetworkInformation;
using System.Media;
using System.Collections.Generic;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJew : Form
    {
        /// <summary>
        /// Designer-generated layout; the grid's DataPropertyName values must match the column
        /// names of the data bound to it, or those columns stay empty. Controls are added before
        /// the dark bottom label so they draw over it.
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
            this._o_btnCtrlRFID = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblBahaVaznForoshSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaVaznForoshTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshSoodSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshSoodTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshKarmozdSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshKarmozdTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshDarsadSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaForoshDarsadTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaMojodKarmozdSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaMojodKarmozdTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaMojodDarsadSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBahaMojodDarsadTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCtrlBarcode = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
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
            this._o_lblGetBarcode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GetBarcode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeArz = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozdKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnAddCode = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTCodeNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvan = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeReport2 = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeReport1 = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeReport3 = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumDarsadKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSoodJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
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
            this.darsad_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_forosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type_arz_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee_arz_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd_arz_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblVaznKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblCodeNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadFrJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBackBottem = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblOnvan = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbSandogh = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbUser = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 222);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1912, 32);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 79;
            this.progressBar1.Click += new System.EventHandler(this.ProgressBar1_Click);
            // 
            // _o_btnCtrlRFID
            // 
            this._o_btnCtrlRFID._a_P_isNextTab = true;
            this._o_btnCtrlRFID.BackColor = System.Drawing.Color.DarkSeaGreen;
            this._o_btnCtrlRFID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCtrlRFID.Location = new System.Drawing.Point(1808, 149);
            this._o_btnCtrlRFID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnCtrlRFID.Name = "_o_btnCtrlRFID";
            this._o_btnCtrlRFID.Size = new System.Drawing.Size(104, 63);
            this._o_btnCtrlRFID.TabIndex = 90;
            this._o_btnCtrlRFID.Text = "RFID";
            this._o_btnCtrlRFID.UseVisualStyleBackColor = false;
            this._o_btnCtrlRFID.Visible = false;
            this._o_btnCtrlRFID.Click += new System.EventHandler(this._o_btnCtrlRFID_Click);
            // 
            // _o_lblBahaVaznForoshSum
            // 
            this._o_lblBahaVaznForoshSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaVaznForoshSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaVaznForoshSum.Location = new System.Drawing.Point(3, 1031);
            this._o_lblBahaVaznForoshSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaVaznForoshSum.Name = "_o_lblBahaVaznForoshSum";
            this._o_lblBahaVaznForoshSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaVaznForoshSum.Size = new System.Drawing.Size(360, 77);
            this._o_lblBahaVaznForoshSum.TabIndex = 92;
            this._o_lblBahaVaznForoshSum.Text = "0";
            this._o_lblBahaVaznForoshSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaVaznForoshTitle
            // 
            this._o_lblBahaVaznForoshTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaVaznForoshTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaVaznForoshTitle.Location = new System.Drawing.Point(369, 1031);
            this._o_lblBahaVaznForoshTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaVaznForoshTitle.Name = "_o_lblBahaVaznForoshTitle";
            this._o_lblBahaVaznForoshTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaVaznForoshTitle.Size = new System.Drawing.Size(141, 77);
            this._o_lblBahaVaznForoshTitle.TabIndex = 91;
            this._o_lblBahaVaznForoshTitle.Text = "وزن تمام شده کالای فروش رفته ";
            this._o_lblBahaVaznForoshTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblBahaForoshSoodSum
            // 
            this._o_lblBahaForoshSoodSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaForoshSoodSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshSoodSum.Location = new System.Drawing.Point(3, 940);
            this._o_lblBahaForoshSoodSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshSoodSum.Name = "_o_lblBahaForoshSoodSum";
            this._o_lblBahaForoshSoodSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshSoodSum.Size = new System.Drawing.Size(360, 77);
            this._o_lblBahaForoshSoodSum.TabIndex = 89;
            this._o_lblBahaForoshSoodSum.Text = "0";
            this._o_lblBahaForoshSoodSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaForoshSoodTitle
            // 
            this._o_lblBahaForoshSoodTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaForoshSoodTitle.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshSoodTitle.Location = new System.Drawing.Point(369, 940);
            this._o_lblBahaForoshSoodTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshSoodTitle.Name = "_o_lblBahaForoshSoodTitle";
            this._o_lblBahaForoshSoodTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshSoodTitle.Size = new System.Drawing.Size(141, 77);
            this._o_lblBahaForoshSoodTitle.TabIndex = 88;
            this._o_lblBahaForoshSoodTitle.Text = "سود تمام شده کالای فروش رفته ";
            this._o_lblBahaForoshSoodTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblBahaForoshKarmozdSum
            // 
            this._o_lblBahaForoshKarmozdSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaForoshKarmozdSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshKarmozdSum.Location = new System.Drawing.Point(514, 1031);
            this._o_lblBahaForoshKarmozdSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshKarmozdSum.Name = "_o_lblBahaForoshKarmozdSum";
            this._o_lblBahaForoshKarmozdSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshKarmozdSum.Size = new System.Drawing.Size(456, 77);
            this._o_lblBahaForoshKarmozdSum.TabIndex = 87;
            this._o_lblBahaForoshKarmozdSum.Text = "0";
            this._o_lblBahaForoshKarmozdSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaForoshKarmozdTitle
            // 
            this._o_lblBahaForoshKarmozdTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaForoshKarmozdTitle.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshKarmozdTitle.Location = new System.Drawing.Point(987, 1031);
            this._o_lblBahaForoshKarmozdTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshKarmozdTitle.Name = "_o_lblBahaForoshKarmozdTitle";
            this._o_lblBahaForoshKarmozdTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshKarmozdTitle.Size = new System.Drawing.Size(386, 77);
            this._o_lblBahaForoshKarmozdTitle.TabIndex = 86;
            this._o_lblBahaForoshKarmozdTitle.Text = "بهای تمام شده کالاهای فروش رفته (اجرت ) ";
            this._o_lblBahaForoshKarmozdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblBahaForoshDarsadSum
            // 
            this._o_lblBahaForoshDarsadSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaForoshDarsadSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshDarsadSum.Location = new System.Drawing.Point(513, 940);
            this._o_lblBahaForoshDarsadSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshDarsadSum.Name = "_o_lblBahaForoshDarsadSum";
            this._o_lblBahaForoshDarsadSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshDarsadSum.Size = new System.Drawing.Size(458, 77);
            this._o_lblBahaForoshDarsadSum.TabIndex = 85;
            this._o_lblBahaForoshDarsadSum.Text = "0";
            this._o_lblBahaForoshDarsadSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaForoshDarsadTitle
            // 
            this._o_lblBahaForoshDarsadTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaForoshDarsadTitle.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaForoshDarsadTitle.Location = new System.Drawing.Point(987, 940);
            this._o_lblBahaForoshDarsadTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaForoshDarsadTitle.Name = "_o_lblBahaForoshDarsadTitle";
            this._o_lblBahaForoshDarsadTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaForoshDarsadTitle.Size = new System.Drawing.Size(386, 77);
            this._o_lblBahaForoshDarsadTitle.TabIndex = 84;
            this._o_lblBahaForoshDarsadTitle.Text = "بهای تمام شده کالای فروش رفته (طلا + درصد )";
            this._o_lblBahaForoshDarsadTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblBahaMojodKarmozdSum
            // 
            this._o_lblBahaMojodKarmozdSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaMojodKarmozdSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaMojodKarmozdSum.Location = new System.Drawing.Point(1398, 1032);
            this._o_lblBahaMojodKarmozdSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaMojodKarmozdSum.Name = "_o_lblBahaMojodKarmozdSum";
            this._o_lblBahaMojodKarmozdSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaMojodKarmozdSum.Size = new System.Drawing.Size(363, 77);
            this._o_lblBahaMojodKarmozdSum.TabIndex = 83;
            this._o_lblBahaMojodKarmozdSum.Text = "0";
            this._o_lblBahaMojodKarmozdSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaMojodKarmozdTitle
            // 
            this._o_lblBahaMojodKarmozdTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaMojodKarmozdTitle.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaMojodKarmozdTitle.Location = new System.Drawing.Point(1770, 1031);
            this._o_lblBahaMojodKarmozdTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaMojodKarmozdTitle.Name = "_o_lblBahaMojodKarmozdTitle";
            this._o_lblBahaMojodKarmozdTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaMojodKarmozdTitle.Size = new System.Drawing.Size(156, 85);
            this._o_lblBahaMojodKarmozdTitle.TabIndex = 82;
            this._o_lblBahaMojodKarmozdTitle.Text = "بهای تمام شده کالاهای موجود (اجرت ) ";
            this._o_lblBahaMojodKarmozdTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_lblBahaMojodDarsadSum
            // 
            this._o_lblBahaMojodDarsadSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblBahaMojodDarsadSum.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaMojodDarsadSum.Location = new System.Drawing.Point(1398, 940);
            this._o_lblBahaMojodDarsadSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaMojodDarsadSum.Name = "_o_lblBahaMojodDarsadSum";
            this._o_lblBahaMojodDarsadSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaMojodDarsadSum.Size = new System.Drawing.Size(363, 77);
            this._o_lblBahaMojodDarsadSum.TabIndex = 81;
            this._o_lblBahaMojodDarsadSum.Text = "0";
            this._o_lblBahaMojodDarsadSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblBahaMojodDarsadTitle
            // 
            this._o_lblBahaMojodDarsadTitle.BackColor = System.Drawing.Color.Turquoise;
            this._o_lblBahaMojodDarsadTitle.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBahaMojodDarsadTitle.Location = new System.Drawing.Point(1770, 940);
            this._o_lblBahaMojodDarsadTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBahaMojodDarsadTitle.Name = "_o_lblBahaMojodDarsadTitle";
            this._o_lblBahaMojodDarsadTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBahaMojodDarsadTitle.Size = new System.Drawing.Size(153, 77);
            this._o_lblBahaMojodDarsadTitle.TabIndex = 80;
            this._o_lblBahaMojodDarsadTitle.Text = "بهای تمام شده کالای موجود(طلا+درصد)";
            this._o_lblBahaMojodDarsadTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_btnCtrlBarcode
            // 
            this._o_btnCtrlBarcode._a_P_isNextTab = true;
            this._o_btnCtrlBarcode.BackColor = System.Drawing.Color.DarkSalmon;
            this._o_btnCtrlBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCtrlBarcode.Location = new System.Drawing.Point(1702, 149);
            this._o_btnCtrlBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnCtrlBarcode.Name = "_o_btnCtrlBarcode";
            this._o_btnCtrlBarcode.Size = new System.Drawing.Size(104, 63);
            this._o_btnCtrlBarcode.TabIndex = 78;
            this._o_btnCtrlBarcode.Text = "کنترل";
            this._o_btnCtrlBarcode.UseVisualStyleBackColor = false;
            this._o_btnCtrlBarcode.Visible = false;
            this._o_btnCtrlBarcode.Click += new System.EventHandler(this._o_btnCtrlBarcode_Click);
            // 
            // _o_lblSumSoodDarsad
            // 
            this._o_lblSumSoodDarsad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSoodDarsad.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodDarsad.Location = new System.Drawing.Point(2, 674);
            this._o_lblSumSoodDarsad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSoodDarsad.Name = "_o_lblSumSoodDarsad";
            this._o_lblSumSoodDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodDarsad.Size = new System.Drawing.Size(363, 57);
            this._o_lblSumSoodDarsad.TabIndex = 76;
            this._o_lblSumSoodDarsad.Text = "0";
            // 
            // _o_lblSoodDarsad
            // 
            this._o_lblSoodDarsad.AutoSize = true;
            this._o_lblSoodDarsad.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodDarsad.Location = new System.Drawing.Point(369, 678);
            this._o_lblSoodDarsad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodDarsad.Name = "_o_lblSoodDarsad";
            this._o_lblSoodDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodDarsad.Size = new System.Drawing.Size(123, 45);
            this._o_lblSoodDarsad.TabIndex = 77;
            this._o_lblSoodDarsad.Text = "سود درصد :";
            // 
            // _o_lblJamFr
            // 
            this._o_lblJamFr.AutoSize = true;
            this._o_lblJamFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamFr.Location = new System.Drawing.Point(873, 874);
            this._o_lblJamFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamFr.Name = "_o_lblJamFr";
            this._o_lblJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamFr.Size = new System.Drawing.Size(162, 45);
            this._o_lblJamFr.TabIndex = 75;
            this._o_lblJamFr.Text = "جمع کل فروش :";
            // 
            // _o_lblJamKh
            // 
            this._o_lblJamKh.AutoSize = true;
            this._o_lblJamKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamKh.Location = new System.Drawing.Point(874, 809);
            this._o_lblJamKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamKh.Name = "_o_lblJamKh";
            this._o_lblJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamKh.Size = new System.Drawing.Size(125, 45);
            this._o_lblJamKh.TabIndex = 74;
            this._o_lblJamKh.Text = "جمع  خرید :";
            // 
            // _o_lblSumDarsadFrJam
            // 
            this._o_lblSumDarsadFrJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumDarsadFrJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadFrJam.Location = new System.Drawing.Point(1066, 737);
            this._o_lblSumDarsadFrJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDarsadFrJam.Name = "_o_lblSumDarsadFrJam";
            this._o_lblSumDarsadFrJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadFrJam.Size = new System.Drawing.Size(306, 57);
            this._o_lblSumDarsadFrJam.TabIndex = 73;
            this._o_lblSumDarsadFrJam.Text = "0";
            // 
            // _o_lblSumDarsadKhJam
            // 
            this._o_lblSumDarsadKhJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumDarsadKhJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadKhJam.Location = new System.Drawing.Point(1066, 672);
            this._o_lblSumDarsadKhJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDarsadKhJam.Name = "_o_lblSumDarsadKhJam";
            this._o_lblSumDarsadKhJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadKhJam.Size = new System.Drawing.Size(306, 57);
            this._o_lblSumDarsadKhJam.TabIndex = 71;
            this._o_lblSumDarsadKhJam.Text = "0";
            // 
            // _o_lblDarsadKhJam
            // 
            this._o_lblDarsadKhJam.AutoSize = true;
            this._o_lblDarsadKhJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKhJam.Location = new System.Drawing.Point(1376, 678);
            this._o_lblDarsadKhJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKhJam.Name = "_o_lblDarsadKhJam";
            this._o_lblDarsadKhJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKhJam.Size = new System.Drawing.Size(221, 45);
            this._o_lblDarsadKhJam.TabIndex = 70;
            this._o_lblDarsadKhJam.Text = "جمع بهای درصد خرید :";
            // 
            // _o_lblSoodJam
            // 
            this._o_lblSoodJam.AutoSize = true;
            this._o_lblSoodJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodJam.Location = new System.Drawing.Point(369, 874);
            this._o_lblSoodJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodJam.Name = "_o_lblSoodJam";
            this._o_lblSoodJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodJam.Size = new System.Drawing.Size(110, 45);
            this._o_lblSoodJam.TabIndex = 69;
            this._o_lblSoodJam.Text = "جمع سود :";
            // 
            // _o_lblSumFeeFr
            // 
            this._o_lblSumFeeFr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumFeeFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumFeeFr.Location = new System.Drawing.Point(513, 737);
            this._o_lblSumFeeFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumFeeFr.Name = "_o_lblSumFeeFr";
            this._o_lblSumFeeFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumFeeFr.Size = new System.Drawing.Size(357, 57);
            this._o_lblSumFeeFr.TabIndex = 67;
            this._o_lblSumFeeFr.Text = "0";
            // 
            // _o_lblFeeFr
            // 
            this._o_lblFeeFr.AutoSize = true;
            this._o_lblFeeFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeFr.Location = new System.Drawing.Point(874, 743);
            this._o_lblFeeFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFeeFr.Name = "_o_lblFeeFr";
            this._o_lblFeeFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeFr.Size = new System.Drawing.Size(180, 45);
            this._o_lblFeeFr.TabIndex = 66;
            this._o_lblFeeFr.Text = "جمع بهای  فروش :";
            // 
            // _o_lblSumFeeKh
            // 
            this._o_lblSumFeeKh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumFeeKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumFeeKh.Location = new System.Drawing.Point(513, 672);
            this._o_lblSumFeeKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumFeeKh.Name = "_o_lblSumFeeKh";
            this._o_lblSumFeeKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumFeeKh.Size = new System.Drawing.Size(356, 57);
            this._o_lblSumFeeKh.TabIndex = 65;
            this._o_lblSumFeeKh.Text = "0";
            // 
            // _o_lblFeeKh
            // 
            this._o_lblFeeKh.AutoSize = true;
            this._o_lblFeeKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeKh.Location = new System.Drawing.Point(873, 678);
            this._o_lblFeeKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFeeKh.Name = "_o_lblFeeKh";
            this._o_lblFeeKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeKh.Size = new System.Drawing.Size(165, 45);
            this._o_lblFeeKh.TabIndex = 64;
            this._o_lblFeeKh.Text = "جمع بهای خرید :";
            // 
            // _o_lblDarsadFr
            // 
            this._o_lblDarsadFr.AutoSize = true;
            this._o_lblDarsadFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadFr.Location = new System.Drawing.Point(1791, 868);
            this._o_lblDarsadFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadFr.Name = "_o_lblDarsadFr";
            this._o_lblDarsadFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadFr.Size = new System.Drawing.Size(137, 45);
            this._o_lblDarsadFr.TabIndex = 63;
            this._o_lblDarsadFr.Text = "درصد خروج :";
            // 
            // _o_lblSumDarsadFr
            // 
            this._o_lblSumDarsadFr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumDarsadFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadFr.Location = new System.Drawing.Point(1602, 862);
            this._o_lblSumDarsadFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDarsadFr.Name = "_o_lblSumDarsadFr";
            this._o_lblSumDarsadFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadFr.Size = new System.Drawing.Size(165, 57);
            this._o_lblSumDarsadFr.TabIndex = 62;
            this._o_lblSumDarsadFr.Text = "0";
            // 
            // _o_lblSumKarmozdFr
            // 
            this._o_lblSumKarmozdFr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKarmozdFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKarmozdFr.Location = new System.Drawing.Point(1065, 868);
            this._o_lblSumKarmozdFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumKarmozdFr.Name = "_o_lblSumKarmozdFr";
            this._o_lblSumKarmozdFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKarmozdFr.Size = new System.Drawing.Size(308, 57);
            this._o_lblSumKarmozdFr.TabIndex = 61;
            this._o_lblSumKarmozdFr.Text = "0";
            // 
            // _o_lblKarmozdFr
            // 
            this._o_lblKarmozdFr.AutoSize = true;
            this._o_lblKarmozdFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdFr.Location = new System.Drawing.Point(1376, 874);
            this._o_lblKarmozdFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdFr.Name = "_o_lblKarmozdFr";
            this._o_lblKarmozdFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdFr.Size = new System.Drawing.Size(187, 45);
            this._o_lblKarmozdFr.TabIndex = 60;
            this._o_lblKarmozdFr.Text = "جمع اجرت فروش :";
            // 
            // _o_lblSumKarmozdKh
            // 
            this._o_lblSumKarmozdKh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKarmozdKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKarmozdKh.Location = new System.Drawing.Point(1065, 803);
            this._o_lblSumKarmozdKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumKarmozdKh.Name = "_o_lblSumKarmozdKh";
            this._o_lblSumKarmozdKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKarmozdKh.Size = new System.Drawing.Size(308, 57);
            this._o_lblSumKarmozdKh.TabIndex = 59;
            this._o_lblSumKarmozdKh.Text = "0";
            // 
            // _o_lblDarsadKh
            // 
            this._o_lblDarsadKh.AutoSize = true;
            this._o_lblDarsadKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKh.Location = new System.Drawing.Point(1791, 803);
            this._o_lblDarsadKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKh.Name = "_o_lblDarsadKh";
            this._o_lblDarsadKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKh.Size = new System.Drawing.Size(127, 45);
            this._o_lblDarsadKh.TabIndex = 58;
            this._o_lblDarsadKh.Text = "درصد ورود :";
            // 
            // _o_lblGetBarcode
            // 
            this._o_lblGetBarcode.AutoSize = true;
            this._o_lblGetBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblGetBarcode.Location = new System.Drawing.Point(1545, 155);
            this._o_lblGetBarcode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblGetBarcode.Name = "_o_lblGetBarcode";
            this._o_lblGetBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblGetBarcode.Size = new System.Drawing.Size(165, 50);
            this._o_lblGetBarcode.TabIndex = 57;
            this._o_lblGetBarcode.Text = "جستجو بارکد :";
            // 
            // _o_GetBarcode
            // 
            this._o_GetBarcode._a_p_float = 0;
            this._o_GetBarcode._a_p_int = 0;
            this._o_GetBarcode._a_P_isDateMiladi = true;
            this._o_GetBarcode._a_P_isEnterNextTab = true;
            this._o_GetBarcode._a_P_isFullSelectText = false;
            this._o_GetBarcode._a_P_isNot0Digit = false;
            this._o_GetBarcode._a_P_isNullTxt = false;
            this._o_GetBarcode._a_P_isPassCtrl = false;
            this._o_GetBarcode._a_P_isTitleTxt = false;
            this._o_GetBarcode._a_p_lblvalue = false;
            this._o_GetBarcode._a_p_MaxLength = 10;
            this._o_GetBarcode._a_p_StateTxt = "بیحالت";
            this._o_GetBarcode._a_P_ValueTitleTxT = "";
            this._o_GetBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_GetBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GetBarcode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_GetBarcode.Location = new System.Drawing.Point(6, 152);
            this._o_GetBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GetBarcode.Mask = "CCCCCCCCCC";
            this._o_GetBarcode.Name = "_o_GetBarcode";
            this._o_GetBarcode.PromptChar = ' ';
            this._o_GetBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GetBarcode.Size = new System.Drawing.Size(1525, 57);
            this._o_GetBarcode.TabIndex = 56;
            this._o_GetBarcode.TextChanged += new System.EventHandler(this._o_GetBarcode_TextChanged);
            // 
            // _o_cmbTypeArz
            // 
            this._o_cmbTypeArz._a_P_isEnterNextTab = true;
            this._o_cmbTypeArz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeArz.FormattingEnabled = true;
            this._o_cmbTypeArz.Location = new System.Drawing.Point(1552, 8);
            this._o_cmbTypeArz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
            this._o_cmbTypeArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeArz.Size = new System.Drawing.Size(354, 58);
            this._o_cmbTypeArz.TabIndex = 0;
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(1647, 729);
            this._o_lblSumTedad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(138, 57);
            this._o_lblSumTedad.TabIndex = 55;
            this._o_lblSumTedad.Text = "0";
            // 
            // _o_lblSumJamKh
            // 
            this._o_lblSumJamKh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJamKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamKh.Location = new System.Drawing.Point(513, 803);
            this._o_lblSumJamKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJamKh.Name = "_o_lblSumJamKh";
            this._o_lblSumJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamKh.Size = new System.Drawing.Size(357, 57);
            this._o_lblSumJamKh.TabIndex = 53;
            this._o_lblSumJamKh.Text = "0";
            // 
            // _o_lblSumJamFr
            // 
            this._o_lblSumJamFr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJamFr.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamFr.Location = new System.Drawing.Point(513, 868);
            this._o_lblSumJamFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJamFr.Name = "_o_lblSumJamFr";
            this._o_lblSumJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamFr.Size = new System.Drawing.Size(356, 57);
            this._o_lblSumJamFr.TabIndex = 52;
            this._o_lblSumJamFr.Text = "0";
            this._o_lblSumJamFr.Click += new System.EventHandler(this._o_lblJamForosh_Click);
            // 
            // _o_lblKarmozdKh
            // 
            this._o_lblKarmozdKh.AutoSize = true;
            this._o_lblKarmozdKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdKh.Location = new System.Drawing.Point(1376, 809);
            this._o_lblKarmozdKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdKh.Name = "_o_lblKarmozdKh";
            this._o_lblKarmozdKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdKh.Size = new System.Drawing.Size(177, 45);
            this._o_lblKarmozdKh.TabIndex = 51;
            this._o_lblKarmozdKh.Text = "جمع اجرت خرید :";
            // 
            // _o_btnAddCode
            // 
            this._o_btnAddCode._a_P_isNextTab = true;
            this._o_btnAddCode.BackColor = System.Drawing.Color.White;
            this._o_btnAddCode.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCode.Location = new System.Drawing.Point(726, 6);
            this._o_btnAddCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddCode.Name = "_o_btnAddCode";
            this._o_btnAddCode.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddCode.TabIndex = 50;
            this._o_btnAddCode.UseVisualStyleBackColor = false;
            this._o_btnAddCode.Visible = false;
            this._o_btnAddCode.Click += new System.EventHandler(this._o_btnAddCode_Click);
            // 
            // _o_TxTCodeNo
            // 
            this._o_TxTCodeNo._a_p_float = 0;
            this._o_TxTCodeNo._a_p_int = 0;
            this._o_TxTCodeNo._a_P_isDateMiladi = true;
            this._o_TxTCodeNo._a_P_isEnterNextTab = true;
            this._o_TxTCodeNo._a_P_isFullSelectText = false;
            this._o_TxTCodeNo._a_P_isNot0Digit = false;
            this._o_TxTCodeNo._a_P_isNullTxt = false;
            this._o_TxTCodeNo._a_P_isPassCtrl = false;
            this._o_TxTCodeNo._a_P_isTitleTxt = false;
            this._o_TxTCodeNo._a_p_lblvalue = false;
            this._o_TxTCodeNo._a_p_MaxLength = 6;
            this._o_TxTCodeNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeNo._a_P_ValueTitleTxT = "";
            this._o_TxTCodeNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeNo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeNo.Location = new System.Drawing.Point(786, 8);
            this._o_TxTCodeNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeNo.Mask = "000000";
            this._o_TxTCodeNo.Name = "_o_TxTCodeNo";
            this._o_TxTCodeNo.PromptChar = ' ';
            this._o_TxTCodeNo.Size = new System.Drawing.Size(184, 57);
            this._o_TxTCodeNo.TabIndex = 2;
            this._o_TxTCodeNo.Text = "0";
            this._o_TxTCodeNo.Visible = false;
            this._o_TxTCodeNo.Leave += new System.EventHandler(this._o_TxTCodeNo_Leave);
            // 
            // _o_TxTOnvan
            // 
            this._o_TxTOnvan._a_p_float = 0;
            this._o_TxTOnvan._a_p_int = 0;
            this._o_TxTOnvan._a_P_isDateMiladi = true;
            this._o_TxTOnvan._a_P_isEnterNextTab = true;
            this._o_TxTOnvan._a_P_isFullSelectText = false;
            this._o_TxTOnvan._a_P_isNot0Digit = false;
            this._o_TxTOnvan._a_P_isNullTxt = false;
            this._o_TxTOnvan._a_P_isPassCtrl = false;
            this._o_TxTOnvan._a_P_isTitleTxt = false;
            this._o_TxTOnvan._a_p_lblvalue = false;
            this._o_TxTOnvan._a_p_MaxLength = 50;
            this._o_TxTOnvan._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvan._a_P_ValueTitleTxT = "";
            this._o_TxTOnvan.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvan.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvan.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvan.Location = new System.Drawing.Point(6, 5);
            this._o_TxTOnvan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.PromptChar = ' ';
            this._o_TxTOnvan.ReadOnly = true;
            this._o_TxTOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvan.Size = new System.Drawing.Size(586, 57);
            this._o_TxTOnvan.TabIndex = 47;
            this._o_TxTOnvan.Visible = false;
            // 
            // _o_cmbTypeReport2
            // 
            this._o_cmbTypeReport2._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport2.FormattingEnabled = true;
            this._o_cmbTypeReport2.Items.AddRange(new object[] {
                "تاریخ ورود",
                "تاریخ خروج"});
            this._o_cmbTypeReport2.Location = new System.Drawing.Point(1678, 82);
            this._o_cmbTypeReport2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeReport2.Name = "_o_cmbTypeReport2";
            this._o_cmbTypeReport2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport2.Size = new System.Drawing.Size(228, 58);
            this._o_cmbTypeReport2.TabIndex = 3;
            // 
            // _o_cmbTypeReport1
            // 
            this._o_cmbTypeReport1._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport1.FormattingEnabled = true;
            this._o_cmbTypeReport1.Items.AddRange(new object[] {
            "همه موارد",
            "یک حساب",
            "یک کالا",
            "گروه کالا"});
            this._o_cmbTypeReport1.Location = new System.Drawing.Point(1050, 6);
            this._o_cmbTypeReport1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeReport1.Name = "_o_cmbTypeReport1";
            this._o_cmbTypeReport1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport1.Size = new System.Drawing.Size(481, 58);
            this._o_cmbTypeReport1.TabIndex = 1;
            this._o_cmbTypeReport1.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport1_SelectedIndexChanged);
            // 
            // _o_cmbTypeReport3
            // 
            this._o_cmbTypeReport3._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport3.FormattingEnabled = true;
            this._o_cmbTypeReport3.Items.AddRange(new object[] {
            "همه موارد",
            "موجود",
            "فروش رفته"});
            this._o_cmbTypeReport3.Location = new System.Drawing.Point(726, 81);
            this._o_cmbTypeReport3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeReport3.Name = "_o_cmbTypeReport3";
            this._o_cmbTypeReport3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport3.Size = new System.Drawing.Size(304, 58);
            this._o_cmbTypeReport3.TabIndex = 6;
            // 
            // _o_lblSumDarsadKh
            // 
            this._o_lblSumDarsadKh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumDarsadKh.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDarsadKh.Location = new System.Drawing.Point(1604, 797);
            this._o_lblSumDarsadKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDarsadKh.Name = "_o_lblSumDarsadKh";
            this._o_lblSumDarsadKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDarsadKh.Size = new System.Drawing.Size(165, 57);
            this._o_lblSumDarsadKh.TabIndex = 38;
            this._o_lblSumDarsadKh.Text = "0";
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblVazn.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn.Location = new System.Drawing.Point(1648, 668);
            this._o_lblVazn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn.Size = new System.Drawing.Size(136, 57);
            this._o_lblVazn.TabIndex = 37;
            this._o_lblVazn.Text = "0";
            // 
            // _o_lblSumSoodKarmozd
            // 
            this._o_lblSumSoodKarmozd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSoodKarmozd.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodKarmozd.Location = new System.Drawing.Point(2, 738);
            this._o_lblSumSoodKarmozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSoodKarmozd.Name = "_o_lblSumSoodKarmozd";
            this._o_lblSumSoodKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodKarmozd.Size = new System.Drawing.Size(363, 57);
            this._o_lblSumSoodKarmozd.TabIndex = 36;
            this._o_lblSumSoodKarmozd.Text = "0";
            // 
            // _o_lblSumSoodFee
            // 
            this._o_lblSumSoodFee.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSoodFee.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodFee.Location = new System.Drawing.Point(2, 802);
            this._o_lblSumSoodFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSoodFee.Name = "_o_lblSumSoodFee";
            this._o_lblSumSoodFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodFee.Size = new System.Drawing.Size(363, 57);
            this._o_lblSumSoodFee.TabIndex = 35;
            this._o_lblSumSoodFee.Text = "0";
            // 
            // _o_lblSumSoodJam
            // 
            this._o_lblSumSoodJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSoodJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSoodJam.Location = new System.Drawing.Point(2, 868);
            this._o_lblSumSoodJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSoodJam.Name = "_o_lblSumSoodJam";
            this._o_lblSumSoodJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSoodJam.Size = new System.Drawing.Size(363, 57);
            this._o_lblSumSoodJam.TabIndex = 34;
            this._o_lblSumSoodJam.Text = "0";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(88, 77);
            this._o_btnDisplay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(68, 69);
            this._o_btnDisplay.TabIndex = 7;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2._a_p_float = 0;
            this._o_TxTDate2._a_p_int = 0;
            this._o_TxTDate2._a_P_isDateMiladi = true;
            this._o_TxTDate2._a_P_isEnterNextTab = true;
            this._o_TxTDate2._a_P_isFullSelectText = false;
            this._o_TxTDate2._a_P_isNot0Digit = false;
            this._o_TxTDate2._a_P_isNullTxt = false;
            this._o_TxTDate2._a_P_isPassCtrl = false;
            this._o_TxTDate2._a_P_isTitleTxt = false;
            this._o_TxTDate2._a_p_lblvalue = false;
            this._o_TxTDate2._a_p_MaxLength = 10;
            this._o_TxTDate2._a_p_StateTxt = "تاریخ";
            this._o_TxTDate2._a_P_ValueTitleTxT = "";
            this._o_TxTDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new System.Drawing.Point(1050, 82);
            this._o_TxTDate2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new System.Drawing.Size(205, 57);
            this._o_TxTDate2.TabIndex = 5;
            this._o_TxTDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate2_KeyDown);
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1._a_p_float = 0;
            this._o_TxTDate1._a_p_int = 0;
            this._o_TxTDate1._a_P_isDateMiladi = true;
            this._o_TxTDate1._a_P_isEnterNextTab = true;
            this._o_TxTDate1._a_P_isFullSelectText = false;
            this._o_TxTDate1._a_P_isNot0Digit = false;
            this._o_TxTDate1._a_P_isNullTxt = false;
            this._o_TxTDate1._a_P_isPassCtrl = false;
            this._o_TxTDate1._a_P_isTitleTxt = false;
            this._o_TxTDate1._a_p_lblvalue = false;
            this._o_TxTDate1._a_p_MaxLength = 10;
            this._o_TxTDate1._a_p_StateTxt = "تاریخ";
            this._o_TxTDate1._a_P_ValueTitleTxT = "";
            this._o_TxTDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new System.Drawing.Point(1326, 80);
            this._o_TxTDate1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(205, 57);
            this._o_TxTDate1.TabIndex = 4;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate1_KeyDown);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrn.Location = new System.Drawing.Point(6, 77);
            this._o_BtnPrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(68, 69);
            this._o_BtnPrn.TabIndex = 20;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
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
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 90;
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
            this.darsad_barcode,
            this.darsad_forosh,
            this.darsad_khroj,
            this.karmozd_khroj,
            this.type_arz_fr,
            this.serial_code,
            this.taraf,
            this.RFID,
            this.sharh1,
            this.sharh2,
            this.fee_arz_fr,
            this.karmozd_arz_fr});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 263);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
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
            this._o_grid.Size = new System.Drawing.Size(1924, 405);
            this._o_grid.TabIndex = 8;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.Click += new System.EventHandler(this._o_grid_Click);
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "کد جواهر";
            this.jew_code.MaxInputLength = 10;
            this.jew_code.Name = "jew_code";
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
            this.sharh_kala.Width = 150;
            // 
            // Tedad
            // 
            this.Tedad.DataPropertyName = "tedad";
            this.Tedad.HeaderText = "تعداد";
            this.Tedad.MaxInputLength = 30;
            this.Tedad.Name = "Tedad";
            this.Tedad.Width = 50;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 16;
            this.vazn.Name = "vazn";
            this.vazn.Width = 80;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Width = 80;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            this.vazn750.HeaderText = "وزن0";
            this.vazn750.MaxInputLength = 16;
            this.vazn750.Name = "vazn750";
            this.vazn750.Width = 80;
            // 
            // code_sang
            // 
            this.code_sang.DataPropertyName = "code_sang";
            this.code_sang.HeaderText = "کد سنگ";
            this.code_sang.Name = "code_sang";
            this.code_sang.Visible = false;
            // 
            // vaziat
            // 
            this.vaziat.DataPropertyName = "vaziat";
            this.vaziat.HeaderText = "وضعیت";
            this.vaziat.MaxInputLength = 9;
            this.vaziat.Name = "vaziat";
            this.vaziat.Width = 120;
            // 
            // sho_sanad1
            // 
            this.sho_sanad1.DataPropertyName = "sho_sanad1";
            this.sho_sanad1.HeaderText = "سند ورود";
            this.sho_sanad1.Name = "sho_sanad1";
            // 
            // madrak_sanad1
            // 
            this.madrak_sanad1.DataPropertyName = "madrak_sanad1";
            this.madrak_sanad1.HeaderText = "مدرک ورود";
            this.madrak_sanad1.Name = "madrak_sanad1";
            this.madrak_sanad1.Width = 80;
            // 
            // date_sanad1
            // 
            this.date_sanad1.DataPropertyName = "date_sanad1";
            this.date_sanad1.HeaderText = "تاریخ ورود";
            this.date_sanad1.Name = "date_sanad1";
            // 
            // kol_no1
            // 
            this.kol_no1.DataPropertyName = "kol_no1";
            this.kol_no1.HeaderText = "کد حساب ورود";
            this.kol_no1.Name = "kol_no1";
            // 
            // kol_onv1
            // 
            this.kol_onv1.DataPropertyName = "kol_onv1";
            this.kol_onv1.HeaderText = "عنوان حساب ورود";
            this.kol_onv1.Name = "kol_onv1";
            this.kol_onv1.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد ورود";
            this.darsad.Name = "darsad";
            this.darsad.Width = 70;
            // 
            // karmozd1
            // 
            this.karmozd1.DataPropertyName = "karmozd1";
            this.karmozd1.HeaderText = "کارمزد  ورود";
            this.karmozd1.Name = "karmozd1";
            this.karmozd1.Width = 120;
            // 
            // fee1
            // 
            this.fee1.DataPropertyName = "fee1";
            this.fee1.HeaderText = "نرخ ورود";
            this.fee1.Name = "fee1";
            this.fee1.Width = 120;
            // 
            // jam1
            // 
            this.jam1.DataPropertyName = "jam1";
            this.jam1.HeaderText = "جمع ورود";
            this.jam1.Name = "jam1";
            this.jam1.Width = 120;
            // 
            // sho_sanad2
            // 
            this.sho_sanad2.DataPropertyName = "sho_sanad2";
            this.sho_sanad2.HeaderText = "سند خروج";
            this.sho_sanad2.Name = "sho_sanad2";
            // 
            // madrak_sanad2
            // 
            this.madrak_sanad2.DataPropertyName = "madrak_sanad2";
            this.madrak_sanad2.HeaderText = "مدرک خروج";
            this.madrak_sanad2.Name = "madrak_sanad2";
            this.madrak_sanad2.Width = 80;
            // 
            // date_sanad2
            // 
            this.date_sanad2.DataPropertyName = "date_sanad2";
            this.date_sanad2.HeaderText = "تاریخ سند خروج";
            this.date_sanad2.Name = "date_sanad2";
            // 
            // kol_no2
            // 
            this.kol_no2.DataPropertyName = "kol_no2";
            this.kol_no2.HeaderText = "کد حساب خروج";
            this.kol_no2.Name = "kol_no2";
            // 
            // kol_onv2
            // 
            this.kol_onv2.DataPropertyName = "kol_onv2";
            this.kol_onv2.HeaderText = "عنوان حساب خروج";
            this.kol_onv2.Name = "kol_onv2";
            this.kol_onv2.Width = 120;
            // 
            // karmozd2
            // 
            this.karmozd2.DataPropertyName = "karmozd2";
            this.karmozd2.HeaderText = "کارمزد خروج";
            this.karmozd2.Name = "karmozd2";
            // 
            // darsad2
            // 
            this.darsad2.DataPropertyName = "darsad2";
            this.darsad2.HeaderText = "درصد خروج";
            this.darsad2.Name = "darsad2";
            this.darsad2.Width = 70;
            // 
            // fee2
            // 
            this.fee2.DataPropertyName = "fee2";
            this.fee2.HeaderText = "نرخ خروج";
            this.fee2.Name = "fee2";
            // 
            // jam2
            // 
            this.jam2.DataPropertyName = "jam2";
            this.jam2.HeaderText = "جمع خروج";
            this.jam2.Name = "jam2";
            this.jam2.Width = 120;
            // 
            // sood_karmozd
            // 
            this.sood_karmozd.DataPropertyName = "sood_karmozd";
            this.sood_karmozd.HeaderText = "سود کارمزد";
            this.sood_karmozd.Name = "sood_karmozd";
            this.sood_karmozd.Width = 120;
            // 
            // sood_fee
            // 
            this.sood_fee.DataPropertyName = "sood_fee";
            this.sood_fee.HeaderText = "سود نرخ";
            this.sood_fee.Name = "sood_fee";
            this.sood_fee.Width = 120;
            // 
            // sood_jam
            // 
            this.sood_jam.DataPropertyName = "sood_jam";
            this.sood_jam.HeaderText = "جمع سود";
            this.sood_jam.Name = "sood_jam";
            this.sood_jam.Width = 120;
            // 
            // marjoei
            // 
            this.marjoei.DataPropertyName = "marjoei";
            this.marjoei.HeaderText = "م";
            this.marjoei.Name = "marjoei";
            this.marjoei.Width = 30;
            // 
            // darsad_barcode
            // 
            this.darsad_barcode.DataPropertyName = "darsad_barcode";
            this.darsad_barcode.HeaderText = "درصد بارکد";
            this.darsad_barcode.Name = "darsad_barcode";
            // 
            // darsad_forosh
            // 
            this.darsad_forosh.DataPropertyName = "darsad_forosh";
            this.darsad_forosh.HeaderText = "درصد فروش";
            this.darsad_forosh.Name = "darsad_forosh";
            // 
            // darsad_khroj
            // 
            this.darsad_khroj.DataPropertyName = "darsad_khroj";
            this.darsad_khroj.HeaderText = "درصد 2خروج";
            this.darsad_khroj.Name = "darsad_khroj";
            // 
            // karmozd_khroj
            // 
            this.karmozd_khroj.DataPropertyName = "karmozd_khroj";
            this.karmozd_khroj.HeaderText = "کارمزد 2خروج";
            this.karmozd_khroj.Name = "karmozd_khroj";
            // 
            // type_arz_fr
            // 
            this.type_arz_fr.DataPropertyName = "type_arz_fr";
            this.type_arz_fr.HeaderText = "ارز خروج";
            this.type_arz_fr.Name = "type_arz_fr";
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "سریال کد";
            this.serial_code.Name = "serial_code";
            // 
            // taraf
            // 
            this.taraf.DataPropertyName = "taraf";
            this.taraf.HeaderText = "خزانه";
            this.taraf.Name = "taraf";
            // 
            // RFID
            // 
            this.RFID.DataPropertyName = "TID_RF_ID";
            this.RFID.HeaderText = "RFID";
            this.RFID.Name = "RFID";
            this.RFID.Width = 300;
            // 
            // sharh1
            // 
            this.sharh1.DataPropertyName = "sharh1";
            this.sharh1.HeaderText = "شرح خرید";
            this.sharh1.Name = "sharh1";
            this.sharh1.Width = 300;
            // 
            // sharh2
            // 
            this.sharh2.DataPropertyName = "sharh2";
            this.sharh2.HeaderText = "شرح فروش";
            this.sharh2.Name = "sharh2";
            this.sharh2.Width = 300;
            // 
            // fee_arz_fr
            // 
            this.fee_arz_fr.DataPropertyName = "fee_arz_fr";
            this.fee_arz_fr.HeaderText = "نرخ فروش ارز";
            this.fee_arz_fr.Name = "fee_arz_fr";
            // 
            // karmozd_arz_fr
            // 
            this.karmozd_arz_fr.DataPropertyName = "karmozd_arz_fr";
            this.karmozd_arz_fr.HeaderText = "کارمزد فروش ارزی";
            this.karmozd_arz_fr.Name = "karmozd_arz_fr";
            // 
            // _o_lblVaznKol
            // 
            this._o_lblVaznKol.AutoSize = true;
            this._o_lblVaznKol.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznKol.Location = new System.Drawing.Point(1791, 672);
            this._o_lblVaznKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblVaznKol.Name = "_o_lblVaznKol";
            this._o_lblVaznKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVaznKol.Size = new System.Drawing.Size(98, 45);
            this._o_lblVaznKol.TabIndex = 39;
            this._o_lblVaznKol.Text = "وزن کل :";
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.AutoSize = true;
            this._o_lblDate2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(1263, 85);
            this._o_lblDate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(55, 50);
            this._o_lblDate2.TabIndex = 25;
            this._o_lblDate2.Text = "تا  :";
            this._o_lblDate2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(1560, 83);
            this._o_lblDate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(110, 50);
            this._o_lblDate1.TabIndex = 23;
            this._o_lblDate1.Text = "از تاریخ :";
            // 
            // _o_LblCodeNo
            // 
            this._o_LblCodeNo.AutoSize = true;
            this._o_LblCodeNo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeNo.Location = new System.Drawing.Point(972, 12);
            this._o_LblCodeNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblCodeNo.Name = "_o_LblCodeNo";
            this._o_LblCodeNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeNo.Size = new System.Drawing.Size(67, 50);
            this._o_LblCodeNo.TabIndex = 49;
            this._o_LblCodeNo.Text = "کد  :";
            this._o_LblCodeNo.Visible = false;
            // 
            // _o_lblSoodKarmozd
            // 
            this._o_lblSoodKarmozd.AutoSize = true;
            this._o_lblSoodKarmozd.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodKarmozd.Location = new System.Drawing.Point(369, 742);
            this._o_lblSoodKarmozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodKarmozd.Name = "_o_lblSoodKarmozd";
            this._o_lblSoodKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodKarmozd.Size = new System.Drawing.Size(133, 45);
            this._o_lblSoodKarmozd.TabIndex = 40;
            this._o_lblSoodKarmozd.Text = "سود کارمزد :";
            // 
            // _o_LblTedad
            // 
            this._o_LblTedad.AutoSize = true;
            this._o_LblTedad.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedad.Location = new System.Drawing.Point(1796, 734);
            this._o_LblTedad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblTedad.Name = "_o_LblTedad";
            this._o_LblTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedad.Size = new System.Drawing.Size(115, 45);
            this._o_LblTedad.TabIndex = 54;
            this._o_LblTedad.Text = " تعداد کل :";
            // 
            // _o_lblDarsadFrJam
            // 
            this._o_lblDarsadFrJam.AutoSize = true;
            this._o_lblDarsadFrJam.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadFrJam.Location = new System.Drawing.Point(1376, 740);
            this._o_lblDarsadFrJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadFrJam.Name = "_o_lblDarsadFrJam";
            this._o_lblDarsadFrJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadFrJam.Size = new System.Drawing.Size(231, 45);
            this._o_lblDarsadFrJam.TabIndex = 72;
            this._o_lblDarsadFrJam.Text = "جمع بهای درصد فروش :";
            // 
            // _o_lblSoodFee
            // 
            this._o_lblSoodFee.AutoSize = true;
            this._o_lblSoodFee.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodFee.Location = new System.Drawing.Point(369, 809);
            this._o_lblSoodFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodFee.Name = "_o_lblSoodFee";
            this._o_lblSoodFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodFee.Size = new System.Drawing.Size(110, 45);
            this._o_lblSoodFee.TabIndex = 68;
            this._o_lblSoodFee.Text = "سود نرخ  :";
            // 
            // _o_lblBackBottem
            // 
            this._o_lblBackBottem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_lblBackBottem.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBackBottem.Location = new System.Drawing.Point(0, 929);
            this._o_lblBackBottem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBackBottem.Name = "_o_lblBackBottem";
            this._o_lblBackBottem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBackBottem.Size = new System.Drawing.Size(1934, 192);
            this._o_lblBackBottem.TabIndex = 90;
            this._o_lblBackBottem.Text = "0";
            // 
            // _o_lblOnvan
            // 
            this._o_lblOnvan.AutoSize = true;
            this._o_lblOnvan.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvan.Location = new System.Drawing.Point(591, 8);
            this._o_lblOnvan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvan.Size = new System.Drawing.Size(95, 50);
            this._o_lblOnvan.TabIndex = 48;
            this._o_lblOnvan.Text = "عنوان  :";
            this._o_lblOnvan.Visible = false;
            // 
            // _o_cmbSandogh
            // 
            this._o_cmbSandogh._a_P_isEnterNextTab = true;
            this._o_cmbSandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbSandogh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbSandogh.FormattingEnabled = true;
            this._o_cmbSandogh.Items.AddRange(new object[] {
            "همه صندوق ها"});
            this._o_cmbSandogh.Location = new System.Drawing.Point(432, 80);
            this._o_cmbSandogh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbSandogh.Name = "_o_cmbSandogh";
            this._o_cmbSandogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbSandogh.Size = new System.Drawing.Size(245, 58);
            this._o_cmbSandogh.TabIndex = 93;
            this._o_cmbSandogh.Visible = false;
            // 
            // _o_cmbUser
            // 
            this._o_cmbUser._a_P_isEnterNextTab = true;
            this._o_cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbUser.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbUser.FormattingEnabled = true;
            this._o_cmbUser.Items.AddRange(new object[] {
            "همه کاربران"});
            this._o_cmbUser.Location = new System.Drawing.Point(164, 79);
            this._o_cmbUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbUser.Name = "_o_cmbUser";
            this._o_cmbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbUser.Size = new System.Drawing.Size(245, 58);
            this._o_cmbUser.TabIndex = 94;
            this._o_cmbUser.Visible = false;
            // 
            // FrKardexJew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1926, 1123);
            this.Controls.Add(this._o_cmbUser);
            this.Controls.Add(this._o_cmbSandogh);
            this.Controls.Add(this._o_btnCtrlRFID);
            this.Controls.Add(this._o_lblBahaVaznForoshSum);
            this.Controls.Add(this._o_lblBahaVaznForoshTitle);
            this.Controls.Add(this._o_lblBahaForoshSoodSum);
            this.Controls.Add(this._o_lblBahaForoshSoodTitle);
            this.Controls.Add(this._o_lblBahaForoshKarmozdSum);
            this.Controls.Add(this._o_lblBahaForoshKarmozdTitle);
            this.Controls.Add(this._o_lblBahaForoshDarsadSum);
            this.Controls.Add(this._o_lblBahaForoshDarsadTitle);
            this.Controls.Add(this._o_lblBahaMojodKarmozdSum);
            this.Controls.Add(this._o_lblBahaMojodKarmozdTitle);
            this.Controls.Add(this._o_lblBahaMojodDarsadSum);
            this.Controls.Add(this._o_lblBahaMojodDarsadTitle);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this._o_btnCtrlBarcode);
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
            this.Controls.Add(this._o_lblGetBarcode);
            this.Controls.Add(this._o_GetBarcode);
            this.Controls.Add(this._o_cmbTypeArz);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblSumJamKh);
            this.Controls.Add(this._o_lblSumJamFr);
            this.Controls.Add(this._o_lblKarmozdKh);
            this.Controls.Add(this._o_btnAddCode);
            this.Controls.Add(this._o_TxTCodeNo);
            this.Controls.Add(this._o_TxTOnvan);
            this.Controls.Add(this._o_cmbTypeReport2);
            this.Controls.Add(this._o_cmbTypeReport1);
            this.Controls.Add(this._o_cmbTypeReport3);
            this.Controls.Add(this._o_lblSumDarsadKh);
            this.Controls.Add(this._o_lblVazn);
            this.Controls.Add(this._o_lblSumSoodKarmozd);
            this.Controls.Add(this._o_lblSumSoodFee);
            this.Controls.Add(this._o_lblSumSoodJam);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblVaznKol);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_LblCodeNo);
            this.Controls.Add(this._o_lblOnvan);
            this.Controls.Add(this._o_lblSoodKarmozd);
            this.Controls.Add(this._o_LblTedad);
            this.Controls.Add(this._o_lblDarsadFrJam);
            this.Controls.Add(this._o_lblSoodFee);
            this.Controls.Add(this._o_lblBackBottem);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrKardexJew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "موجودی بارکد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Shown += new System.EventHandler(this.FrKardexJew_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
