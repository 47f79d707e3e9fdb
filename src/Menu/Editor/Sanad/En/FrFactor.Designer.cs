using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Keep invoice-type items in the combo and grid column identical and in order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            this._o_lblRasChek = new _a_C_Lbl();
            this._o_lblMande = new _a_C_Lbl();
            this._o_TabMande = new _a_C_Tab();
            this.tabPage4 = new TabPage();
            this._o_lblForosh = new _a_C_Lbl();
            this._o_lblForoshSeke = new _a_C_Lbl();
            this.tabPage3 = new TabPage();
            this._o_lblSumVaznEnter = new _a_C_Lbl();
            this._o_lblSumVaznExit = new _a_C_Lbl();
            this._o_lblVaznEnter = new _a_C_Lbl();
            this._o_lblVaznExit = new _a_C_Lbl();
            this._o_lblSumVaznExit750 = new _a_C_Lbl();
            this._o_lblSumVaznEnter750 = new _a_C_Lbl();
            this.tabPage1 = new TabPage();
            this._o_lblMandeAlanArz = new _a_C_Lbl();
            this._o_lblMandeGhablArz = new _a_C_Lbl();
            this._o_lblAlanArz = new _a_C_Lbl();
            this._o_lblGhablArz = new _a_C_Lbl();
            this._o_lblTashkhisAlanArz = new _a_C_Lbl();
            this._o_lblTashkhisGhablArz = new _a_C_Lbl();
            this.tabPage2 = new TabPage();
            this._o_lblMandeAlanSeke = new _a_C_Lbl();
            this._o_lblMandeGhablSeke = new _a_C_Lbl();
            this._o_lblAlanSeke = new _a_C_Lbl();
            this._o_lblGhablSeke = new _a_C_Lbl();
            this._o_lblTashkhisAlanSeke = new _a_C_Lbl();
            this._o_lblTashkhisGhablSeke = new _a_C_Lbl();
            this._o_cmbTypeArz = new _a_C_Cmb();
            this._o_lblTypeArz = new _a_C_Lbl();
            this._o_lblSumRasChek = new _a_C_Lbl();
            this._o_LblTime = new _a_C_Lbl();
            this._o_lblSumRadif = new _a_C_Lbl();
            this._o_lblSumAvgAyar = new _a_C_Lbl();
            this._o_TxTDateSabt = new _a_C_TxT();
            this._o_lblKhKarmozd = new _a_C_Lbl();
            this._o_lblDarsadSymbol = new _a_C_Lbl();
            this._o_TxTPlastic = new _a_C_TxT();
            this._o_lblPlastic = new _a_C_Lbl();
            this._o_lblGhablTala = new _a_C_Lbl();
            this._o_lblMandeLbl = new _a_C_Lbl();
            this._o_lblMandeTedad = new _a_C_Lbl();
            this._o_BtnEditFact = new _a_C_Btn();
            this._o_BtnDelFact = new _a_C_Btn();
            this._o_BtnInsFact = new _a_C_Btn();
            this._o_TxTNerkh = new _a_C_TxT();
            this._o_btnAddTafzil = new _a_C_Btn();
            this._o_btnNxt = new _a_C_Btn();
            this._o_btnPre = new _a_C_Btn();
            this._o_btnSabt = new _a_C_Btn();
            this._o_lblMandeAlan = new _a_C_Lbl();
            this._o_lblMandeGhabl = new _a_C_Lbl();
            this._o_lblTashkhisAlanTala = new _a_C_Lbl();
            this._o_lblTashkhisGhablTala = new _a_C_Lbl();
            this._o_lblTashkhisAlanRial = new _a_C_Lbl();
            this._o_lblTashkhisGhablRial = new _a_C_Lbl();
            this._o_lblAlanRial = new _a_C_Lbl();
            this._o_lblAlanTala = new _a_C_Lbl();
            this._o_lblGhablRial = new _a_C_Lbl();
            this._o_lblSumVazn750 = new _a_C_Lbl();
            this._o_lblSumVazn = new _a_C_Lbl();
            this._o_LblTafNo = new _a_C_Lbl();
            this._o_TxTTafNo = new _a_C_TxT();
            this._o_TxTOnvTaf = new _a_C_TxT();
            this._o_cmbTypeSnd = new _a_C_Cmb();
            this._o_lblSharh = new _a_C_Lbl();
            this._o_TxTSharh = new _a_C_TxT();
            this._o_btnIns = new _a_C_Btn();
            this._o_BtnEdit = new _a_C_Btn();
            this._o_BtnDel = new _a_C_Btn();
            this._o_lblSumJam = new _a_C_Lbl();
            this._o_lblSumTedad = new _a_C_Lbl();
            this._o_lblDate = new _a_C_Lbl();
            this._o_TxTDate = new _a_C_TxT();
            this._o_lblShoSnd = new _a_C_Lbl();
            this._o_TxTSndNo = new _a_C_TxT();
            this._o_grid = new _a_C_EGrid();
            this._o_TxTMadrak = new _a_C_TxT();
            this._o_lblMad = new _a_C_Lbl();
            this._o_lblNerkh = new _a_C_Lbl();
            this._o_lblTypeSnd = new _a_C_Lbl();
            this._o_lblTaraf = new _a_C_Lbl();
            this._o_lblBackSanad = new _a_C_Lbl();
            this._o_lblKhDarsad = new _a_C_Lbl();
            this._o_lblRadif = new _a_C_Lbl();
            this._o_lblAvgAyar = new _a_C_Lbl();
            this._o_lblDateSabt = new _a_C_Lbl();
            this._o_lblTedadLbl = new _a_C_Lbl();
            this.code_kala = new DataGridViewTextBoxColumn();
            this.sharh = new DataGridViewTextBoxColumn();
            this.taraf = new DataGridViewTextBoxColumn();
            this.noe_factor = new DataGridViewComboBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.vazn = new DataGridViewTextBoxColumn();
            this.ayar = new DataGridViewTextBoxColumn();
            this.vazn750 = new DataGridViewTextBoxColumn();
            this.karmozd = new DataGridViewTextBoxColumn();
            this.fee = new DataGridViewTextBoxColumn();
            this.jam = new DataGridViewTextBoxColumn();
            this.darsad = new DataGridViewTextBoxColumn();
            this.karmozd_barcode = new DataGridViewTextBoxColumn();
            this.fee_barcode = new DataGridViewTextBoxColumn();
            this.Marjoei = new DataGridViewCheckBoxColumn();
            this.Sang = new DataGridViewTextBoxColumn();
            this.VaznKol = new DataGridViewTextBoxColumn();
            this.TalaRey = new DataGridViewTextBoxColumn();
            this.arz = new DataGridViewTextBoxColumn();
            this.TypeArz = new DataGridViewTextBoxColumn();
            this.date_havale = new DataGridViewTextBoxColumn();
            this.karat = new DataGridViewTextBoxColumn();
            this.Weight750_2 = new DataGridViewTextBoxColumn();
            this.serial_factor = new DataGridViewTextBoxColumn();
            this.serial_code = new DataGridViewTextBoxColumn();
            this.jew_code = new DataGridViewTextBoxColumn();
            this.RFID = new DataGridViewTextBoxColumn();
            this._o_TabMande.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblRasChek
            // 
            this._o_lblRasChek.Font = new Font("Tahoma", 11F);
            this._o_lblRasChek.Location = new Point(900, 671);
            this._o_lblRasChek.Name = "_o_lblRasChek";
            this._o_lblRasChek.RightToLeft = RightToLeft.Yes;
            this._o_lblRasChek.Size = new Size(39, 37);
            this._o_lblRasChek.TabIndex = 52;
            this._o_lblRasChek.Text = "AVG";
            // 
            // _o_lblMande
            // 
            this._o_lblMande.Font = new Font("Tahoma", 13F);
            this._o_lblMande.Location = new Point(371, 692);
            this._o_lblMande.Name = "_o_lblMande";
            this._o_lblMande.Size = new Size(128, 36);
            this._o_lblMande.TabIndex = 9;
            this._o_lblMande.Text = "----------------";
            // 
            // _o_TabMande
            // 
            this._o_TabMande.Controls.Add(this.tabPage4);
            this._o_TabMande.Controls.Add(this.tabPage3);
            this._o_TabMande.Controls.Add(this.tabPage1);
            this._o_TabMande.Controls.Add(this.tabPage2);
            this._o_TabMande.Font = new Font("Tahoma", 7F);
            this._o_TabMande.Location = new Point(861, 568);
            this._o_TabMande.Name = "_o_TabMande";
            this._o_TabMande.SelectedIndex = 0;
            this._o_TabMande.Size = new Size(200, 100);
            this._o_TabMande.TabIndex = 76;
            this._o_TabMande.Leave += new EventHandler(this._o_TabMande_Leave);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this._o_lblForosh);
            this.tabPage4.Controls.Add(this._o_lblForoshSeke);
            this.tabPage4.Location = new Point(4, 20);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(192, 76);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Remained Buy";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // _o_lblForosh
            // 
            this._o_lblForosh.BackColor = SystemColors.ActiveBorder;
            this._o_lblForosh.Font = new Font("Tahoma", 12F);
            this._o_lblForosh.Location = new Point(6, 3);
            this._o_lblForosh.Name = "_o_lblForosh";
            this._o_lblForosh.Size = new Size(180, 31);
            this._o_lblForosh.TabIndex = 55;
            this._o_lblForosh.Text = "0";
            // 
            // _o_lblForoshSeke
            // 
            this._o_lblForoshSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblForoshSeke.Font = new Font("Tahoma", 12F);
            this._o_lblForoshSeke.Location = new Point(6, 37);
            this._o_lblForoshSeke.Name = "_o_lblForoshSeke";
            this._o_lblForoshSeke.Size = new Size(180, 31);
            this._o_lblForoshSeke.TabIndex = 72;
            this._o_lblForoshSeke.Text = "0";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._o_lblSumVaznEnter);
            this.tabPage3.Controls.Add(this._o_lblSumVaznExit);
            this.tabPage3.Controls.Add(this._o_lblVaznEnter);
            this.tabPage3.Controls.Add(this._o_lblVaznExit);
            this.tabPage3.Controls.Add(this._o_lblSumVaznExit750);
            this.tabPage3.Controls.Add(this._o_lblSumVaznEnter750);
            this.tabPage3.Font = new Font("Tahoma", 8F);
            this.tabPage3.Location = new Point(4, 20);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(192, 76);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Entry/Departure";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // _o_lblSumVaznEnter
            // 
            this._o_lblSumVaznEnter.Font = new Font("Tahoma", 8F);
            this._o_lblSumVaznEnter.Location = new Point(84, 3);
            this._o_lblSumVaznEnter.Name = "_o_lblSumVaznEnter";
            this._o_lblSumVaznEnter.Size = new Size(82, 27);
            this._o_lblSumVaznEnter.TabIndex = 71;
            this._o_lblSumVaznEnter.Text = "----------------";
            // 
            // _o_lblSumVaznExit
            // 
            this._o_lblSumVaznExit.Font = new Font("Tahoma", 8F);
            this._o_lblSumVaznExit.Location = new Point(83, 36);
            this._o_lblSumVaznExit.Name = "_o_lblSumVaznExit";
            this._o_lblSumVaznExit.Size = new Size(82, 27);
            this._o_lblSumVaznExit.TabIndex = 70;
            this._o_lblSumVaznExit.Text = "----------------";
            // 
            // _o_lblVaznEnter
            // 
            this._o_lblVaznEnter.Font = new Font("Tahoma", 8F);
            this._o_lblVaznEnter.Location = new Point(162, 4);
            this._o_lblVaznEnter.Name = "_o_lblVaznEnter";
            this._o_lblVaznEnter.Size = new Size(32, 30);
            this._o_lblVaznEnter.TabIndex = 66;
            this._o_lblVaznEnter.Text = "ورود";
            // 
            // _o_lblVaznExit
            // 
            this._o_lblVaznExit.Font = new Font("Tahoma", 8F);
            this._o_lblVaznExit.Location = new Point(157, 39);
            this._o_lblVaznExit.Name = "_o_lblVaznExit";
            this._o_lblVaznExit.Size = new Size(37, 30);
            this._o_lblVaznExit.TabIndex = 67;
            this._o_lblVaznExit.Text = "خروج";
            // 
            // _o_lblSumVaznExit750
            // 
            this._o_lblSumVaznExit750.Font = new Font("Tahoma", 8F);
            this._o_lblSumVaznExit750.Location = new Point(2, 37);
            this._o_lblSumVaznExit750.Name = "_o_lblSumVaznExit750";
            this._o_lblSumVaznExit750.Size = new Size(80, 27);
            this._o_lblSumVaznExit750.TabIndex = 69;
            this._o_lblSumVaznExit750.Text = "----------------";
            // 
            // _o_lblSumVaznEnter750
            // 
            this._o_lblSumVaznEnter750.Font = new Font("Tahoma", 8F);
            this._o_lblSumVaznEnter750.Location = new Point(3, 3);
            this._o_lblSumVaznEnter750.Name = "_o_lblSumVaznEnter750";
            this._o_lblSumVaznEnter750.Size = new Size(85, 27);
            this._o_lblSumVaznEnter750.TabIndex = 68;
            this._o_lblSumVaznEnter750.Text = "----------------";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._o_lblMandeAlanArz);
            this.tabPage1.Controls.Add(this._o_lblMandeGhablArz);
            this.tabPage1.Controls.Add(this._o_lblAlanArz);
            this.tabPage1.Controls.Add(this._o_lblGhablArz);
            this.tabPage1.Controls.Add(this._o_lblTashkhisAlanArz);
            this.tabPage1.Controls.Add(this._o_lblTashkhisGhablArz);
            this.tabPage1.Location = new Point(4, 20);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(192, 76);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Remained Currency";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _o_lblMandeAlanArz
            // 
            this._o_lblMandeAlanArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeAlanArz.Font = new Font("Tahoma", 12F);
            this._o_lblMandeAlanArz.Location = new Point(153, 38);
            this._o_lblMandeAlanArz.Name = "_o_lblMandeAlanArz";
            this._o_lblMandeAlanArz.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeAlanArz.Size = new Size(38, 28);
            this._o_lblMandeAlanArz.TabIndex = 81;
            this._o_lblMandeAlanArz.Text = "الان";
            // 
            // _o_lblMandeGhablArz
            // 
            this._o_lblMandeGhablArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeGhablArz.Font = new Font("Tahoma", 12F);
            this._o_lblMandeGhablArz.Location = new Point(153, 4);
            this._o_lblMandeGhablArz.Name = "_o_lblMandeGhablArz";
            this._o_lblMandeGhablArz.RightToLeft = RightToLeft.Yes;
            this._o_lblMandeGhablArz.Size = new Size(38, 28);
            this._o_lblMandeGhablArz.TabIndex = 80;
            this._o_lblMandeGhablArz.Text = "قبل";
            // 
            // _o_lblAlanArz
            // 
            this._o_lblAlanArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblAlanArz.Font = new Font("Tahoma", 12F);
            this._o_lblAlanArz.Location = new Point(3, 37);
            this._o_lblAlanArz.Name = "_o_lblAlanArz";
            this._o_lblAlanArz.RightToLeft = RightToLeft.Yes;
            this._o_lblAlanArz.Size = new Size(110, 31);
            this._o_lblAlanArz.TabIndex = 79;
            this._o_lblAlanArz.Text = "0";
            // 
            // _o_lblGhablArz
            // 
            this._o_lblGhablArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblGhablArz.Font = new Font("Tahoma", 12F);
            this._o_lblGhablArz.Location = new Point(3, 3);
            this._o_lblGhablArz.Name = "_o_lblGhablArz";
            this._o_lblGhablArz.RightToLeft = RightToLeft.Yes;
            this._o_lblGhablArz.Size = new Size(109, 31);
            this._o_lblGhablArz.TabIndex = 77;
            this._o_lblGhablArz.Text = "0";
            // 
            // _o_lblTashkhisAlanArz
            // 
            this._o_lblTashkhisAlanArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisAlanArz.Font = new Font("Tahoma", 12F);
            this._o_lblTashkhisAlanArz.Location = new Point(114, 38);
            this._o_lblTashkhisAlanArz.Name = "_o_lblTashkhisAlanArz";
            this._o_lblTashkhisAlanArz.RightToLeft = RightToLeft.Yes;
            this._o_lblTashkhisAlanArz.Size = new Size(38, 28);
            this._o_lblTashkhisAlanArz.TabIndex = 78;
            this._o_lblTashkhisAlanArz.Text = "بد";
            // 
            // _o_lblTashkhisGhablArz
            // 
            this._o_lblTashkhisGhablArz.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisGhablArz.Font = new Font("Tahoma", 12F);
            this._o_lblTashkhisGhablArz.Location = new Point(114, 4);
            this._o_lblTashkhisGhablArz.Name = "_o_lblTashkhisGhablArz";
            this._o_lblTashkhisGhablArz.RightToLeft = RightToLeft.Yes;
            this._o_lblTashkhisGhablArz.Size = new Size(38, 28);
            this._o_lblTashkhisGhablArz.TabIndex = 77;
            this._o_lblTashkhisGhablArz.Text = "بد";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._o_lblMandeAlanSeke);
            this.tabPage2.Controls.Add(this._o_lblMandeGhablSeke);
            this.tabPage2.Controls.Add(this._o_lblAlanSeke);
            this.tabPage2.Controls.Add(this._o_lblGhablSeke);
            this.tabPage2.Controls.Add(this._o_lblTashkhisAlanSeke);
            this.tabPage2.Controls.Add(this._o_lblTashkhisGhablSeke);
            this.tabPage2.Location = new Point(4, 20);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.RightToLeft = RightToLeft.No;
            this.tabPage2.Size = new Size(192, 76);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Remained Coins";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new EventHandler(this.tabPage2_Click);
            // 
            // _o_lblMandeAlanSeke
            // 
            this._o_lblMandeAlanSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeAlanSeke.Font = new Font("Tahoma", 12F);
            this._o_lblMandeAlanSeke.Location = new Point(151, 38);
            this._o_lblMandeAlanSeke.Name = "_o_lblMandeAlanSeke";
            this._o_lblMandeAlanSeke.RightToLeft = RightToLeft.No;
            this._o_lblMandeAlanSeke.Size = new Size(38, 28);
            this._o_lblMandeAlanSeke.TabIndex = 85;
            this._o_lblMandeAlanSeke.Text = "الان";
            // 
            // _o_lblMandeGhablSeke
            // 
            this._o_lblMandeGhablSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeGhablSeke.Font = new Font("Tahoma", 12F);
            this._o_lblMandeGhablSeke.Location = new Point(149, 4);
            this._o_lblMandeGhablSeke.Name = "_o_lblMandeGhablSeke";
            this._o_lblMandeGhablSeke.RightToLeft = RightToLeft.No;
            this._o_lblMandeGhablSeke.Size = new Size(38, 28);
            this._o_lblMandeGhablSeke.TabIndex = 84;
            this._o_lblMandeGhablSeke.Text = "قبل";
            // 
            // _o_lblAlanSeke
            // 
            this._o_lblAlanSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblAlanSeke.Font = new Font("Tahoma", 12F);
            this._o_lblAlanSeke.Location = new Point(8, 37);
            this._o_lblAlanSeke.Name = "_o_lblAlanSeke";
            this._o_lblAlanSeke.RightToLeft = RightToLeft.No;
            this._o_lblAlanSeke.Size = new Size(100, 31);
            this._o_lblAlanSeke.TabIndex = 83;
            this._o_lblAlanSeke.Text = "0";
            // 
            // _o_lblGhablSeke
            // 
            this._o_lblGhablSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblGhablSeke.Font = new Font("Tahoma", 12F);
            this._o_lblGhablSeke.Location = new Point(8, 2);
            this._o_lblGhablSeke.Name = "_o_lblGhablSeke";
            this._o_lblGhablSeke.RightToLeft = RightToLeft.No;
            this._o_lblGhablSeke.Size = new Size(100, 31);
            this._o_lblGhablSeke.TabIndex = 81;
            this._o_lblGhablSeke.Text = "0";
            this._o_lblGhablSeke.Click += new EventHandler(this._o_lblGhablSeke_Click);
            // 
            // _o_lblTashkhisAlanSeke
            // 
            this._o_lblTashkhisAlanSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisAlanSeke.Font = new Font("Tahoma", 12F);
            this._o_lblTashkhisAlanSeke.Location = new Point(109, 38);
            this._o_lblTashkhisAlanSeke.Name = "_o_lblTashkhisAlanSeke";
            this._o_lblTashkhisAlanSeke.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisAlanSeke.Size = new Size(38, 28);
            this._o_lblTashkhisAlanSeke.TabIndex = 82;
            this._o_lblTashkhisAlanSeke.Text = "بد";
            // 
            // _o_lblTashkhisGhablSeke
            // 
            this._o_lblTashkhisGhablSeke.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisGhablSeke.Font = new Font("Tahoma", 12F);
            this._o_lblTashkhisGhablSeke.Location = new Point(109, 3);
            this._o_lblTashkhisGhablSeke.Name = "_o_lblTashkhisGhablSeke";
            this._o_lblTashkhisGhablSeke.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisGhablSeke.Size = new Size(38, 28);
            this._o_lblTashkhisGhablSeke.TabIndex = 80;
            this._o_lblTashkhisGhablSeke.Text = "بد";
            this._o_lblTashkhisGhablSeke.Click += new EventHandler(this._o_lblTashkhisGhablSeke_Click);
            // 
            // _o_cmbTypeArz
            // 
            this._o_cmbTypeArz._a_P_isEnterNextTab = true;
            this._o_cmbTypeArz.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeArz.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_cmbTypeArz.FormattingEnabled = true;
            this._o_cmbTypeArz.Items.AddRange(new object[] { "ریال" });
            this._o_cmbTypeArz.Location = new Point(999, 62);
            this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
            this._o_cmbTypeArz.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeArz.Size = new Size(336, 29);
            this._o_cmbTypeArz.TabIndex = 4;
            this._o_cmbTypeArz.KeyDown += new KeyEventHandler(this._o_cmbTypeArz_KeyDown);
            // 
            // _o_lblTypeArz
            // 
            this._o_lblTypeArz.AutoSize = true;
            this._o_lblTypeArz.BackColor = Color.Transparent;
            this._o_lblTypeArz.Font = new Font("Tahoma", 13F);
            this._o_lblTypeArz.Location = new Point(916, 64);
            this._o_lblTypeArz.Name = "_o_lblTypeArz";
            this._o_lblTypeArz.Size = new Size(79, 22);
            this._o_lblTypeArz.TabIndex = 75;
            this._o_lblTypeArz.Text = "Currency";
            // 
            // _o_lblSumRasChek
            // 
            this._o_lblSumRasChek.Font = new Font("Tahoma", 10F);
            this._o_lblSumRasChek.Location = new Point(945, 667);
            this._o_lblSumRasChek.Name = "_o_lblSumRasChek";
            this._o_lblSumRasChek.RightToLeft = RightToLeft.Yes;
            this._o_lblSumRasChek.Size = new Size(115, 33);
            this._o_lblSumRasChek.TabIndex = 51;
            this._o_lblSumRasChek.Text = "----------------";
            // 
            // _o_LblTime
            // 
            this._o_LblTime.Font = new Font("Tahoma", 11F);
            this._o_LblTime.Location = new Point(233, 678);
            this._o_LblTime.Name = "_o_LblTime";
            this._o_LblTime.Size = new Size(59, 37);
            this._o_LblTime.TabIndex = 73;
            this._o_LblTime.Text = "--------";
            this._o_LblTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumRadif
            // 
            this._o_lblSumRadif.Font = new Font("Tahoma", 12F);
            this._o_lblSumRadif.Location = new Point(1267, 666);
            this._o_lblSumRadif.Name = "_o_lblSumRadif";
            this._o_lblSumRadif.RightToLeft = RightToLeft.No;
            this._o_lblSumRadif.Size = new Size(77, 27);
            this._o_lblSumRadif.TabIndex = 64;
            this._o_lblSumRadif.Text = "--";
            this._o_lblSumRadif.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumAvgAyar
            // 
            this._o_lblSumAvgAyar.Font = new Font("Symbol", 8.25F);
            this._o_lblSumAvgAyar.Location = new Point(315, 618);
            this._o_lblSumAvgAyar.Name = "_o_lblSumAvgAyar";
            this._o_lblSumAvgAyar.Size = new Size(82, 38);
            this._o_lblSumAvgAyar.TabIndex = 53;
            this._o_lblSumAvgAyar.Text = "-----------";
            this._o_lblSumAvgAyar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTDateSabt
            // 
            this._o_TxTDateSabt._a_p_float = 0;
            this._o_TxTDateSabt._a_p_int = 0;
            this._o_TxTDateSabt._a_P_isDateMiladi = false;
            this._o_TxTDateSabt._a_P_isEnterNextTab = false;
            this._o_TxTDateSabt._a_P_isFullSelectText = false;
            this._o_TxTDateSabt._a_P_isNot0Digit = false;
            this._o_TxTDateSabt._a_P_isNullTxt = false;
            this._o_TxTDateSabt._a_P_isPassCtrl = false;
            this._o_TxTDateSabt._a_P_isTitleTxt = false;
            this._o_TxTDateSabt._a_p_lblvalue = false;
            this._o_TxTDateSabt._a_p_MaxLength = 10;
            this._o_TxTDateSabt._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSabt._a_P_ValueTitleTxT = "";
            this._o_TxTDateSabt.BackColor = SystemColors.Window;
            this._o_TxTDateSabt.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTDateSabt.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateSabt.Location = new Point(535, 100);
            this._o_TxTDateSabt.Mask = "0000/00/00";
            this._o_TxTDateSabt.Name = "_o_TxTDateSabt";
            this._o_TxTDateSabt.PromptChar = ' ';
            this._o_TxTDateSabt.Size = new Size(290, 28);
            this._o_TxTDateSabt.TabIndex = 6;
            this._o_TxTDateSabt.KeyDown += new KeyEventHandler(this._o_TxTDate_KeyDown);
            this._o_TxTDateSabt.Leave += new EventHandler(this._o_TxTDateSabt_Leave);
            // 
            // _o_lblKhKarmozd
            // 
            this._o_lblKhKarmozd.Font = new Font("Tahoma", 12F);
            this._o_lblKhKarmozd.Location = new Point(1027, 666);
            this._o_lblKhKarmozd.Name = "_o_lblKhKarmozd";
            this._o_lblKhKarmozd.RightToLeft = RightToLeft.No;
            this._o_lblKhKarmozd.Size = new Size(100, 29);
            this._o_lblKhKarmozd.TabIndex = 61;
            this._o_lblKhKarmozd.Text = "---------";
            this._o_lblKhKarmozd.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _o_lblDarsadSymbol
            // 
            this._o_lblDarsadSymbol.Font = new Font("Tahoma", 12F);
            this._o_lblDarsadSymbol.Location = new Point(1133, 666);
            this._o_lblDarsadSymbol.Name = "_o_lblDarsadSymbol";
            this._o_lblDarsadSymbol.RightToLeft = RightToLeft.No;
            this._o_lblDarsadSymbol.Size = new Size(25, 29);
            this._o_lblDarsadSymbol.TabIndex = 62;
            this._o_lblDarsadSymbol.Text = "%";
            this._o_lblDarsadSymbol.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_TxTPlastic
            // 
            this._o_TxTPlastic._a_p_float = 3;
            this._o_TxTPlastic._a_p_int = 5;
            this._o_TxTPlastic._a_P_isDateMiladi = false;
            this._o_TxTPlastic._a_P_isEnterNextTab = false;
            this._o_TxTPlastic._a_P_isFullSelectText = false;
            this._o_TxTPlastic._a_P_isNot0Digit = false;
            this._o_TxTPlastic._a_P_isNullTxt = false;
            this._o_TxTPlastic._a_P_isPassCtrl = false;
            this._o_TxTPlastic._a_P_isTitleTxt = false;
            this._o_TxTPlastic._a_p_lblvalue = false;
            this._o_TxTPlastic._a_p_MaxLength = 9;
            this._o_TxTPlastic._a_p_StateTxt = "عدداعشاری";
            this._o_TxTPlastic._a_P_ValueTitleTxT = "";
            this._o_TxTPlastic.BackColor = SystemColors.Window;
            this._o_TxTPlastic.Font = new Font("Tahoma", 13F);
            this._o_TxTPlastic.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTPlastic.Location = new Point(122, 680);
            this._o_TxTPlastic.Mask = "CCCCCCCCC";
            this._o_TxTPlastic.Name = "_o_TxTPlastic";
            this._o_TxTPlastic.PromptChar = ' ';
            this._o_TxTPlastic.Size = new Size(105, 28);
            this._o_TxTPlastic.TabIndex = 11;
            this._o_TxTPlastic.Text = "0";
            this._o_TxTPlastic.KeyDown += new KeyEventHandler(this._o_TxTPlastic_KeyDown);
            this._o_TxTPlastic.Leave += new EventHandler(this._o_TxTPlastic_Leave);
            // 
            // _o_lblPlastic
            // 
            this._o_lblPlastic.Font = new Font("Tahoma", 11F);
            this._o_lblPlastic.Location = new Point(8, 671);
            this._o_lblPlastic.Name = "_o_lblPlastic";
            this._o_lblPlastic.RightToLeft = RightToLeft.Yes;
            this._o_lblPlastic.Size = new Size(124, 45);
            this._o_lblPlastic.TabIndex = 59;
            this._o_lblPlastic.Text = "Weight Packing";
            this._o_lblPlastic.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_lblGhablTala
            // 
            this._o_lblGhablTala.BackColor = SystemColors.ActiveBorder;
            this._o_lblGhablTala.Font = new Font("Tahoma", 13F);
            this._o_lblGhablTala.Location = new Point(715, 622);
            this._o_lblGhablTala.Name = "_o_lblGhablTala";
            this._o_lblGhablTala.RightToLeft = RightToLeft.No;
            this._o_lblGhablTala.Size = new Size(142, 45);
            this._o_lblGhablTala.TabIndex = 34;
            this._o_lblGhablTala.Text = "0";
            this._o_lblGhablTala.Click += new EventHandler(this._o_lblGhablTala_Click);
            // 
            // _o_lblMandeLbl
            // 
            this._o_lblMandeLbl.Font = new Font("Tahoma", 12F);
            this._o_lblMandeLbl.Location = new Point(293, 680);
            this._o_lblMandeLbl.Name = "_o_lblMandeLbl";
            this._o_lblMandeLbl.Size = new Size(94, 45);
            this._o_lblMandeLbl.TabIndex = 57;
            this._o_lblMandeLbl.Text = "Remained";
            this._o_lblMandeLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblMandeTedad
            // 
            this._o_lblMandeTedad.Font = new Font("Tahoma", 13F);
            this._o_lblMandeTedad.Location = new Point(386, 644);
            this._o_lblMandeTedad.Name = "_o_lblMandeTedad";
            this._o_lblMandeTedad.Size = new Size(113, 50);
            this._o_lblMandeTedad.TabIndex = 56;
            this._o_lblMandeTedad.Text = "-------------";
            this._o_lblMandeTedad.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_BtnEditFact
            // 
            this._o_BtnEditFact._a_P_isNextTab = false;
            this._o_BtnEditFact.Font = new Font("Tahoma", 14F);
            this._o_BtnEditFact.Location = new Point(92, 572);
            this._o_BtnEditFact.Name = "_o_BtnEditFact";
            this._o_BtnEditFact.Size = new Size(80, 45);
            this._o_BtnEditFact.TabIndex = 42;
            this._o_BtnEditFact.Text = "Edit";
            this._o_BtnEditFact.UseVisualStyleBackColor = true;
            this._o_BtnEditFact.Click += new EventHandler(this._o_BtnEditFact_Click);
            this._o_BtnEditFact.KeyDown += new KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_BtnDelFact
            // 
            this._o_BtnDelFact._a_P_isNextTab = false;
            this._o_BtnDelFact.Font = new Font("Tahoma", 14F);
            this._o_BtnDelFact.Location = new Point(174, 572);
            this._o_BtnDelFact.Name = "_o_BtnDelFact";
            this._o_BtnDelFact.Size = new Size(80, 45);
            this._o_BtnDelFact.TabIndex = 43;
            this._o_BtnDelFact.Text = "Delete";
            this._o_BtnDelFact.UseVisualStyleBackColor = true;
            this._o_BtnDelFact.Click += new EventHandler(this._o_BtnDelFact_Click);
            this._o_BtnDelFact.KeyDown += new KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_BtnInsFact
            // 
            this._o_BtnInsFact._a_P_isNextTab = false;
            this._o_BtnInsFact.Font = new Font("Tahoma", 14F);
            this._o_BtnInsFact.Location = new Point(8, 571);
            this._o_BtnInsFact.Name = "_o_BtnInsFact";
            this._o_BtnInsFact.Size = new Size(80, 45);
            this._o_BtnInsFact.TabIndex = 41;
            this._o_BtnInsFact.Text = "Insert";
            this._o_BtnInsFact.UseVisualStyleBackColor = true;
            this._o_BtnInsFact.Click += new EventHandler(this._o_BtnInsFact_Click);
            this._o_BtnInsFact.KeyDown += new KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_TxTNerkh
            // 
            this._o_TxTNerkh._a_p_float = 0;
            this._o_TxTNerkh._a_p_int = 0;
            this._o_TxTNerkh._a_P_isDateMiladi = false;
            this._o_TxTNerkh._a_P_isEnterNextTab = true;
            this._o_TxTNerkh._a_P_isFullSelectText = false;
            this._o_TxTNerkh._a_P_isNot0Digit = false;
            this._o_TxTNerkh._a_P_isNullTxt = false;
            this._o_TxTNerkh._a_P_isPassCtrl = false;
            this._o_TxTNerkh._a_P_isTitleTxt = false;
            this._o_TxTNerkh._a_p_lblvalue = false;
            this._o_TxTNerkh._a_p_MaxLength = 15;
            this._o_TxTNerkh._a_p_StateTxt = "قیمت";
            this._o_TxTNerkh._a_P_ValueTitleTxT = "";
            this._o_TxTNerkh.BackColor = SystemColors.Window;
            this._o_TxTNerkh.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTNerkh.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTNerkh.Location = new Point(999, 136);
            this._o_TxTNerkh.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTNerkh.Name = "_o_TxTNerkh";
            this._o_TxTNerkh.PromptChar = ' ';
            this._o_TxTNerkh.Size = new Size(338, 28);
            this._o_TxTNerkh.TabIndex = 9;
            this._o_TxTNerkh.Text = "0";
            this._o_TxTNerkh.KeyDown += new KeyEventHandler(this._o_TxTNerkh_KeyDown);
            // 
            // _o_btnAddTafzil
            // 
            this._o_btnAddTafzil._a_P_isNextTab = true;
            this._o_btnAddTafzil.Font = new Font("Tahoma", 12F);
            this._o_btnAddTafzil.Location = new Point(791, 63);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new Size(34, 30);
            this._o_btnAddTafzil.TabIndex = 45;
            this._o_btnAddTafzil.Text = "+";
            this._o_btnAddTafzil.UseVisualStyleBackColor = true;
            this._o_btnAddTafzil.Click += new EventHandler(this._o_btnAddTafzil_Click);
            // 
            // _o_btnNxt
            // 
            this._o_btnNxt._a_P_isNextTab = false;
            this._o_btnNxt.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_btnNxt.Location = new Point(375, 4);
            this._o_btnNxt.Name = "_o_btnNxt";
            this._o_btnNxt.Size = new Size(108, 52);
            this._o_btnNxt.TabIndex = 24;
            this._o_btnNxt.Text = "Next";
            this._o_btnNxt.UseVisualStyleBackColor = true;
            this._o_btnNxt.Click += new EventHandler(this._o_btnNxt_Click);
            this._o_btnNxt.KeyDown += new KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnNxt.Leave += new EventHandler(this._o_BtnTopLeave);
            // 
            // _o_btnPre
            // 
            this._o_btnPre._a_P_isNextTab = false;
            this._o_btnPre.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_btnPre.Location = new Point(261, 4);
            this._o_btnPre.Name = "_o_btnPre";
            this._o_btnPre.Size = new Size(108, 52);
            this._o_btnPre.TabIndex = 23;
            this._o_btnPre.Text = "Previous";
            this._o_btnPre.UseVisualStyleBackColor = true;
            this._o_btnPre.Click += new EventHandler(this._o_btnPre_Click);
            this._o_btnPre.KeyDown += new KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnPre.Leave += new EventHandler(this._o_BtnTopLeave);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.Font = new Font("Tahoma", 14F);
            this._o_btnSabt.Location = new Point(8, 618);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(246, 53);
            this._o_btnSabt.TabIndex = 12;
            this._o_btnSabt.Text = "Save";
            this._o_btnSabt.UseVisualStyleBackColor = true;
            this._o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_lblMandeAlan
            // 
            this._o_lblMandeAlan.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeAlan.Font = new Font("Tahoma", 12F);
            this._o_lblMandeAlan.Location = new Point(505, 673);
            this._o_lblMandeAlan.Name = "_o_lblMandeAlan";
            this._o_lblMandeAlan.RightToLeft = RightToLeft.No;
            this._o_lblMandeAlan.Size = new Size(124, 45);
            this._o_lblMandeAlan.TabIndex = 43;
            this._o_lblMandeAlan.Text = "Final Balance";
            this._o_lblMandeAlan.TextAlign = ContentAlignment.MiddleCenter;
            this._o_lblMandeAlan.Click += new EventHandler(this._o_lblMandeAlan_Click);
            // 
            // _o_lblMandeGhabl
            // 
            this._o_lblMandeGhabl.BackColor = SystemColors.ActiveBorder;
            this._o_lblMandeGhabl.Font = new Font("Tahoma", 12F);
            this._o_lblMandeGhabl.Location = new Point(505, 622);
            this._o_lblMandeGhabl.Name = "_o_lblMandeGhabl";
            this._o_lblMandeGhabl.RightToLeft = RightToLeft.No;
            this._o_lblMandeGhabl.Size = new Size(124, 45);
            this._o_lblMandeGhabl.TabIndex = 42;
            this._o_lblMandeGhabl.Text = "Previos Balance";
            this._o_lblMandeGhabl.TextAlign = ContentAlignment.MiddleCenter;
            this._o_lblMandeGhabl.Click += new EventHandler(this._o_lblMandeGhabl_Click);
            // 
            // _o_lblTashkhisAlanTala
            // 
            this._o_lblTashkhisAlanTala.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisAlanTala.Font = new Font("Tahoma", 13F);
            this._o_lblTashkhisAlanTala.Location = new Point(635, 673);
            this._o_lblTashkhisAlanTala.Name = "_o_lblTashkhisAlanTala";
            this._o_lblTashkhisAlanTala.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisAlanTala.Size = new Size(53, 45);
            this._o_lblTashkhisAlanTala.TabIndex = 41;
            this._o_lblTashkhisAlanTala.Text = "بد";
            this._o_lblTashkhisAlanTala.Click += new EventHandler(this._o_lblTashkhisAlanTala_Click);
            // 
            // _o_lblTashkhisGhablTala
            // 
            this._o_lblTashkhisGhablTala.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisGhablTala.Font = new Font("Tahoma", 13F);
            this._o_lblTashkhisGhablTala.Location = new Point(635, 623);
            this._o_lblTashkhisGhablTala.Name = "_o_lblTashkhisGhablTala";
            this._o_lblTashkhisGhablTala.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisGhablTala.Size = new Size(53, 44);
            this._o_lblTashkhisGhablTala.TabIndex = 40;
            this._o_lblTashkhisGhablTala.Text = "بد";
            this._o_lblTashkhisGhablTala.Click += new EventHandler(this._o_lblTashkhisGhablTala_Click);
            // 
            // _o_lblTashkhisAlanRial
            // 
            this._o_lblTashkhisAlanRial.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisAlanRial.Font = new Font("Tahoma", 13F);
            this._o_lblTashkhisAlanRial.Location = new Point(1067, 634);
            this._o_lblTashkhisAlanRial.Name = "_o_lblTashkhisAlanRial";
            this._o_lblTashkhisAlanRial.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisAlanRial.Size = new Size(56, 30);
            this._o_lblTashkhisAlanRial.TabIndex = 39;
            this._o_lblTashkhisAlanRial.Text = "بد";
            this._o_lblTashkhisAlanRial.Click += new EventHandler(this._o_lblTashkhisAlanRial_Click);
            // 
            // _o_lblTashkhisGhablRial
            // 
            this._o_lblTashkhisGhablRial.BackColor = SystemColors.ActiveBorder;
            this._o_lblTashkhisGhablRial.Font = new Font("Tahoma", 13F);
            this._o_lblTashkhisGhablRial.Location = new Point(1067, 606);
            this._o_lblTashkhisGhablRial.Name = "_o_lblTashkhisGhablRial";
            this._o_lblTashkhisGhablRial.RightToLeft = RightToLeft.No;
            this._o_lblTashkhisGhablRial.Size = new Size(56, 26);
            this._o_lblTashkhisGhablRial.TabIndex = 38;
            this._o_lblTashkhisGhablRial.Text = "بد";
            this._o_lblTashkhisGhablRial.Click += new EventHandler(this._o_lblTashkhisGhablRial_Click);
            // 
            // _o_lblAlanRial
            // 
            this._o_lblAlanRial.BackColor = SystemColors.ActiveBorder;
            this._o_lblAlanRial.Font = new Font("Tahoma", 13F);
            this._o_lblAlanRial.Location = new Point(1129, 635);
            this._o_lblAlanRial.Name = "_o_lblAlanRial";
            this._o_lblAlanRial.RightToLeft = RightToLeft.No;
            this._o_lblAlanRial.Size = new Size(215, 29);
            this._o_lblAlanRial.TabIndex = 37;
            this._o_lblAlanRial.Text = "0";
            this._o_lblAlanRial.Click += new EventHandler(this._o_lblAlanRial_Click);
            // 
            // _o_lblAlanTala
            // 
            this._o_lblAlanTala.BackColor = SystemColors.ActiveBorder;
            this._o_lblAlanTala.Font = new Font("Tahoma", 13F);
            this._o_lblAlanTala.Location = new Point(715, 673);
            this._o_lblAlanTala.Name = "_o_lblAlanTala";
            this._o_lblAlanTala.RightToLeft = RightToLeft.No;
            this._o_lblAlanTala.Size = new Size(142, 46);
            this._o_lblAlanTala.TabIndex = 36;
            this._o_lblAlanTala.Text = "0";
            this._o_lblAlanTala.Click += new EventHandler(this._o_lblAlanTala_Click);
            // 
            // _o_lblGhablRial
            // 
            this._o_lblGhablRial.BackColor = SystemColors.ActiveBorder;
            this._o_lblGhablRial.Font = new Font("Tahoma", 13F);
            this._o_lblGhablRial.Location = new Point(1129, 606);
            this._o_lblGhablRial.Name = "_o_lblGhablRial";
            this._o_lblGhablRial.RightToLeft = RightToLeft.No;
            this._o_lblGhablRial.Size = new Size(215, 26);
            this._o_lblGhablRial.TabIndex = 35;
            this._o_lblGhablRial.Text = "0";
            this._o_lblGhablRial.Click += new EventHandler(this._o_lblGhablRial_Click);
            // 
            // _o_lblSumVazn750
            // 
            this._o_lblSumVazn750.BackColor = SystemColors.ActiveBorder;
            this._o_lblSumVazn750.Font = new Font("Tahoma", 13F);
            this._o_lblSumVazn750.Location = new Point(700, 573);
            this._o_lblSumVazn750.Name = "_o_lblSumVazn750";
            this._o_lblSumVazn750.RightToLeft = RightToLeft.No;
            this._o_lblSumVazn750.Size = new Size(159, 29);
            this._o_lblSumVazn750.TabIndex = 33;
            this._o_lblSumVazn750.Text = "0";
            this._o_lblSumVazn750.Click += new EventHandler(this._o_lblSumVazn750_Click);
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.BackColor = SystemColors.ActiveBorder;
            this._o_lblSumVazn.Font = new Font("Tahoma", 13F);
            this._o_lblSumVazn.Location = new Point(535, 573);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = RightToLeft.No;
            this._o_lblSumVazn.Size = new Size(162, 29);
            this._o_lblSumVazn.TabIndex = 32;
            this._o_lblSumVazn.Text = "0";
            this._o_lblSumVazn.Click += new EventHandler(this._o_lblSumVazn_Click);
            // 
            // _o_LblTafNo
            // 
            this._o_LblTafNo.AutoSize = true;
            this._o_LblTafNo.Font = new Font("Tahoma", 13F);
            this._o_LblTafNo.Location = new Point(13, 65);
            this._o_LblTafNo.Name = "_o_LblTafNo";
            this._o_LblTafNo.Size = new Size(93, 22);
            this._o_LblTafNo.TabIndex = 31;
            this._o_LblTafNo.Text = "Acount No";
            // 
            // _o_TxTTafNo
            // 
            this._o_TxTTafNo._a_p_float = 0;
            this._o_TxTTafNo._a_p_int = 0;
            this._o_TxTTafNo._a_P_isDateMiladi = false;
            this._o_TxTTafNo._a_P_isEnterNextTab = false;
            this._o_TxTTafNo._a_P_isFullSelectText = false;
            this._o_TxTTafNo._a_P_isNot0Digit = false;
            this._o_TxTTafNo._a_P_isNullTxt = false;
            this._o_TxTTafNo._a_P_isPassCtrl = false;
            this._o_TxTTafNo._a_P_isTitleTxt = false;
            this._o_TxTTafNo._a_p_lblvalue = false;
            this._o_TxTTafNo._a_p_MaxLength = 6;
            this._o_TxTTafNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTTafNo._a_P_ValueTitleTxT = "";
            this._o_TxTTafNo.BackColor = SystemColors.Window;
            this._o_TxTTafNo.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTTafNo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTafNo.Location = new Point(109, 63);
            this._o_TxTTafNo.Mask = "000000";
            this._o_TxTTafNo.Name = "_o_TxTTafNo";
            this._o_TxTTafNo.PromptChar = ' ';
            this._o_TxTTafNo.Size = new Size(134, 28);
            this._o_TxTTafNo.TabIndex = 2;
            this._o_TxTTafNo.Text = "0";
            this._o_TxTTafNo.TextChanged += new EventHandler(this._o_TxTTafNo_TextChanged);
            this._o_TxTTafNo.Enter += new EventHandler(this._o_TxTTafNo_Enter);
            this._o_TxTTafNo.KeyDown += new KeyEventHandler(this._o_TxTTafNo_KeyDown);
            this._o_TxTTafNo.Leave += new EventHandler(this._o_TxTTafNo_Leave);
            // 
            // _o_TxTOnvTaf
            // 
            this._o_TxTOnvTaf._a_p_float = 0;
            this._o_TxTOnvTaf._a_p_int = 0;
            this._o_TxTOnvTaf._a_P_isDateMiladi = false;
            this._o_TxTOnvTaf._a_P_isEnterNextTab = true;
            this._o_TxTOnvTaf._a_P_isFullSelectText = false;
            this._o_TxTOnvTaf._a_P_isNot0Digit = false;
            this._o_TxTOnvTaf._a_P_isNullTxt = false;
            this._o_TxTOnvTaf._a_P_isPassCtrl = false;
            this._o_TxTOnvTaf._a_P_isTitleTxt = false;
            this._o_TxTOnvTaf._a_p_lblvalue = false;
            this._o_TxTOnvTaf._a_p_MaxLength = 50;
            this._o_TxTOnvTaf._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvTaf._a_P_ValueTitleTxT = "";
            this._o_TxTOnvTaf.BackColor = SystemColors.Window;
            this._o_TxTOnvTaf.Enabled = false;
            this._o_TxTOnvTaf.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTOnvTaf.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOnvTaf.Location = new Point(261, 63);
            this._o_TxTOnvTaf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvTaf.Name = "_o_TxTOnvTaf";
            this._o_TxTOnvTaf.PromptChar = ' ';
            this._o_TxTOnvTaf.ReadOnly = true;
            this._o_TxTOnvTaf.RightToLeft = RightToLeft.Yes;
            this._o_TxTOnvTaf.Size = new Size(524, 28);
            this._o_TxTOnvTaf.TabIndex = 3;
            // 
            // _o_cmbTypeSnd
            // 
            this._o_cmbTypeSnd._a_P_isEnterNextTab = true;
            this._o_cmbTypeSnd.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeSnd.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_cmbTypeSnd.FormattingEnabled = true;
            this._o_cmbTypeSnd.Items.AddRange(new object[] { "Entry", "Departure", "TBuy", "TSell", "Buy", "Sell" });
            this._o_cmbTypeSnd.Location = new Point(999, 17);
            this._o_cmbTypeSnd.Name = "_o_cmbTypeSnd";
            this._o_cmbTypeSnd.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeSnd.Size = new Size(336, 29);
            this._o_cmbTypeSnd.TabIndex = 1;
            this._o_cmbTypeSnd.SelectedIndexChanged += new EventHandler(this._o_cmbTypeSnd_SelectedIndexChanged);
            this._o_cmbTypeSnd.Enter += new EventHandler(this._o_cmbTypeSnd_Enter);
            this._o_cmbTypeSnd.KeyDown += new KeyEventHandler(this._o_cmbTypeSnd_KeyDown);
            this._o_cmbTypeSnd.Leave += new EventHandler(this._o_cmbTypeSnd_Leave);
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.AutoSize = true;
            this._o_lblSharh.Font = new Font("Tahoma", 13F);
            this._o_lblSharh.Location = new Point(37, 142);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.Size = new Size(66, 22);
            this._o_lblSharh.TabIndex = 25;
            this._o_lblSharh.Text = "Explain";
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = false;
            this._o_TxTSharh._a_P_isEnterNextTab = false;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 50;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = SystemColors.Window;
            this._o_TxTSharh.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTSharh.InsertKeyMode = InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new Point(109, 139);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = RightToLeft.Yes;
            this._o_TxTSharh.Size = new Size(716, 28);
            this._o_TxTSharh.TabIndex = 8;
            this._o_TxTSharh.KeyDown += new KeyEventHandler(this._o_TxTSharh_KeyDown);
            // 
            // _o_btnIns
            // 
            this._o_btnIns._a_P_isNextTab = false;
            this._o_btnIns.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_btnIns.Location = new Point(603, 4);
            this._o_btnIns.Name = "_o_btnIns";
            this._o_btnIns.Size = new Size(108, 52);
            this._o_btnIns.TabIndex = 20;
            this._o_btnIns.Text = "New";
            this._o_btnIns.UseVisualStyleBackColor = true;
            this._o_btnIns.Click += new EventHandler(this._o_btnIns_Click);
            this._o_btnIns.KeyDown += new KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnIns.Leave += new EventHandler(this._o_BtnTopLeave);
            // 
            // _o_BtnEdit
            // 
            this._o_BtnEdit._a_P_isNextTab = false;
            this._o_BtnEdit.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_BtnEdit.Location = new Point(489, 4);
            this._o_BtnEdit.Name = "_o_BtnEdit";
            this._o_BtnEdit.Size = new Size(108, 52);
            this._o_BtnEdit.TabIndex = 21;
            this._o_BtnEdit.Text = "Edit";
            this._o_BtnEdit.UseVisualStyleBackColor = true;
            this._o_BtnEdit.Click += new EventHandler(this._o_BtnEdit_Click);
            // 
            // _o_BtnDel
            // 
            this._o_BtnDel._a_P_isNextTab = false;
            this._o_BtnDel.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_BtnDel.Location = new Point(717, 4);
            this._o_BtnDel.Name = "_o_BtnDel";
            this._o_BtnDel.Size = new Size(108, 52);
            this._o_BtnDel.TabIndex = 22;
            this._o_BtnDel.Text = "Delete";
            this._o_BtnDel.UseVisualStyleBackColor = true;
            this._o_BtnDel.Click += new EventHandler(this._o_BtnDel_Click);
            this._o_BtnDel.KeyDown += new KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_BtnDel.Leave += new EventHandler(this._o_BtnTopLeave);
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = SystemColors.ActiveBorder;
            this._o_lblSumJam.Font = new Font("Tahoma", 13F);
            this._o_lblSumJam.Location = new Point(1071, 574);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = RightToLeft.No;
            this._o_lblSumJam.Size = new Size(273, 28);
            this._o_lblSumJam.TabIndex = 11;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.Click += new EventHandler(this._o_lblSumJam_Click);
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = SystemColors.ActiveBorder;
            this._o_lblSumTedad.Font = new Font("Tahoma", 13F);
            this._o_lblSumTedad.Location = new Point(427, 573);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = RightToLeft.No;
            this._o_lblSumTedad.Size = new Size(101, 45);
            this._o_lblSumTedad.TabIndex = 10;
            this._o_lblSumTedad.Text = "0";
            this._o_lblSumTedad.Click += new EventHandler(this._o_lblSumTedad_Click);
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new Font("Tahoma", 13F);
            this._o_lblDate.Location = new Point(56, 103);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.Size = new Size(46, 22);
            this._o_lblDate.TabIndex = 7;
            this._o_lblDate.Text = "Date";
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = false;
            this._o_TxTDate._a_P_isEnterNextTab = false;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = SystemColors.Window;
            this._o_TxTDate.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new Point(109, 101);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new Size(316, 28);
            this._o_TxTDate.TabIndex = 5;
            this._o_TxTDate.MaskInputRejected += new MaskInputRejectedEventHandler(this._o_TxTDate_MaskInputRejected);
            this._o_TxTDate.KeyDown += new KeyEventHandler(this._o_TxTDate_KeyDown);
            this._o_TxTDate.Leave += new EventHandler(this._o_TxTDate_Leave);
            // 
            // _o_lblShoSnd
            // 
            this._o_lblShoSnd.AutoSize = true;
            this._o_lblShoSnd.Font = new Font("Tahoma", 13F);
            this._o_lblShoSnd.Location = new Point(12, 17);
            this._o_lblShoSnd.Name = "_o_lblShoSnd";
            this._o_lblShoSnd.Size = new Size(95, 22);
            this._o_lblShoSnd.TabIndex = 1;
            this._o_lblShoSnd.Text = "Invoice No";
            // 
            // _o_TxTSndNo
            // 
            this._o_TxTSndNo._a_p_float = 0;
            this._o_TxTSndNo._a_p_int = 0;
            this._o_TxTSndNo._a_P_isDateMiladi = false;
            this._o_TxTSndNo._a_P_isEnterNextTab = false;
            this._o_TxTSndNo._a_P_isFullSelectText = false;
            this._o_TxTSndNo._a_P_isNot0Digit = false;
            this._o_TxTSndNo._a_P_isNullTxt = false;
            this._o_TxTSndNo._a_P_isPassCtrl = false;
            this._o_TxTSndNo._a_P_isTitleTxt = false;
            this._o_TxTSndNo._a_p_lblvalue = false;
            this._o_TxTSndNo._a_p_MaxLength = 6;
            this._o_TxTSndNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTSndNo._a_P_ValueTitleTxT = "";
            this._o_TxTSndNo.BackColor = SystemColors.Window;
            this._o_TxTSndNo.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTSndNo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTSndNo.Location = new Point(109, 17);
            this._o_TxTSndNo.Mask = "000000";
            this._o_TxTSndNo.Name = "_o_TxTSndNo";
            this._o_TxTSndNo.PromptChar = ' ';
            this._o_TxTSndNo.Size = new Size(134, 28);
            this._o_TxTSndNo.TabIndex = 0;
            this._o_TxTSndNo.Text = "0";
            this._o_TxTSndNo.KeyDown += new KeyEventHandler(this._o_TxTSndNo_KeyDown);
            this._o_TxTSndNo.Leave += new EventHandler(this._o_TxTSndNo_Leave);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = true;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 12F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 90;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.code_kala,
            this.sharh,
            this.taraf,
            this.noe_factor,
            this.tedad,
            this.vazn,
            this.ayar,
            this.vazn750,
            this.karmozd,
            this.fee,
            this.jam,
            this.darsad,
            this.karmozd_barcode,
            this.fee_barcode,
            this.Marjoei,
            this.Sang,
            this.VaznKol,
            this.TalaRey,
            this.arz,
            this.TypeArz,
            this.date_havale,
            this.karat,
            this.Weight750_2,
            this.serial_factor,
            this.serial_code,
            this.jew_code,
            this.RFID});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Blue;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 12F);
            dataGridViewCellStyle2.ForeColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionBackColor = Color.CornflowerBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Blue;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new Point(0, 184);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 12F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.ScrollBars = ScrollBars.Horizontal;
            this._o_grid.Size = new Size(1351, 381);
            this._o_grid.TabIndex = 10;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.CellLeave += new DataGridViewCellEventHandler(this._o_grid_CellLeave);
            this._o_grid.RowEnter += new DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.Enter += new EventHandler(this._o_grid_Enter);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_TxTMadrak
            // 
            this._o_TxTMadrak._a_p_float = 0;
            this._o_TxTMadrak._a_p_int = 0;
            this._o_TxTMadrak._a_P_isDateMiladi = false;
            this._o_TxTMadrak._a_P_isEnterNextTab = true;
            this._o_TxTMadrak._a_P_isFullSelectText = false;
            this._o_TxTMadrak._a_P_isNot0Digit = false;
            this._o_TxTMadrak._a_P_isNullTxt = false;
            this._o_TxTMadrak._a_P_isPassCtrl = false;
            this._o_TxTMadrak._a_P_isTitleTxt = false;
            this._o_TxTMadrak._a_p_lblvalue = false;
            this._o_TxTMadrak._a_p_MaxLength = 9;
            this._o_TxTMadrak._a_p_StateTxt = "بیحالت";
            this._o_TxTMadrak._a_P_ValueTitleTxT = "";
            this._o_TxTMadrak.BackColor = SystemColors.Window;
            this._o_TxTMadrak.Font = new Font("Tahoma", 13F, FontStyle.Bold);
            this._o_TxTMadrak.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTMadrak.Location = new Point(999, 101);
            this._o_TxTMadrak.Mask = "CCCCCCCCC";
            this._o_TxTMadrak.Name = "_o_TxTMadrak";
            this._o_TxTMadrak.PromptChar = ' ';
            this._o_TxTMadrak.RightToLeft = RightToLeft.Yes;
            this._o_TxTMadrak.Size = new Size(336, 28);
            this._o_TxTMadrak.TabIndex = 7;
            this._o_TxTMadrak.KeyDown += new KeyEventHandler(this._o_TxTMadrak_KeyDown);
            this._o_TxTMadrak.Leave += new EventHandler(this._o_TxTMadrak_Leave);
            // 
            // _o_lblMad
            // 
            this._o_lblMad.AutoSize = true;
            this._o_lblMad.Font = new Font("Tahoma", 13F);
            this._o_lblMad.Location = new Point(834, 103);
            this._o_lblMad.Name = "_o_lblMad";
            this._o_lblMad.Size = new Size(164, 22);
            this._o_lblMad.TabIndex = 6;
            this._o_lblMad.Text = "Document Number ";
            // 
            // _o_lblNerkh
            // 
            this._o_lblNerkh.AutoSize = true;
            this._o_lblNerkh.Font = new Font("Tahoma", 13F);
            this._o_lblNerkh.Location = new Point(947, 139);
            this._o_lblNerkh.Name = "_o_lblNerkh";
            this._o_lblNerkh.Size = new Size(37, 22);
            this._o_lblNerkh.TabIndex = 49;
            this._o_lblNerkh.Text = "Fee";
            // 
            // _o_lblTypeSnd
            // 
            this._o_lblTypeSnd.AutoSize = true;
            this._o_lblTypeSnd.BackColor = Color.Transparent;
            this._o_lblTypeSnd.Font = new Font("Tahoma", 13F);
            this._o_lblTypeSnd.Location = new Point(883, 20);
            this._o_lblTypeSnd.Name = "_o_lblTypeSnd";
            this._o_lblTypeSnd.Size = new Size(112, 22);
            this._o_lblTypeSnd.TabIndex = 26;
            this._o_lblTypeSnd.Text = "Type Invoice";
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.BackColor = SystemColors.AppWorkspace;
            this._o_lblTaraf.Font = new Font("B Titr", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTaraf.Location = new Point(262, 574);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = RightToLeft.Yes;
            this._o_lblTaraf.Size = new Size(142, 37);
            this._o_lblTaraf.TabIndex = 50;
            this._o_lblTaraf.Visible = false;
            // 
            // _o_lblBackSanad
            // 
            this._o_lblBackSanad.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBackSanad.Location = new Point(838, 255);
            this._o_lblBackSanad.Name = "_o_lblBackSanad";
            this._o_lblBackSanad.RightToLeft = RightToLeft.Yes;
            this._o_lblBackSanad.Size = new Size(460, 58);
            this._o_lblBackSanad.TabIndex = 65;
            // 
            // _o_lblKhDarsad
            // 
            this._o_lblKhDarsad.Font = new Font("Tahoma", 12F);
            this._o_lblKhDarsad.Location = new Point(1158, 666);
            this._o_lblKhDarsad.Name = "_o_lblKhDarsad";
            this._o_lblKhDarsad.RightToLeft = RightToLeft.No;
            this._o_lblKhDarsad.Size = new Size(62, 28);
            this._o_lblKhDarsad.TabIndex = 60;
            this._o_lblKhDarsad.Text = "----------------";
            this._o_lblKhDarsad.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblRadif
            // 
            this._o_lblRadif.Font = new Font("Tahoma", 9F);
            this._o_lblRadif.Location = new Point(1227, 668);
            this._o_lblRadif.Name = "_o_lblRadif";
            this._o_lblRadif.RightToLeft = RightToLeft.No;
            this._o_lblRadif.Size = new Size(40, 22);
            this._o_lblRadif.TabIndex = 63;
            this._o_lblRadif.Text = "Row";
            // 
            // _o_lblAvgAyar
            // 
            this._o_lblAvgAyar.Font = new Font("Tahoma", 11F);
            this._o_lblAvgAyar.Location = new Point(253, 624);
            this._o_lblAvgAyar.Name = "_o_lblAvgAyar";
            this._o_lblAvgAyar.RightToLeft = RightToLeft.Yes;
            this._o_lblAvgAyar.Size = new Size(56, 29);
            this._o_lblAvgAyar.TabIndex = 54;
            this._o_lblAvgAyar.Text = "Karat";
            // 
            // _o_lblDateSabt
            // 
            this._o_lblDateSabt.AutoSize = true;
            this._o_lblDateSabt.Font = new Font("Tahoma", 13F);
            this._o_lblDateSabt.Location = new Point(420, 104);
            this._o_lblDateSabt.Name = "_o_lblDateSabt";
            this._o_lblDateSabt.RightToLeft = RightToLeft.Yes;
            this._o_lblDateSabt.Size = new Size(112, 22);
            this._o_lblDateSabt.TabIndex = 71;
            this._o_lblDateSabt.Text = "Record Date ";
            // 
            // _o_lblTedadLbl
            // 
            this._o_lblTedadLbl.Font = new Font("Tahoma", 11F);
            this._o_lblTedadLbl.Location = new Point(297, 644);
            this._o_lblTedadLbl.Name = "_o_lblTedadLbl";
            this._o_lblTedadLbl.Size = new Size(72, 45);
            this._o_lblTedadLbl.TabIndex = 58;
            this._o_lblTedadLbl.Text = "Quantity";
            this._o_lblTedadLbl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 10F);
            this.code_kala.DefaultCellStyle = dataGridViewCellStyle4;
            this.code_kala.HeaderText = "Code";
            this.code_kala.MaxInputLength = 4;
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Width = 65;
            // 
            // sharh
            // 
            this.sharh.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.sharh.DataPropertyName = "sharh";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 10F);
            this.sharh.DefaultCellStyle = dataGridViewCellStyle5;
            this.sharh.HeaderText = "Explain";
            this.sharh.MaxInputLength = 100;
            this.sharh.Name = "sharh";
            this.sharh.ReadOnly = true;
            this.sharh.Width = 265;
            // 
            // taraf
            // 
            this.taraf.DataPropertyName = "taraf";
            this.taraf.HeaderText = "Account No";
            this.taraf.MaxInputLength = 6;
            this.taraf.Name = "taraf";
            this.taraf.ReadOnly = true;
            this.taraf.Visible = false;
            this.taraf.Width = 110;
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("Tahoma", 8F);
            this.noe_factor.DefaultCellStyle = dataGridViewCellStyle6;
            this.noe_factor.HeaderText = "Type";
            this.noe_factor.Items.AddRange(new object[] { "Entry", "Departure", "TBuy", "TSell", "Buy", "Sell" });
            this.noe_factor.Name = "noe_factor";
            this.noe_factor.ReadOnly = true;
            this.noe_factor.Resizable = DataGridViewTriState.False;
            this.noe_factor.SortMode = DataGridViewColumnSortMode.Automatic;
            this.noe_factor.Width = 105;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Tahoma", 9.5F);
            this.tedad.DefaultCellStyle = dataGridViewCellStyle7;
            this.tedad.HeaderText = "Quantity";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 65;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("Tahoma", 12F);
            this.vazn.DefaultCellStyle = dataGridViewCellStyle8;
            this.vazn.HeaderText = "Weight";
            this.vazn.MaxInputLength = 10;
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 130;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("Tahoma", 11F);
            this.ayar.DefaultCellStyle = dataGridViewCellStyle9;
            this.ayar.HeaderText = "Karat";
            this.ayar.MaxInputLength = 8;
            this.ayar.Name = "ayar";
            this.ayar.ReadOnly = true;
            this.ayar.Width = 80;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Tahoma", 12F);
            this.vazn750.DefaultCellStyle = dataGridViewCellStyle10;
            this.vazn750.HeaderText = "Weight750";
            this.vazn750.MaxInputLength = 8;
            this.vazn750.Name = "vazn750";
            this.vazn750.ReadOnly = true;
            this.vazn750.Width = 130;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("Tahoma", 12F);
            this.karmozd.DefaultCellStyle = dataGridViewCellStyle11;
            this.karmozd.HeaderText = "Wage";
            this.karmozd.MaxInputLength = 12;
            this.karmozd.Name = "karmozd";
            this.karmozd.ReadOnly = true;
            this.karmozd.Width = 125;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("Tahoma", 12F);
            this.fee.DefaultCellStyle = dataGridViewCellStyle12;
            this.fee.HeaderText = "Fee";
            this.fee.MaxInputLength = 12;
            this.fee.Name = "fee";
            this.fee.ReadOnly = true;
            this.fee.Width = 127;
            // 
            // jam
            // 
            this.jam.DataPropertyName = "jam";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new Font("Tahoma", 11F);
            this.jam.DefaultCellStyle = dataGridViewCellStyle13;
            this.jam.HeaderText = "Sum";
            this.jam.MaxInputLength = 18;
            this.jam.Name = "jam";
            this.jam.ReadOnly = true;
            this.jam.Width = 173;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new Font("Tahoma", 11F);
            this.darsad.DefaultCellStyle = dataGridViewCellStyle14;
            this.darsad.HeaderText = "Percent";
            this.darsad.MaxInputLength = 6;
            this.darsad.Name = "darsad";
            this.darsad.ReadOnly = true;
            this.darsad.Width = 85;
            // 
            // karmozd_barcode
            // 
            this.karmozd_barcode.DataPropertyName = "karmozd_barcode";
            this.karmozd_barcode.HeaderText = "Sell Wage";
            this.karmozd_barcode.MaxInputLength = 12;
            this.karmozd_barcode.Name = "karmozd_barcode";
            this.karmozd_barcode.ReadOnly = true;
            this.karmozd_barcode.Width = 80;
            // 
            // fee_barcode
            // 
            this.fee_barcode.DataPropertyName = "fee_barcode";
            this.fee_barcode.HeaderText = "Sell Fee";
            this.fee_barcode.MaxInputLength = 12;
            this.fee_barcode.Name = "fee_barcode";
            this.fee_barcode.ReadOnly = true;
            this.fee_barcode.Width = 130;
            // 
            // Marjoei
            // 
            this.Marjoei.DataPropertyName = "marjoei";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new Font("B Nazanin", 14F, FontStyle.Bold);
            dataGridViewCellStyle15.NullValue = false;
            this.Marjoei.DefaultCellStyle = dataGridViewCellStyle15;
            this.Marjoei.HeaderText = "Returned";
            this.Marjoei.Name = "Marjoei";
            this.Marjoei.ReadOnly = true;
            this.Marjoei.Width = 80;
            // 
            // Sang
            // 
            this.Sang.DataPropertyName = "vazn_sang";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.Sang.DefaultCellStyle = dataGridViewCellStyle16;
            this.Sang.HeaderText = "Stone Weight";
            this.Sang.MaxInputLength = 8;
            this.Sang.Name = "Sang";
            this.Sang.ReadOnly = true;
            this.Sang.Width = 105;
            // 
            // VaznKol
            // 
            this.VaznKol.DataPropertyName = "vazn_kol";
            this.VaznKol.HeaderText = "Weight Sum";
            this.VaznKol.MaxInputLength = 8;
            this.VaznKol.Name = "VaznKol";
            this.VaznKol.ReadOnly = true;
            this.VaznKol.Width = 130;
            // 
            // TalaRey
            // 
            this.TalaRey.DataPropertyName = "tala_rey";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new Font("B Nazanin", 18F, FontStyle.Bold);
            this.TalaRey.DefaultCellStyle = dataGridViewCellStyle17;
            this.TalaRey.HeaderText = "Lab No";
            this.TalaRey.MaxInputLength = 10;
            this.TalaRey.Name = "TalaRey";
            this.TalaRey.ReadOnly = true;
            // 
            // arz
            // 
            this.arz.DataPropertyName = "arz";
            this.arz.HeaderText = "Currency";
            this.arz.Name = "arz";
            // 
            // TypeArz
            // 
            this.TypeArz.DataPropertyName = "noe_arz";
            this.TypeArz.HeaderText = "Type Currency";
            this.TypeArz.Name = "TypeArz";
            // 
            // date_havale
            // 
            this.date_havale.DataPropertyName = "date_havale";
            this.date_havale.HeaderText = "Transfer Date";
            this.date_havale.MaxInputLength = 10;
            this.date_havale.Name = "date_havale";
            // 
            // karat
            // 
            this.karat.DataPropertyName = "ayar2";
            this.karat.HeaderText = "Karat";
            this.karat.Name = "karat";
            this.karat.Visible = false;
            // 
            // Weight750_2
            // 
            this.Weight750_2.DataPropertyName = "vazn750_2";
            this.Weight750_2.HeaderText = "Weight750_2";
            this.Weight750_2.Name = "Weight750_2";
            this.Weight750_2.Visible = false;
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "Serial_Factor";
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "Serial_Code";
            this.serial_code.Name = "serial_code";
            this.serial_code.Visible = false;
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "Barcode";
            this.jew_code.Name = "jew_code";
            // 
            // RFID
            // 
            this.RFID.DataPropertyName = "TID_RF_ID";
            this.RFID.HeaderText = "RFID Code";
            this.RFID.Name = "RFID";
            this.RFID.Width = 150;
            // 
            // FrFactor
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1354, 722);
            this.Controls.Add(this._o_lblRasChek);
            this.Controls.Add(this._o_lblMande);
            this.Controls.Add(this._o_TabMande);
            this.Controls.Add(this._o_cmbTypeArz);
            this.Controls.Add(this._o_lblTypeArz);
            this.Controls.Add(this._o_lblSumRasChek);
            this.Controls.Add(this._o_LblTime);
            this.Controls.Add(this._o_lblSumRadif);
            this.Controls.Add(this._o_lblSumAvgAyar);
            this.Controls.Add(this._o_TxTDateSabt);
            this.Controls.Add(this._o_lblKhKarmozd);
            this.Controls.Add(this._o_lblDarsadSymbol);
            this.Controls.Add(this._o_TxTPlastic);
            this.Controls.Add(this._o_lblPlastic);
            this.Controls.Add(this._o_lblGhablTala);
            this.Controls.Add(this._o_lblMandeLbl);
            this.Controls.Add(this._o_lblMandeTedad);
            this.Controls.Add(this._o_BtnEditFact);
            this.Controls.Add(this._o_BtnDelFact);
            this.Controls.Add(this._o_BtnInsFact);
            this.Controls.Add(this._o_TxTNerkh);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_btnNxt);
            this.Controls.Add(this._o_btnPre);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_lblMandeAlan);
            this.Controls.Add(this._o_lblMandeGhabl);
            this.Controls.Add(this._o_lblTashkhisAlanTala);
            this.Controls.Add(this._o_lblTashkhisGhablTala);
            this.Controls.Add(this._o_lblTashkhisAlanRial);
            this.Controls.Add(this._o_lblTashkhisGhablRial);
            this.Controls.Add(this._o_lblAlanRial);
            this.Controls.Add(this._o_lblAlanTala);
            this.Controls.Add(this._o_lblGhablRial);
            this.Controls.Add(this._o_lblSumVazn750);
            this.Controls.Add(this._o_lblSumVazn);
            this.Controls.Add(this._o_LblTafNo);
            this.Controls.Add(this._o_TxTTafNo);
            this.Controls.Add(this._o_TxTOnvTaf);
            this.Controls.Add(this._o_cmbTypeSnd);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_btnIns);
            this.Controls.Add(this._o_BtnEdit);
            this.Controls.Add(this._o_BtnDel);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_lblShoSnd);
            this.Controls.Add(this._o_TxTSndNo);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_TxTMadrak);
            this.Controls.Add(this._o_lblMad);
            this.Controls.Add(this._o_lblNerkh);
            this.Controls.Add(this._o_lblTypeSnd);
            this.Controls.Add(this._o_lblTaraf);
            this.Controls.Add(this._o_lblBackSanad);
            this.Controls.Add(this._o_lblKhDarsad);
            this.Controls.Add(this._o_lblRadif);
            this.Controls.Add(this._o_lblAvgAyar);
            this.Controls.Add(this._o_lblDateSabt);
            this.Controls.Add(this._o_lblTedadLbl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrFactor";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Invoice";
            this.FormClosing += new FormClosingEventHandler(this.FrFactor_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new EventHandler(this.FrFactor_Load);
            this.Shown += new EventHandler(this.FrFactor_Shown);
            this._o_TabMande.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
