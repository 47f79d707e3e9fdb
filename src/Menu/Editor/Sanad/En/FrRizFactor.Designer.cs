using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region ContralVariable
        #region Private
        /// <summary>
        /// Builds and wires every control on the form. Layout is suspended until all controls are
        /// added, so it runs once at the end. TabIndex sets the entry order. The stone, 750-weight,
        /// counterparty-name and description boxes start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_GrpDetail = new _a_C_Groups();
            this._o_TxTVazn = new _a_C_TxT();
            this._o_TxTAyar = new _a_C_TxT();
            this._o_TxTArz = new _a_C_TxT();
            this._o_TxTKarmozd = new _a_C_TxT();
            this._o_TxTRey = new _a_C_TxT();
            this._o_cmbRey = new _a_C_Cmb();
            this._o_TxTSang = new _a_C_TxT();
            this._o_cmbTypeChk = new _a_C_Cmb();
            this._o_TxTShoChek = new _a_C_TxTNum();
            this._o_TxTJam = new _a_C_TxT();
            this._o_TxTFee = new _a_C_TxT();
            this._o_TxTDarsad = new _a_C_TxT();
            this._o_TxTNameTaraf = new _a_C_TxT();
            this._o_TxTCodeTaraf = new _a_C_TxT();
            this._o_CmbBank = new _a_C_Cmb();
            this._o_TxTTedad = new _a_C_TxT();
            this._o_TxTVazn750 = new _a_C_TxT();
            this._o_TxTShobe = new _a_C_TxT();
            this._o_TxTDateSarresid = new _a_C_TxT();
            this._o_cmbTypeSnd = new _a_C_Cmb();
            this._o_TxTJari = new _a_C_TxT();
            this._o_TxTSharh = new _a_C_TxT();
            this._o_TxTCodeKala = new _a_C_TxTNum();
            this._o_lblDarsad = new _a_C_Lbl();
            this._o_lblJam = new _a_C_Lbl();
            this._o_lblAyar = new _a_C_Lbl();
            this._o_LblCodeKala = new _a_C_Lbl();
            this._o_lblDateSarresid = new _a_C_Lbl();
            this._o_lblJari = new _a_C_Lbl();
            this._o_lblShobe = new _a_C_Lbl();
            this._o_lblBank = new _a_C_Lbl();
            this._o_lblShoChek = new _a_C_Lbl();
            this._o_lblVazn750 = new _a_C_Lbl();
            this._o_lblSang = new _a_C_Lbl();
            this._o_ChkMarjoei = new _a_C_ChkBox();
            this._o_lblTaraf = new _a_C_Lbl();
            this._o_lblBackSanad = new _a_C_Lbl();
            this._o_lblFee = new _a_C_Lbl();
            this._o_lblKarmozd = new _a_C_Lbl();
            this._o_lblArz = new _a_C_Lbl();
            this._o_lblVazn = new _a_C_Lbl();
            this._o_lblTedad = new _a_C_Lbl();
            this._o_lblRey = new _a_C_Lbl();
            this._o_btnSabt = new _a_C_Btn();
            this._o_GrpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_GrpDetail
            // 
            this._o_GrpDetail.BackColor = Color.DarkKhaki;
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar);
            this._o_GrpDetail.Controls.Add(this._o_TxTArz);
            this._o_GrpDetail.Controls.Add(this._o_TxTKarmozd);
            this._o_GrpDetail.Controls.Add(this._o_TxTRey);
            this._o_GrpDetail.Controls.Add(this._o_cmbRey);
            this._o_GrpDetail.Controls.Add(this._o_TxTSang);
            this._o_GrpDetail.Controls.Add(this._o_cmbTypeChk);
            this._o_GrpDetail.Controls.Add(this._o_TxTShoChek);
            this._o_GrpDetail.Controls.Add(this._o_TxTJam);
            this._o_GrpDetail.Controls.Add(this._o_TxTFee);
            this._o_GrpDetail.Controls.Add(this._o_TxTDarsad);
            this._o_GrpDetail.Controls.Add(this._o_TxTNameTaraf);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeTaraf);
            this._o_GrpDetail.Controls.Add(this._o_CmbBank);
            this._o_GrpDetail.Controls.Add(this._o_TxTTedad);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750);
            this._o_GrpDetail.Controls.Add(this._o_TxTShobe);
            this._o_GrpDetail.Controls.Add(this._o_TxTDateSarresid);
            this._o_GrpDetail.Controls.Add(this._o_cmbTypeSnd);
            this._o_GrpDetail.Controls.Add(this._o_TxTJari);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_lblDarsad);
            this._o_GrpDetail.Controls.Add(this._o_lblJam);
            this._o_GrpDetail.Controls.Add(this._o_lblAyar);
            this._o_GrpDetail.Controls.Add(this._o_LblCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_lblDateSarresid);
            this._o_GrpDetail.Controls.Add(this._o_lblJari);
            this._o_GrpDetail.Controls.Add(this._o_lblBank);
            this._o_GrpDetail.Controls.Add(this._o_lblShoChek);
            this._o_GrpDetail.Controls.Add(this._o_lblVazn750);
            this._o_GrpDetail.Controls.Add(this._o_lblSang);
            this._o_GrpDetail.Controls.Add(this._o_ChkMarjoei);
            this._o_GrpDetail.Controls.Add(this._o_lblTaraf);
            this._o_GrpDetail.Controls.Add(this._o_lblBackSanad);
            this._o_GrpDetail.Controls.Add(this._o_lblFee);
            this._o_GrpDetail.Controls.Add(this._o_lblKarmozd);
            this._o_GrpDetail.Controls.Add(this._o_lblArz);
            this._o_GrpDetail.Controls.Add(this._o_lblVazn);
            this._o_GrpDetail.Controls.Add(this._o_lblTedad);
            this._o_GrpDetail.Controls.Add(this._o_lblRey);
            this._o_GrpDetail.Controls.Add(this._o_lblShobe);
            this._o_GrpDetail.Font = new Font("B Titr", 11F, FontStyle.Bold);
            this._o_GrpDetail.Location = new Point(2, 3);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.RightToLeft = RightToLeft.Yes;
            this._o_GrpDetail.Size = new Size(1351, 173);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 5;
            this._o_TxTVazn._a_P_isDateMiladi = false;
            this._o_TxTVazn._a_P_isEnterNextTab = false;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 9;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = SystemColors.Window;
            this._o_TxTVazn.Font = new Font("Tahoma", 13F);
            this._o_TxTVazn.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new Point(750, 95);
            this._o_TxTVazn.Mask = "CCCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.RightToLeft = RightToLeft.No;
            this._o_TxTVazn.Size = new Size(165, 28);
            this._o_TxTVazn.TabIndex = 16;
            this._o_TxTVazn.Text = "0";
            this._o_TxTVazn.TextAlign = HorizontalAlignment.Center;
            this._o_TxTVazn.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTVazn.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTVazn.Enter += new EventHandler(_o_TxTVazn_Enter);
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 1;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = false;
            this._o_TxTAyar._a_P_isEnterNextTab = false;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 6;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = SystemColors.Window;
            this._o_TxTAyar.Font = new Font("Tahoma", 13F);
            this._o_TxTAyar.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new Point(581, 96);
            this._o_TxTAyar.Mask = "CCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.RightToLeft = RightToLeft.No;
            this._o_TxTAyar.Size = new Size(107, 28);
            this._o_TxTAyar.TabIndex = 15;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.TextAlign = HorizontalAlignment.Center;
            this._o_TxTAyar.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTAyar.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTAyar.Enter += new EventHandler(_o_TxTAyar_Enter);
            // 
            // _o_TxTArz
            // 
            this._o_TxTArz._a_p_float = 2;
            this._o_TxTArz._a_p_int = 12;
            this._o_TxTArz._a_P_isDateMiladi = false;
            this._o_TxTArz._a_P_isEnterNextTab = false;
            this._o_TxTArz._a_P_isFullSelectText = false;
            this._o_TxTArz._a_P_isNullTxt = false;
            this._o_TxTArz._a_P_isPassCtrl = false;
            this._o_TxTArz._a_P_isTitleTxt = false;
            this._o_TxTArz._a_p_lblvalue = false;
            this._o_TxTArz._a_p_MaxLength = 15;
            this._o_TxTArz._a_p_StateTxt = "عدداعشاری";
            this._o_TxTArz._a_P_ValueTitleTxT = "";
            this._o_TxTArz.BackColor = SystemColors.Window;
            this._o_TxTArz.Font = new Font("Tahoma", 13F);
            this._o_TxTArz.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTArz.Location = new Point(102, 132);
            this._o_TxTArz.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTArz.Name = "_o_TxTArz";
            this._o_TxTArz.PromptChar = ' ';
            this._o_TxTArz.Size = new Size(267, 28);
            this._o_TxTArz.TabIndex = 20;
            this._o_TxTArz.Text = "0";
            this._o_TxTArz.TextAlign = HorizontalAlignment.Center;
            this._o_TxTArz.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTArz.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTArz.Enter += new EventHandler(_o_TxTArz_Enter);
            // 
            // _o_TxTKarmozd
            // 
            this._o_TxTKarmozd._a_p_float = 0;
            this._o_TxTKarmozd._a_p_int = 0;
            this._o_TxTKarmozd._a_P_isDateMiladi = false;
            this._o_TxTKarmozd._a_P_isEnterNextTab = false;
            this._o_TxTKarmozd._a_P_isFullSelectText = false;
            this._o_TxTKarmozd._a_P_isNullTxt = false;
            this._o_TxTKarmozd._a_P_isPassCtrl = false;
            this._o_TxTKarmozd._a_P_isTitleTxt = false;
            this._o_TxTKarmozd._a_p_lblvalue = false;
            this._o_TxTKarmozd._a_p_MaxLength = 18;
            this._o_TxTKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozd.BackColor = SystemColors.Window;
            this._o_TxTKarmozd.Font = new Font("Tahoma", 13F);
            this._o_TxTKarmozd.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTKarmozd.Location = new Point(424, 133);
            this._o_TxTKarmozd.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTKarmozd.Name = "_o_TxTKarmozd";
            this._o_TxTKarmozd.PromptChar = ' ';
            this._o_TxTKarmozd.RightToLeft = RightToLeft.No;
            this._o_TxTKarmozd.Size = new Size(264, 28);
            this._o_TxTKarmozd.TabIndex = 21;
            this._o_TxTKarmozd.Text = "0";
            this._o_TxTKarmozd.TextAlign = HorizontalAlignment.Center;
            this._o_TxTKarmozd.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTKarmozd.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTKarmozd.Enter += new EventHandler(_o_TxTKarmozd_Enter);
            // 
            // _o_TxTRey
            // 
            this._o_TxTRey._a_p_float = 0;
            this._o_TxTRey._a_p_int = 0;
            this._o_TxTRey._a_P_isDateMiladi = false;
            this._o_TxTRey._a_P_isEnterNextTab = false;
            this._o_TxTRey._a_P_isFullSelectText = false;
            this._o_TxTRey._a_P_isNullTxt = false;
            this._o_TxTRey._a_P_isPassCtrl = false;
            this._o_TxTRey._a_P_isTitleTxt = false;
            this._o_TxTRey._a_p_lblvalue = false;
            this._o_TxTRey._a_p_MaxLength = 12;
            this._o_TxTRey._a_p_StateTxt = "عددصحیح";
            this._o_TxTRey._a_P_ValueTitleTxT = "";
            this._o_TxTRey.BackColor = SystemColors.Window;
            this._o_TxTRey.Font = new Font("Tahoma", 13F);
            this._o_TxTRey.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTRey.Location = new Point(41, 95);
            this._o_TxTRey.Mask = "000000000000";
            this._o_TxTRey.Name = "_o_TxTRey";
            this._o_TxTRey.PromptChar = ' ';
            this._o_TxTRey.RightToLeft = RightToLeft.No;
            this._o_TxTRey.Size = new Size(121, 28);
            this._o_TxTRey.TabIndex = 12;
            this._o_TxTRey.Text = "0";
            this._o_TxTRey.TextAlign = HorizontalAlignment.Center;
            this._o_TxTRey.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTRey.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTRey.Enter += new EventHandler(_o_TxTRey_Enter);
            // 
            // _o_cmbRey
            // 
            this._o_cmbRey._a_P_isEnterNextTab = false;
            this._o_cmbRey.DropDownHeight = 150;
            this._o_cmbRey.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbRey.Font = new Font("Tahoma", 13F);
            this._o_cmbRey.FormattingEnabled = true;
            this._o_cmbRey.IntegralHeight = false;
            this._o_cmbRey.ItemHeight = 21;
            this._o_cmbRey.Location = new Point(168, 95);
            this._o_cmbRey.Name = "_o_cmbRey";
            this._o_cmbRey.RightToLeft = RightToLeft.Yes;
            this._o_cmbRey.Size = new Size(202, 29);
            this._o_cmbRey.TabIndex = 13;
            this._o_cmbRey.Leave += new EventHandler(LeaveCtrls);
            this._o_cmbRey.Enter += new EventHandler(_o_cmbRey_Enter);
            this._o_cmbRey.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            // 
            // _o_TxTSang
            // 
            this._o_TxTSang._a_p_float = 3;
            this._o_TxTSang._a_p_int = 5;
            this._o_TxTSang._a_P_isDateMiladi = false;
            this._o_TxTSang._a_P_isEnterNextTab = true;
            this._o_TxTSang._a_P_isFullSelectText = false;
            this._o_TxTSang._a_P_isNullTxt = false;
            this._o_TxTSang._a_P_isPassCtrl = false;
            this._o_TxTSang._a_P_isTitleTxt = false;
            this._o_TxTSang._a_p_lblvalue = false;
            this._o_TxTSang._a_p_MaxLength = 9;
            this._o_TxTSang._a_p_StateTxt = "عدداعشاری";
            this._o_TxTSang._a_P_ValueTitleTxT = "";
            this._o_TxTSang.BackColor = SystemColors.Window;
            this._o_TxTSang.Enabled = false;
            this._o_TxTSang.Font = new Font("Tahoma", 13F);
            this._o_TxTSang.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTSang.Location = new Point(1186, 95);
            this._o_TxTSang.Mask = "CCCCCCCCC";
            this._o_TxTSang.Name = "_o_TxTSang";
            this._o_TxTSang.PromptChar = ' ';
            this._o_TxTSang.RightToLeft = RightToLeft.No;
            this._o_TxTSang.Size = new Size(69, 28);
            this._o_TxTSang.TabIndex = 18;
            this._o_TxTSang.Text = "0";
            this._o_TxTSang.TextAlign = HorizontalAlignment.Center;
            this._o_TxTSang.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTSang.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTSang.Enter += new EventHandler(_o_TxTSang_Enter);
            // 
            // _o_cmbTypeChk
            // 
            this._o_cmbTypeChk._a_P_isEnterNextTab = false;
            this._o_cmbTypeChk.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeChk.Font = new Font("Tahoma", 13F);
            this._o_cmbTypeChk.FormattingEnabled = true;
            this._o_cmbTypeChk.Location = new Point(6, 58);
            this._o_cmbTypeChk.Name = "_o_cmbTypeChk";
            this._o_cmbTypeChk.RightToLeft = RightToLeft.No;
            this._o_cmbTypeChk.Size = new Size(159, 29);
            this._o_cmbTypeChk.TabIndex = 6;
            this._o_cmbTypeChk.SelectedIndexChanged += new EventHandler(_o_cmbTypeChk_SelectedIndexChanged);
            this._o_cmbTypeChk.Enter += new EventHandler(_o_cmbTypeChk_Enter);
            this._o_cmbTypeChk.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            // 
            // _o_TxTShoChek
            // 
            this._o_TxTShoChek._a_p_MaxLength = 9;
            this._o_TxTShoChek.BackColor = SystemColors.Window;
            this._o_TxTShoChek.Font = new Font("Tahoma", 13F);
            this._o_TxTShoChek.Location = new Point(221, 58);
            this._o_TxTShoChek.Name = "_o_TxTShoChek";
            this._o_TxTShoChek.RightToLeft = RightToLeft.No;
            this._o_TxTShoChek.Size = new Size(149, 28);
            this._o_TxTShoChek.TabIndex = 7;
            this._o_TxTShoChek.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            this._o_TxTShoChek.Leave += new EventHandler(LeaveCtrlCheks);
            this._o_TxTShoChek.Enter += new EventHandler(_o_TxTShoChek_Enter);
            // 
            // _o_TxTJam
            // 
            this._o_TxTJam._a_p_float = 0;
            this._o_TxTJam._a_p_int = 0;
            this._o_TxTJam._a_P_isDateMiladi = false;
            this._o_TxTJam._a_P_isEnterNextTab = false;
            this._o_TxTJam._a_P_isFullSelectText = false;
            this._o_TxTJam._a_P_isNullTxt = false;
            this._o_TxTJam._a_P_isPassCtrl = false;
            this._o_TxTJam._a_P_isTitleTxt = false;
            this._o_TxTJam._a_p_lblvalue = false;
            this._o_TxTJam._a_p_MaxLength = 18;
            this._o_TxTJam._a_p_StateTxt = "قیمت";
            this._o_TxTJam._a_P_ValueTitleTxT = "";
            this._o_TxTJam.BackColor = SystemColors.Window;
            this._o_TxTJam.Font = new Font("Tahoma", 13F);
            this._o_TxTJam.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTJam.Location = new Point(1027, 134);
            this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.PromptChar = ' ';
            this._o_TxTJam.RightToLeft = RightToLeft.No;
            this._o_TxTJam.Size = new Size(318, 28);
            this._o_TxTJam.TabIndex = 23;
            this._o_TxTJam.Text = "0";
            this._o_TxTJam.TextAlign = HorizontalAlignment.Center;
            this._o_TxTJam.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTJam.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTJam.Enter += new EventHandler(_o_TxTJam_Enter);
            // 
            // _o_TxTFee
            // 
            this._o_TxTFee._a_p_float = 0;
            this._o_TxTFee._a_p_int = 0;
            this._o_TxTFee._a_P_isDateMiladi = false;
            this._o_TxTFee._a_P_isEnterNextTab = true;
            this._o_TxTFee._a_P_isFullSelectText = false;
            this._o_TxTFee._a_P_isNullTxt = false;
            this._o_TxTFee._a_P_isPassCtrl = false;
            this._o_TxTFee._a_P_isTitleTxt = false;
            this._o_TxTFee._a_p_lblvalue = false;
            this._o_TxTFee._a_p_MaxLength = 11;
            this._o_TxTFee._a_p_StateTxt = "قیمت";
            this._o_TxTFee._a_P_ValueTitleTxT = "";
            this._o_TxTFee.BackColor = SystemColors.Window;
            this._o_TxTFee.Font = new Font("Tahoma", 13F);
            this._o_TxTFee.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new Point(750, 134);
            this._o_TxTFee.Mask = "CCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.RightToLeft = RightToLeft.No;
            this._o_TxTFee.Size = new Size(217, 28);
            this._o_TxTFee.TabIndex = 22;
            this._o_TxTFee.Text = "0";
            this._o_TxTFee.TextAlign = HorizontalAlignment.Center;
            this._o_TxTFee.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTFee.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTFee.Enter += new EventHandler(_o_TxTFee_Enter);
            // 
            // _o_TxTDarsad
            // 
            this._o_TxTDarsad._a_p_float = 2;
            this._o_TxTDarsad._a_p_int = 2;
            this._o_TxTDarsad._a_P_isDateMiladi = false;
            this._o_TxTDarsad._a_P_isEnterNextTab = true;
            this._o_TxTDarsad._a_P_isFullSelectText = false;
            this._o_TxTDarsad._a_P_isNullTxt = false;
            this._o_TxTDarsad._a_P_isPassCtrl = false;
            this._o_TxTDarsad._a_P_isTitleTxt = false;
            this._o_TxTDarsad._a_p_lblvalue = false;
            this._o_TxTDarsad._a_p_MaxLength = 5;
            this._o_TxTDarsad._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsad._a_P_ValueTitleTxT = "";
            this._o_TxTDarsad.BackColor = SystemColors.Window;
            this._o_TxTDarsad.Font = new Font("Tahoma", 13F);
            this._o_TxTDarsad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDarsad.Location = new Point(1281, 95);
            this._o_TxTDarsad.Mask = "CCCCC";
            this._o_TxTDarsad.Name = "_o_TxTDarsad";
            this._o_TxTDarsad.PromptChar = ' ';
            this._o_TxTDarsad.RightToLeft = RightToLeft.No;
            this._o_TxTDarsad.Size = new Size(64, 28);
            this._o_TxTDarsad.TabIndex = 19;
            this._o_TxTDarsad.Text = "0";
            this._o_TxTDarsad.TextAlign = HorizontalAlignment.Center;
            this._o_TxTDarsad.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTDarsad.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTDarsad.Enter += new EventHandler(_o_TxTDarsad_Enter);
            // 
            // _o_TxTNameTaraf
            // 
            this._o_TxTNameTaraf._a_p_float = 0;
            this._o_TxTNameTaraf._a_p_int = 0;
            this._o_TxTNameTaraf._a_P_isDateMiladi = false;
            this._o_TxTNameTaraf._a_P_isEnterNextTab = true;
            this._o_TxTNameTaraf._a_P_isFullSelectText = false;
            this._o_TxTNameTaraf._a_P_isNullTxt = false;
            this._o_TxTNameTaraf._a_P_isPassCtrl = false;
            this._o_TxTNameTaraf._a_P_isTitleTxt = false;
            this._o_TxTNameTaraf._a_p_lblvalue = false;
            this._o_TxTNameTaraf._a_p_MaxLength = 50;
            this._o_TxTNameTaraf._a_p_StateTxt = "بیحالت";
            this._o_TxTNameTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTNameTaraf.BackColor = SystemColors.Window;
            this._o_TxTNameTaraf.Enabled = false;
            this._o_TxTNameTaraf.Font = new Font("Tahoma", 13F);
            this._o_TxTNameTaraf.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTNameTaraf.Location = new Point(1027, 25);
            this._o_TxTNameTaraf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameTaraf.Name = "_o_TxTNameTaraf";
            this._o_TxTNameTaraf.PromptChar = ' ';
            this._o_TxTNameTaraf.RightToLeft = RightToLeft.No;
            this._o_TxTNameTaraf.Size = new Size(317, 28);
            this._o_TxTNameTaraf.TabIndex = 5;
            this._o_TxTNameTaraf.Text = "---";
            this._o_TxTNameTaraf.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTNameTaraf.Enter += new EventHandler(_o_TxTNameTaraf_Enter);
            // 
            // _o_TxTCodeTaraf
            // 
            this._o_TxTCodeTaraf._a_p_float = 0;
            this._o_TxTCodeTaraf._a_p_int = 0;
            this._o_TxTCodeTaraf._a_P_isDateMiladi = false;
            this._o_TxTCodeTaraf._a_P_isEnterNextTab = false;
            this._o_TxTCodeTaraf._a_P_isFullSelectText = false;
            this._o_TxTCodeTaraf._a_P_isNullTxt = false;
            this._o_TxTCodeTaraf._a_P_isPassCtrl = false;
            this._o_TxTCodeTaraf._a_P_isTitleTxt = false;
            this._o_TxTCodeTaraf._a_p_lblvalue = false;
            this._o_TxTCodeTaraf._a_p_MaxLength = 6;
            this._o_TxTCodeTaraf._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTCodeTaraf.BackColor = SystemColors.Window;
            this._o_TxTCodeTaraf.Font = new Font("Tahoma", 13F);
            this._o_TxTCodeTaraf.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCodeTaraf.Location = new Point(864, 25);
            this._o_TxTCodeTaraf.Mask = "000000";
            this._o_TxTCodeTaraf.Name = "_o_TxTCodeTaraf";
            this._o_TxTCodeTaraf.PromptChar = ' ';
            this._o_TxTCodeTaraf.RightToLeft = RightToLeft.No;
            this._o_TxTCodeTaraf.Size = new Size(160, 28);
            this._o_TxTCodeTaraf.TabIndex = 4;
            this._o_TxTCodeTaraf.TextAlign = HorizontalAlignment.Center;
            this._o_TxTCodeTaraf.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTCodeTaraf.Leave += new EventHandler(_o_TxTCodeTaraf_Leave);
            this._o_TxTCodeTaraf.Enter += new EventHandler(_o_TxTCodeTaraf_Enter);
            // 
            // _o_CmbBank
            // 
            this._o_CmbBank._a_P_isEnterNextTab = false;
            this._o_CmbBank.DropDownHeight = 150;
            this._o_CmbBank.Font = new Font("Tahoma", 13F);
            this._o_CmbBank.FormattingEnabled = true;
            this._o_CmbBank.IntegralHeight = false;
            this._o_CmbBank.ItemHeight = 21;
            this._o_CmbBank.Location = new Point(424, 58);
            this._o_CmbBank.Name = "_o_CmbBank";
            this._o_CmbBank.RightToLeft = RightToLeft.No;
            this._o_CmbBank.Size = new Size(264, 29);
            this._o_CmbBank.TabIndex = 8;
            this._o_CmbBank.Leave += new EventHandler(LeaveCtrlCheks);
            this._o_CmbBank.Enter += new EventHandler(_o_CmbBank_Enter);
            this._o_CmbBank.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            this._o_CmbBank.TextChanged += new EventHandler(_o_CmbBank_TextChanged);
            // 
            // _o_TxTTedad
            // 
            this._o_TxTTedad._a_p_float = 0;
            this._o_TxTTedad._a_p_int = 0;
            this._o_TxTTedad._a_P_isDateMiladi = false;
            this._o_TxTTedad._a_P_isEnterNextTab = false;
            this._o_TxTTedad._a_P_isFullSelectText = false;
            this._o_TxTTedad._a_P_isNullTxt = false;
            this._o_TxTTedad._a_P_isPassCtrl = false;
            this._o_TxTTedad._a_P_isTitleTxt = false;
            this._o_TxTTedad._a_p_lblvalue = false;
            this._o_TxTTedad._a_p_MaxLength = 12;
            this._o_TxTTedad._a_p_StateTxt = "عددصحیح";
            this._o_TxTTedad._a_P_ValueTitleTxT = "";
            this._o_TxTTedad.BackColor = SystemColors.Window;
            this._o_TxTTedad.Font = new Font("Tahoma", 13F);
            this._o_TxTTedad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTedad.Location = new Point(424, 95);
            this._o_TxTTedad.Mask = "000000000000";
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.PromptChar = ' ';
            this._o_TxTTedad.RightToLeft = RightToLeft.No;
            this._o_TxTTedad.Size = new Size(138, 28);
            this._o_TxTTedad.TabIndex = 14;
            this._o_TxTTedad.Text = "0";
            this._o_TxTTedad.TextAlign = HorizontalAlignment.Center;
            this._o_TxTTedad.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTTedad.MaskInputRejected += new MaskInputRejectedEventHandler(_o_TxTTedad_MaskInputRejected);
            this._o_TxTTedad.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTTedad.Enter += new EventHandler(_o_TxTTedad_Enter);
            // 
            // _o_TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 5;
            this._o_TxTVazn750._a_P_isDateMiladi = false;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 9;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new Font("Tahoma", 13F);
            this._o_TxTVazn750.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new Point(968, 95);
            this._o_TxTVazn750.Mask = "CCCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.RightToLeft = RightToLeft.No;
            this._o_TxTVazn750.Size = new Size(162, 28);
            this._o_TxTVazn750.TabIndex = 17;
            this._o_TxTVazn750.Text = "0";
            this._o_TxTVazn750.TextAlign = HorizontalAlignment.Center;
            this._o_TxTVazn750.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTVazn750.Leave += new EventHandler(LeaveCtrls);
            this._o_TxTVazn750.Enter += new EventHandler(_o_TxTVazn750_Enter);
            // 
            // _o_TxTShobe
            // 
            this._o_TxTShobe._a_p_float = 0;
            this._o_TxTShobe._a_p_int = 0;
            this._o_TxTShobe._a_P_isDateMiladi = false;
            this._o_TxTShobe._a_P_isEnterNextTab = true;
            this._o_TxTShobe._a_P_isFullSelectText = false;
            this._o_TxTShobe._a_P_isNullTxt = false;
            this._o_TxTShobe._a_P_isPassCtrl = false;
            this._o_TxTShobe._a_P_isTitleTxt = false;
            this._o_TxTShobe._a_p_lblvalue = false;
            this._o_TxTShobe._a_p_MaxLength = 30;
            this._o_TxTShobe._a_p_StateTxt = "بیحالت";
            this._o_TxTShobe._a_P_ValueTitleTxT = "";
            this._o_TxTShobe.BackColor = SystemColors.Window;
            this._o_TxTShobe.Font = new Font("Tahoma", 13F);
            this._o_TxTShobe.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTShobe.Location = new Point(750, 59);
            this._o_TxTShobe.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTShobe.Name = "_o_TxTShobe";
            this._o_TxTShobe.PromptChar = ' ';
            this._o_TxTShobe.RightToLeft = RightToLeft.No;
            this._o_TxTShobe.Size = new Size(165, 28);
            this._o_TxTShobe.TabIndex = 9;
            this._o_TxTShobe.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            this._o_TxTShobe.Enter += new EventHandler(_o_TxTShobe_Enter);
            // 
            // _o_TxTDateSarresid
            // 
            this._o_TxTDateSarresid._a_p_float = 0;
            this._o_TxTDateSarresid._a_p_int = 0;
            this._o_TxTDateSarresid._a_P_isDateMiladi = false;
            this._o_TxTDateSarresid._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid._a_P_isNullTxt = false;
            this._o_TxTDateSarresid._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid._a_p_lblvalue = false;
            this._o_TxTDateSarresid._a_p_MaxLength = 10;
            this._o_TxTDateSarresid._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid.BackColor = SystemColors.Window;
            this._o_TxTDateSarresid.Font = new Font("Tahoma", 13F);
            this._o_TxTDateSarresid.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid.Location = new Point(1219, 59);
            this._o_TxTDateSarresid.Mask = "0000/00/00";
            this._o_TxTDateSarresid.Name = "_o_TxTDateSarresid";
            this._o_TxTDateSarresid.PromptChar = ' ';
            this._o_TxTDateSarresid.RightToLeft = RightToLeft.No;
            this._o_TxTDateSarresid.Size = new Size(125, 28);
            this._o_TxTDateSarresid.TabIndex = 11;
            this._o_TxTDateSarresid.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            this._o_TxTDateSarresid.Leave += new EventHandler(LeaveCtrlCheks);
            this._o_TxTDateSarresid.Enter += new EventHandler(_o_TxTDateSarresid_Enter);
            // 
            // _o_cmbTypeSnd
            // 
            this._o_cmbTypeSnd._a_P_isEnterNextTab = true;
            this._o_cmbTypeSnd.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeSnd.Font = new Font("Tahoma", 13F);
            this._o_cmbTypeSnd.FormattingEnabled = true;
            this._o_cmbTypeSnd.Items.AddRange(new object[] {
            "Entry",
            "Departure",
            "TBuy",
            "TSell",
            "Buy",
            "Sell"});
            this._o_cmbTypeSnd.Location = new Point(6, 23);
            this._o_cmbTypeSnd.Name = "_o_cmbTypeSnd";
            this._o_cmbTypeSnd.RightToLeft = RightToLeft.No;
            this._o_cmbTypeSnd.Size = new Size(159, 29);
            this._o_cmbTypeSnd.TabIndex = 0;
            this._o_cmbTypeSnd.SelectedIndexChanged += new EventHandler(_o_cmbTypeSnd_SelectedIndexChanged);
            this._o_cmbTypeSnd.Leave += new EventHandler(_o_cmbTypeSnd_Leave);
            this._o_cmbTypeSnd.Enter += new EventHandler(_o_cmbTypeSnd_Enter);
            this._o_cmbTypeSnd.KeyDown += new KeyEventHandler(_o_cmbTypeSnd_KeyDown);
            // 
            // _o_TxTJari
            // 
            this._o_TxTJari._a_p_float = 0;
            this._o_TxTJari._a_p_int = 0;
            this._o_TxTJari._a_P_isDateMiladi = false;
            this._o_TxTJari._a_P_isEnterNextTab = true;
            this._o_TxTJari._a_P_isFullSelectText = false;
            this._o_TxTJari._a_P_isNullTxt = false;
            this._o_TxTJari._a_P_isPassCtrl = false;
            this._o_TxTJari._a_P_isTitleTxt = false;
            this._o_TxTJari._a_p_lblvalue = false;
            this._o_TxTJari._a_p_MaxLength = 30;
            this._o_TxTJari._a_p_StateTxt = "بیحالت";
            this._o_TxTJari._a_P_ValueTitleTxT = "";
            this._o_TxTJari.BackColor = SystemColors.Window;
            this._o_TxTJari.Font = new Font("Tahoma", 13F);
            this._o_TxTJari.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTJari.Location = new Point(968, 59);
            this._o_TxTJari.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJari.Name = "_o_TxTJari";
            this._o_TxTJari.PromptChar = ' ';
            this._o_TxTJari.RightToLeft = RightToLeft.No;
            this._o_TxTJari.Size = new Size(197, 28);
            this._o_TxTJari.TabIndex = 10;
            this._o_TxTJari.Text = "0";
            this._o_TxTJari.TextAlign = HorizontalAlignment.Center;
            this._o_TxTJari.KeyDown += new KeyEventHandler(KeyDownCtrlChek);
            this._o_TxTJari.Enter += new EventHandler(_o_TxTJari_Enter);
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = false;
            this._o_TxTSharh._a_P_isEnterNextTab = false;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 50;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = SystemColors.Window;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTSharh.Font = new Font("Tahoma", 13F);
            this._o_TxTSharh.InsertKeyMode = InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new Point(302, 24);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = RightToLeft.Yes;
            this._o_TxTSharh.Size = new Size(386, 28);
            this._o_TxTSharh.TabIndex = 2;
            this._o_TxTSharh.Text = "---";
            this._o_TxTSharh.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            this._o_TxTSharh.Leave += new EventHandler(_o_TxTSharh_Leave);
            this._o_TxTSharh.Enter += new EventHandler(_o_TxTSharh_Enter);
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala.BackColor = SystemColors.Window;
            this._o_TxTCodeKala.Font = new Font("Tahoma", 13F);
            this._o_TxTCodeKala.Location = new Point(221, 24);
            this._o_TxTCodeKala.MaxLength = 4;
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.RightToLeft = RightToLeft.No;
            this._o_TxTCodeKala.Size = new Size(77, 28);
            this._o_TxTCodeKala.TabIndex = 1;
            this._o_TxTCodeKala.TextAlign = HorizontalAlignment.Center;
            this._o_TxTCodeKala.TextChanged += new EventHandler(_o_TxTCodeKala_TextChanged);
            this._o_TxTCodeKala.KeyDown += new KeyEventHandler(_o_TxTCodeKala_KeyDown);
            this._o_TxTCodeKala.Enter += new EventHandler(_o_TxTCodeKala_Enter);
            // 
            // _o_lblDarsad
            // 
            this._o_lblDarsad.Font = new Font("Tahoma", 13F);
            this._o_lblDarsad.Location = new Point(1255, 101);
            this._o_lblDarsad.Name = "_o_lblDarsad";
            this._o_lblDarsad.RightToLeft = RightToLeft.Yes;
            this._o_lblDarsad.Size = new Size(27, 23);
            this._o_lblDarsad.TabIndex = 62;
            this._o_lblDarsad.Text = "%";
            // 
            // _o_lblJam
            // 
            this._o_lblJam.Font = new Font("Tahoma", 13F);
            this._o_lblJam.Location = new Point(971, 136);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = RightToLeft.Yes;
            this._o_lblJam.Size = new Size(52, 28);
            this._o_lblJam.TabIndex = 71;
            this._o_lblJam.Text = "Sum";
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.Font = new Font("Tahoma", 13F);
            this._o_lblAyar.Location = new Point(551, 97);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = RightToLeft.Yes;
            this._o_lblAyar.Size = new Size(33, 23);
            this._o_lblAyar.TabIndex = 58;
            this._o_lblAyar.Text = "K";
            // 
            // _o_LblCodeKala
            // 
            this._o_LblCodeKala.AutoSize = true;
            this._o_LblCodeKala.Font = new Font("Tahoma", 13F);
            this._o_LblCodeKala.Location = new Point(167, 27);
            this._o_LblCodeKala.Name = "_o_LblCodeKala";
            this._o_LblCodeKala.RightToLeft = RightToLeft.No;
            this._o_LblCodeKala.Size = new Size(56, 22);
            this._o_LblCodeKala.TabIndex = 31;
            this._o_LblCodeKala.Text = "Code:";
            // 
            // _o_lblDateSarresid
            // 
            this._o_lblDateSarresid.AutoSize = true;
            this._o_lblDateSarresid.Font = new Font("Tahoma", 13F);
            this._o_lblDateSarresid.Location = new Point(1169, 62);
            this._o_lblDateSarresid.Name = "_o_lblDateSarresid";
            this._o_lblDateSarresid.RightToLeft = RightToLeft.Yes;
            this._o_lblDateSarresid.Size = new Size(46, 22);
            this._o_lblDateSarresid.TabIndex = 39;
            this._o_lblDateSarresid.Text = "Date";
            // 
            // _o_lblJari
            // 
            this._o_lblJari.Font = new Font("Tahoma", 9F);
            this._o_lblJari.Location = new Point(914, 59);
            this._o_lblJari.Name = "_o_lblJari";
            this._o_lblJari.RightToLeft = RightToLeft.Yes;
            this._o_lblJari.Size = new Size(56, 31);
            this._o_lblJari.TabIndex = 37;
            this._o_lblJari.Text = "Bank Account";
            this._o_lblJari.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _o_lblShobe
            // 
            this._o_lblShobe.Font = new Font("Tahoma", 13F);
            this._o_lblShobe.Location = new Point(684, 61);
            this._o_lblShobe.Name = "_o_lblShobe";
            this._o_lblShobe.RightToLeft = RightToLeft.Yes;
            this._o_lblShobe.Size = new Size(67, 25);
            this._o_lblShobe.TabIndex = 52;
            this._o_lblShobe.Text = "Branch";
            // 
            // _o_lblBank
            // 
            this._o_lblBank.Font = new Font("Tahoma", 13F);
            this._o_lblBank.Location = new Point(364, 62);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = RightToLeft.Yes;
            this._o_lblBank.Size = new Size(56, 27);
            this._o_lblBank.TabIndex = 51;
            this._o_lblBank.Text = "Bank";
            // 
            // _o_lblShoChek
            // 
            this._o_lblShoChek.Font = new Font("Tahoma", 13F);
            this._o_lblShoChek.Location = new Point(162, 61);
            this._o_lblShoChek.Name = "_o_lblShoChek";
            this._o_lblShoChek.RightToLeft = RightToLeft.Yes;
            this._o_lblShoChek.Size = new Size(61, 28);
            this._o_lblShoChek.TabIndex = 73;
            this._o_lblShoChek.Text = "Num";
            // 
            // _o_lblVazn750
            // 
            this._o_lblVazn750.Font = new Font("Tahoma", 11.5F);
            this._o_lblVazn750.Location = new Point(903, 99);
            this._o_lblVazn750.Name = "_o_lblVazn750";
            this._o_lblVazn750.RightToLeft = RightToLeft.Yes;
            this._o_lblVazn750.Size = new Size(69, 23);
            this._o_lblVazn750.TabIndex = 60;
            this._o_lblVazn750.Text = "W750";
            // 
            // _o_lblSang
            // 
            this._o_lblSang.Font = new Font("Tahoma", 13F);
            this._o_lblSang.Location = new Point(1129, 99);
            this._o_lblSang.Name = "_o_lblSang";
            this._o_lblSang.RightToLeft = RightToLeft.Yes;
            this._o_lblSang.Size = new Size(59, 23);
            this._o_lblSang.TabIndex = 74;
            this._o_lblSang.Text = "Stone";
            // 
            // _o_ChkMarjoei
            // 
            this._o_ChkMarjoei.AutoSize = true;
            this._o_ChkMarjoei.Font = new Font("Tahoma", 13F);
            this._o_ChkMarjoei.Location = new Point(689, 26);
            this._o_ChkMarjoei.Name = "_o_ChkMarjoei";
            this._o_ChkMarjoei.RightToLeft = RightToLeft.Yes;
            this._o_ChkMarjoei.Size = new Size(81, 26);
            this._o_ChkMarjoei.TabIndex = 3;
            this._o_ChkMarjoei.Text = "Return";
            this._o_ChkMarjoei.UseVisualStyleBackColor = true;
            this._o_ChkMarjoei.Enter += new EventHandler(_o_ChkMarjoei_Enter);
            this._o_ChkMarjoei.CheckedChanged += new EventHandler(_o_ChkMarjoei_CheckedChanged);
            this._o_ChkMarjoei.KeyDown += new KeyEventHandler(KeyDownCtrls2);
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.Font = new Font("Tahoma", 13F);
            this._o_lblTaraf.Location = new Point(791, 27);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = RightToLeft.No;
            this._o_lblTaraf.Size = new Size(73, 28);
            this._o_lblTaraf.TabIndex = 66;
            this._o_lblTaraf.Text = "Acount";
            // 
            // _o_lblBackSanad
            // 
            this._o_lblBackSanad.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBackSanad.Location = new Point(1180, 17);
            this._o_lblBackSanad.Name = "_o_lblBackSanad";
            this._o_lblBackSanad.RightToLeft = RightToLeft.Yes;
            this._o_lblBackSanad.Size = new Size(168, 46);
            this._o_lblBackSanad.TabIndex = 78;
            this._o_lblBackSanad.Click += new EventHandler(_o_lblBackSanad_Click);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.Font = new Font("Tahoma", 13F);
            this._o_lblFee.Location = new Point(702, 137);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = RightToLeft.Yes;
            this._o_lblFee.Size = new Size(43, 28);
            this._o_lblFee.TabIndex = 69;
            this._o_lblFee.Text = "Fee";
            // 
            // _o_lblKarmozd
            // 
            this._o_lblKarmozd.Font = new Font("Tahoma", 13F);
            this._o_lblKarmozd.Location = new Point(363, 132);
            this._o_lblKarmozd.Name = "_o_lblKarmozd";
            this._o_lblKarmozd.RightToLeft = RightToLeft.Yes;
            this._o_lblKarmozd.Size = new Size(63, 28);
            this._o_lblKarmozd.TabIndex = 64;
            this._o_lblKarmozd.Text = "Wage";
            // 
            // _o_lblArz
            // 
            this._o_lblArz.Font = new Font("Tahoma", 13F);
            this._o_lblArz.Location = new Point(9, 133);
            this._o_lblArz.Name = "_o_lblArz";
            this._o_lblArz.RightToLeft = RightToLeft.Yes;
            this._o_lblArz.Size = new Size(87, 28);
            this._o_lblArz.TabIndex = 80;
            this._o_lblArz.Text = "Quantity";
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.Font = new Font("Tahoma", 13F);
            this._o_lblVazn.Location = new Point(711, 99);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = RightToLeft.Yes;
            this._o_lblVazn.Size = new Size(33, 23);
            this._o_lblVazn.TabIndex = 56;
            this._o_lblVazn.Text = "W";
            // 
            // _o_lblTedad
            // 
            this._o_lblTedad.Font = new Font("Tahoma", 13F);
            this._o_lblTedad.Location = new Point(383, 96);
            this._o_lblTedad.Name = "_o_lblTedad";
            this._o_lblTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblTedad.Size = new Size(32, 28);
            this._o_lblTedad.TabIndex = 54;
            this._o_lblTedad.Text = "Q";
            // 
            // _o_lblRey
            // 
            this._o_lblRey.Font = new Font("Tahoma", 13F);
            this._o_lblRey.Location = new Point(-1, 100);
            this._o_lblRey.Name = "_o_lblRey";
            this._o_lblRey.RightToLeft = RightToLeft.Yes;
            this._o_lblRey.Size = new Size(32, 20);
            this._o_lblRey.TabIndex = 77;
            this._o_lblRey.Text = "L";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_btnSabt.Location = new Point(2, 179);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(1351, 67);
            this._o_btnSabt.TabIndex = 30;
            this._o_btnSabt.Text = "Insert";
            this._o_btnSabt.UseVisualStyleBackColor = true;
            this._o_btnSabt.Click += new EventHandler(_o_btnSabt_Click);
            this._o_btnSabt.Enter += new EventHandler(_o_btnSabt_Enter);
            // 
            // FrRizFactor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DarkRed;
            this.ClientSize = new Size(1354, 249);
            this.Controls.Add(this._o_GrpDetail);
            this.Controls.Add(this._o_btnSabt);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrRizFactor";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Insert Row Data";
            this.Load += new EventHandler(FrRizFactor_Load);
            this.Shown += new EventHandler(FrRizFactor_Shown);
            this.FormClosed += new FormClosedEventHandler(FrTafzil_FormClosed);
            this.FormClosing += new FormClosingEventHandler(FrRizFactor_FormClosing);
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Private

        #region Public

        #endregion Public
        #endregion ContralVariable
    }
}
