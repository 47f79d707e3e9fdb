/*
 * A borderless popup form for entering twelve price figures: five on the first tab page, five on
 * the second and two on the third. The constructor builds the controls and scales the form's
 * position and size by Program.arz and Program.tool. It then passes those same two factors to each
 * control's _a_G_SetCtrl. Each price is exposed as a double property that reads or writes its text
 * box through WelriBex.AriaFormat and turns conversion failures into 0. Key handling on the two
 * buttons closes the form on Escape and cycles the tab pages with the arrow keys, and clicking
 * either button closes the form.
 */
using Telbelio.Classes.PUB.CTRL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Telbelio.Utils.Tel
{
    public class FrPopInsertGhimat : Form
    {
        /// <summary>
        /// Twelve label and text box pairs, one pair per price. InitializeComponent places the
        /// first five pairs on tabPage1, the next five on tabPage2 and the last two on tabPage3.
        /// </summary>
        private _a_C_Lbl _o_LblMTala17;
        private _a_C_TxT _o_TxTMTala17;
        private _a_C_Btn _o_btnCancel;
        private _a_C_Btn _o_btnSabt;
        private _a_C_Tab _a_C_Tab1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private _a_C_TxT _o_TxTGTalaTaviz;
        private _a_C_Lbl _o_LblGTalaTaviz;
        private _a_C_TxT _o_TxTGTala18;
        private _a_C_Lbl _o_LblGTala18;
        private _a_C_TxT _o_TxTMNogh;
        private _a_C_Lbl _o_LblMNogh;
        private _a_C_TxT _o_TxTRob;
        private _a_C_Lbl _o_LblRob;
        private _a_C_TxT _o_TxTNim;
        private _a_C_Lbl _o_LblNim;
        private _a_C_TxT _o_TxTAzadi;
        private _a_C_Lbl _o_LblAzadi;
        private _a_C_TxT _o_TxTEmam;
        private _a_C_Lbl _o_LblEmam;
        private _a_C_TxT _o_TxTGerami;
        private _a_C_Lbl _o_LblGerami;
        private _a_C_TxT _o_TxTDerham;
        private _a_C_Lbl _o_LblDerham;
        private _a_C_TxT _o_TxTDolar;
        private _a_C_Lbl _o_LblDolar;
        private _a_C_TxT _o_TxTGTala20;
        private _a_C_Lbl _o_LblGTala20;
        /// <summary>
        /// Checked in Dispose, but InitializeComponent as shown never assigns it, so it stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Signature for the _a_e_enterKey event: a date string and a time string, then twelve
        /// doubles, one per price box. Dolar comes first and Tala20 last, an order that does not
        /// follow the property order below.
        /// </summary>
        public delegate void _a_E_Key(string DateGhimat, string TimeGhimat, double Dolar, double Tala17, double Tala18, double Tavizi, double Nogh, double Emami, double Azadi, double Nim, double Rob, double Gerami, double Derham, double Tala20);
        public event _a_E_Key _a_e_enterKey;

        /// <summary>
        /// InitializeComponent has to run first, because the scaling helpers read the Location it
        /// leaves behind and every _a_G_SetCtrl call needs the controls it creates. _f_setSize then
        /// overrides the designer's 612 x 490 client size.
        /// </summary>
        public FrPopInsertGhimat()
        {
            this.InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // The tab control, all twelve labels, all twelve boxes and both buttons receive the
            // same pair of factors as the form itself, so a new control added in the designer
            // needs its own call here.
            this._a_C_Tab1._a_G_SetCtrl(Program.arz, Program.tool);

            this._o_LblMTala17._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblGTala18._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblGTalaTaviz._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblMNogh._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblEmam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblAzadi._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblNim._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblRob._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblGerami._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblDolar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblDerham._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_LblGTala20._a_G_SetCtrl(Program.arz, Program.tool);

            this._o_TxTMTala17._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTGTala18._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTGTalaTaviz._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTMNogh._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTEmam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTAzadi._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTNim._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTRob._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTGerami._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTDolar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTDerham._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTGTala20._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }

        public double _a_P_MTala17
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTMTala17.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTMTala17.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    // If formatting throws, the box is reset to "0" instead of keeping whatever
                    // figure it held before the failed set.
                    this._o_TxTMTala17.Text = "0";
                }
            }
        }
        public double _a_P_GTala18
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTGTala18.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTGTala18.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTGTala18.Text = "0";
                }
            }
        }
        public double _a_P_GTalaTaviz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTGTalaTaviz.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTGTalaTaviz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTGTalaTaviz.Text = "0";
                }
            }
        }
        /// <summary>
        /// The property name differs from its box, but it reads and writes _o_TxTMNogh.
        /// </summary>
        public double _a_P_MNoghre
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTMNogh.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTMNogh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTMNogh.Text = "0";
                }
            }
        }
        /// <summary>
        /// Backs _o_TxTGTala20, the last box on the first page. The designer gives it TabIndex 14,
        /// after the 18-carat, miscellaneous and silver boxes.
        /// </summary>
        public double _a_P_GTala20
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTGTala20.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTGTala20.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTGTala20.Text = "0";
                }
            }
        }
        /// <summary>
        /// Backs the first box on the second page. Its white background matches only the first box
        /// on page one, while the other boxes are gold.
        /// </summary>
        public double _a_P_Emam
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTEmam.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTEmam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTEmam.Text = "0";
                }
            }
        }
        public double _a_P_Azadi
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTAzadi.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTAzadi.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTAzadi.Text = "0";
                }
            }
        }
        public double _a_P_Nim
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTNim.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTNim.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTNim.Text = "0";
                }
            }
        }
        public double _a_P_Rob
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTRob.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTRob.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTRob.Text = "0";
                }
            }
        }
        public double _a_P_Gerami
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTGerami.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTGerami.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTGerami.Text = "0";
                }
            }
        }
        /// <summary>
        /// Backs the first box on the third page. Its TabIndex of 30 and the Derham box's 31 keep
        /// the two boxes on that page in order.
        /// </summary>
        public double _a_P_Dolar
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTDolar.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTDolar.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTDolar.Text = "0";
                }
            }
        }

        public double _a_P_Derham
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTDerham.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                try
                {
                    this._o_TxTDerham.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    this._o_TxTDerham.Text = "0";
                }
            }
        }
        /// <summary>
        /// Not tied to any control. Each read asks a new AriaDate for the current time, so two
        /// reads can return different values.
        /// </summary>
        public string _a_P_Time
        {
            get
            {
                return new WelriBex.AriaDate()._a_g_GetTimeNow();
            }
        }
        /// <summary>
        /// Creates a new _a_C_Ghimat_db on every read and returns its _a_G_getID result. Any
        /// exception, including one from the database layer, is swallowed and returned as 0, so a
        /// caller cannot tell a failure from an ID of 0.
        /// </summary>
        public double _a_P_CurrentSerial
        {
            get
            {
                try
                {
                    Classes.Db.Utils.Ghimat._a_C_Ghimat_db ghimat = new Classes.Db.Utils.Ghimat._a_C_Ghimat_db();
                    return ghimat._a_G_getID();
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Closes the form in exactly the same way as the cancel handler below. The price
        /// properties are not read here.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Attached to the Click of the label beside the first price box. Clicking that label has
        /// no effect.
        /// </summary>
        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached in InitializeComponent only to the KeyDown of the two buttons, so these keys
        /// act only while a button has focus. The hard-coded indices 0 and 2 assume exactly three
        /// tab pages, so adding a page means changing both bounds.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Right)
            {
                // Right moves to a lower index and wraps from the first page to the last. Starting
                // at page 1, Right gives 0 and pressing it again gives 2. With RightToLeftLayout
                // on, the first tab sits at the right edge, so Right steps toward it.
                if (this._a_C_Tab1.SelectedIndex == 0)
                    this._a_C_Tab1.SelectedIndex = 2;
                else
                    this._a_C_Tab1.SelectedIndex--;
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left is the mirror case: index 2 wraps to 0, otherwise the index goes up by one,
                // so 0 becomes 1 and then 2.
                if (this._a_C_Tab1.SelectedIndex == 2)
                    this._a_C_Tab1.SelectedIndex = 0;
                else
                    this._a_C_Tab1.SelectedIndex++;
            }
        }

        /// <summary>
        /// Runs on the form's Load event and puts the caret in the first box on page one, which is
        /// also the box with the lowest TabIndex among the prices.
        /// </summary>
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            this._o_TxTMTala17.Select();
        }

        /// <summary>
        /// Multiplies the form's current Location by the two factors. Convert.ToInt32 rounds half
        /// to even, so an X of 101 with factor 1.5 gives 151.5, which becomes 152, while a product
        /// of 100.5 would become 100.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double Camponet_x = Convert.ToDouble(Location.X) * ZaribX;
            double Camponet_y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(Camponet_x), Convert.ToInt32(Camponet_y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            //Convertor Vakabe Control haro ejra mizne
            double Lng = 490;
            double Height = 612;
            double height_x = Convert.ToDouble(Height) * ZaribX;
            double Leng_y = Convert.ToDouble(Lng) * ZaribY;
            // Width comes from the 612 value times ZaribX and height from the 490 value times
            // ZaribY, whatever the variable names say. With factors 2 and 1.5 the form becomes 1224
            // x 735. This replaces the 612 x 490 client size set in InitializeComponent, so it has
            // to run after it.
            Size = new Size(Convert.ToInt32(height_x), Convert.ToInt32(Leng_y));
        }

        /// <summary>
        /// Sets all twelve prices back to 0 through their setters, so each box shows whatever
        /// _a_g_SetSeprator makes of "0". Focus goes to the tab control first and then to the first
        /// price box, which leaves the box focused.
        /// </summary>
        private void _f_init()
        {
            this._a_P_MTala17 = 0;
            this._a_P_GTala18 = 0;
            this._a_P_GTalaTaviz = 0;
            this._a_P_MNoghre = 0;
            this._a_P_GTala20 = 0;
            this._a_P_Emam = 0;
            this._a_P_Azadi = 0;
            this._a_P_Nim = 0;
            this._a_P_Rob = 0;
            this._a_P_Gerami = 0;
            this._a_P_Dolar = 0;
            this._a_P_Derham = 0;
            this._a_C_Tab1.Focus();
            this._o_TxTMTala17.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only for an explicit dispose, not from the finalizer path where
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, so the base Form disposes its child controls, including the tab
            // pages and price boxes, whether or not components was set.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_TxTMTala17 = new _a_C_TxT();
            this._o_LblMTala17 = new _a_C_Lbl();
            this._o_btnCancel = new _a_C_Btn();
            this._o_btnSabt = new _a_C_Btn();
            this._a_C_Tab1 = new _a_C_Tab();
            this.tabPage1 = new TabPage();
            this._o_TxTGTala20 = new _a_C_TxT();
            this._o_LblGTala20 = new _a_C_Lbl();
            this._o_TxTMNogh = new _a_C_TxT();
            this._o_LblMNogh = new _a_C_Lbl();
            this._o_TxTGTalaTaviz = new _a_C_TxT();
            this._o_LblGTalaTaviz = new _a_C_Lbl();
            this._o_TxTGTala18 = new _a_C_TxT();
            this._o_LblGTala18 = new _a_C_Lbl();
            this.tabPage2 = new TabPage();
            this._o_TxTGerami = new _a_C_TxT();
            this._o_LblGerami = new _a_C_Lbl();
            this._o_TxTRob = new _a_C_TxT();
            this._o_LblRob = new _a_C_Lbl();
            this._o_TxTNim = new _a_C_TxT();
            this._o_LblNim = new _a_C_Lbl();
            this._o_TxTAzadi = new _a_C_TxT();
            this._o_LblAzadi = new _a_C_Lbl();
            this._o_TxTEmam = new _a_C_TxT();
            this._o_LblEmam = new _a_C_Lbl();
            this.tabPage3 = new TabPage();
            this._o_TxTDerham = new _a_C_TxT();
            this._o_LblDerham = new _a_C_Lbl();
            this._o_TxTDolar = new _a_C_TxT();
            this._o_LblDolar = new _a_C_Lbl();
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
            this._o_TxTMTala17._a_P_isNullTxt = false;
            this._o_TxTMTala17._a_P_isPassCtrl = false;
            this._o_TxTMTala17._a_P_isTitleTxt = false;
            this._o_TxTMTala17._a_p_lblvalue = false;
            this._o_TxTMTala17._a_p_MaxLength = 12;
            this._o_TxTMTala17._a_p_StateTxt = "قیمت";
            this._o_TxTMTala17._a_P_ValueTitleTxT = "";
            this._o_TxTMTala17.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMTala17.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTMTala17.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMTala17.Location = new System.Drawing.Point(4, 14);
            this._o_TxTMTala17.Mask = "CCCCCCCCCCCC";
            this._o_TxTMTala17.Name = "_o_TxTMTala17";
            this._o_TxTMTala17.PromptChar = ' ';
            this._o_TxTMTala17.Size = new System.Drawing.Size(159, 44);
            this._o_TxTMTala17.TabIndex = 10;
            this._o_TxTMTala17.Text = "0";
            // 
            // _o_LblMTala17
            // 
            this._o_LblMTala17.AutoSize = true;
            this._o_LblMTala17.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblMTala17.Location = new System.Drawing.Point(439, 14);
            this._o_LblMTala17.Name = "_o_LblMTala17";
            this._o_LblMTala17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblMTala17.Size = new System.Drawing.Size(119, 37);
            this._o_LblMTala17.TabIndex = 3;
            this._o_LblMTala17.Text = "مثقال17 عیار:";
            this._o_LblMTala17.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnCancel.Location = new System.Drawing.Point(12, 404);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(140, 68);
            this._o_btnCancel.TabIndex = 60;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.UseVisualStyleBackColor = true;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnSabt.Location = new System.Drawing.Point(455, 404);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(141, 68);
            this._o_btnSabt.TabIndex = 50;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = true;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _a_C_Tab1
            // 
            this._a_C_Tab1.Controls.Add(this.tabPage1);
            this._a_C_Tab1.Controls.Add(this.tabPage2);
            this._a_C_Tab1.Controls.Add(this.tabPage3);
            this._a_C_Tab1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._a_C_Tab1.Location = new System.Drawing.Point(12, 8);
            this._a_C_Tab1.Name = "_a_C_Tab1";
            this._a_C_Tab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Tab1.RightToLeftLayout = true;
            this._a_C_Tab1.SelectedIndex = 0;
            this._a_C_Tab1.Size = new System.Drawing.Size(588, 391);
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
            this.tabPage1.Location = new System.Drawing.Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(580, 355);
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
            this._o_TxTGTala20._a_P_isNullTxt = false;
            this._o_TxTGTala20._a_P_isPassCtrl = false;
            this._o_TxTGTala20._a_P_isTitleTxt = false;
            this._o_TxTGTala20._a_p_lblvalue = false;
            this._o_TxTGTala20._a_p_MaxLength = 12;
            this._o_TxTGTala20._a_p_StateTxt = "قیمت";
            this._o_TxTGTala20._a_P_ValueTitleTxT = "";
            this._o_TxTGTala20.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTala20.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTGTala20.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTala20.Location = new System.Drawing.Point(5, 231);
            this._o_TxTGTala20.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTala20.Name = "_o_TxTGTala20";
            this._o_TxTGTala20.PromptChar = ' ';
            this._o_TxTGTala20.Size = new System.Drawing.Size(159, 44);
            this._o_TxTGTala20.TabIndex = 14;
            this._o_TxTGTala20.Text = "0";
            // 
            // _o_LblGTala20
            // 
            this._o_LblGTala20.AutoSize = true;
            this._o_LblGTala20.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblGTala20.Location = new System.Drawing.Point(161, 234);
            this._o_LblGTala20.Name = "_o_LblGTala20";
            this._o_LblGTala20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTala20.Size = new System.Drawing.Size(111, 37);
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
            this._o_TxTMNogh._a_P_isNullTxt = false;
            this._o_TxTMNogh._a_P_isPassCtrl = false;
            this._o_TxTMNogh._a_P_isTitleTxt = false;
            this._o_TxTMNogh._a_p_lblvalue = false;
            this._o_TxTMNogh._a_p_MaxLength = 12;
            this._o_TxTMNogh._a_p_StateTxt = "قیمت";
            this._o_TxTMNogh._a_P_ValueTitleTxT = "";
            this._o_TxTMNogh.BackColor = System.Drawing.Color.Gold;
            this._o_TxTMNogh.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTMNogh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMNogh.Location = new System.Drawing.Point(4, 177);
            this._o_TxTMNogh.Mask = "CCCCCCCCCCCC";
            this._o_TxTMNogh.Name = "_o_TxTMNogh";
            this._o_TxTMNogh.PromptChar = ' ';
            this._o_TxTMNogh.Size = new System.Drawing.Size(159, 44);
            this._o_TxTMNogh.TabIndex = 13;
            this._o_TxTMNogh.Text = "0";
            // 
            // _o_LblMNogh
            // 
            this._o_LblMNogh.AutoSize = true;
            this._o_LblMNogh.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblMNogh.Location = new System.Drawing.Point(159, 180);
            this._o_LblMNogh.Name = "_o_LblMNogh";
            this._o_LblMNogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblMNogh.Size = new System.Drawing.Size(102, 37);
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
            this._o_TxTGTalaTaviz._a_P_isNullTxt = false;
            this._o_TxTGTalaTaviz._a_P_isPassCtrl = false;
            this._o_TxTGTalaTaviz._a_P_isTitleTxt = false;
            this._o_TxTGTalaTaviz._a_p_lblvalue = false;
            this._o_TxTGTalaTaviz._a_p_MaxLength = 12;
            this._o_TxTGTalaTaviz._a_p_StateTxt = "قیمت";
            this._o_TxTGTalaTaviz._a_P_ValueTitleTxT = "";
            this._o_TxTGTalaTaviz.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTalaTaviz.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTGTalaTaviz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTalaTaviz.Location = new System.Drawing.Point(4, 121);
            this._o_TxTGTalaTaviz.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTalaTaviz.Name = "_o_TxTGTalaTaviz";
            this._o_TxTGTalaTaviz.PromptChar = ' ';
            this._o_TxTGTalaTaviz.Size = new System.Drawing.Size(159, 44);
            this._o_TxTGTalaTaviz.TabIndex = 12;
            this._o_TxTGTalaTaviz.Text = "0";
            // 
            // _o_LblGTalaTaviz
            // 
            this._o_LblGTalaTaviz.AutoSize = true;
            this._o_LblGTalaTaviz.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblGTalaTaviz.Location = new System.Drawing.Point(439, 121);
            this._o_LblGTalaTaviz.Name = "_o_LblGTalaTaviz";
            this._o_LblGTalaTaviz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTalaTaviz.Size = new System.Drawing.Size(127, 37);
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
            this._o_TxTGTala18._a_P_isNullTxt = false;
            this._o_TxTGTala18._a_P_isPassCtrl = false;
            this._o_TxTGTala18._a_P_isTitleTxt = false;
            this._o_TxTGTala18._a_p_lblvalue = false;
            this._o_TxTGTala18._a_p_MaxLength = 12;
            this._o_TxTGTala18._a_p_StateTxt = "قیمت";
            this._o_TxTGTala18._a_P_ValueTitleTxT = "";
            this._o_TxTGTala18.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGTala18.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTGTala18.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGTala18.Location = new System.Drawing.Point(4, 67);
            this._o_TxTGTala18.Mask = "CCCCCCCCCCCC";
            this._o_TxTGTala18.Name = "_o_TxTGTala18";
            this._o_TxTGTala18.PromptChar = ' ';
            this._o_TxTGTala18.Size = new System.Drawing.Size(159, 44);
            this._o_TxTGTala18.TabIndex = 11;
            this._o_TxTGTala18.Text = "0";
            // 
            // _o_LblGTala18
            // 
            this._o_LblGTala18.AutoSize = true;
            this._o_LblGTala18.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblGTala18.Location = new System.Drawing.Point(439, 67);
            this._o_LblGTala18.Name = "_o_LblGTala18";
            this._o_LblGTala18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGTala18.Size = new System.Drawing.Size(113, 37);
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
            this.tabPage2.Location = new System.Drawing.Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(279, 290);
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
            this._o_TxTGerami._a_P_isNullTxt = false;
            this._o_TxTGerami._a_P_isPassCtrl = false;
            this._o_TxTGerami._a_P_isTitleTxt = false;
            this._o_TxTGerami._a_p_lblvalue = false;
            this._o_TxTGerami._a_p_MaxLength = 12;
            this._o_TxTGerami._a_p_StateTxt = "قیمت";
            this._o_TxTGerami._a_P_ValueTitleTxT = "";
            this._o_TxTGerami.BackColor = System.Drawing.Color.Gold;
            this._o_TxTGerami.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTGerami.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGerami.Location = new System.Drawing.Point(12, 231);
            this._o_TxTGerami.Mask = "CCCCCCCCCCCC";
            this._o_TxTGerami.Name = "_o_TxTGerami";
            this._o_TxTGerami.PromptChar = ' ';
            this._o_TxTGerami.Size = new System.Drawing.Size(159, 44);
            this._o_TxTGerami.TabIndex = 24;
            this._o_TxTGerami.Text = "0";
            // 
            // _o_LblGerami
            // 
            this._o_LblGerami.AutoSize = true;
            this._o_LblGerami.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblGerami.Location = new System.Drawing.Point(165, 234);
            this._o_LblGerami.Name = "_o_LblGerami";
            this._o_LblGerami.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblGerami.Size = new System.Drawing.Size(100, 37);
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
            this._o_TxTRob._a_P_isNullTxt = false;
            this._o_TxTRob._a_P_isPassCtrl = false;
            this._o_TxTRob._a_P_isTitleTxt = false;
            this._o_TxTRob._a_p_lblvalue = false;
            this._o_TxTRob._a_p_MaxLength = 12;
            this._o_TxTRob._a_p_StateTxt = "قیمت";
            this._o_TxTRob._a_P_ValueTitleTxT = "";
            this._o_TxTRob.BackColor = System.Drawing.Color.Gold;
            this._o_TxTRob.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTRob.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRob.Location = new System.Drawing.Point(12, 176);
            this._o_TxTRob.Mask = "CCCCCCCCCCCC";
            this._o_TxTRob.Name = "_o_TxTRob";
            this._o_TxTRob.PromptChar = ' ';
            this._o_TxTRob.Size = new System.Drawing.Size(159, 44);
            this._o_TxTRob.TabIndex = 23;
            this._o_TxTRob.Text = "0";
            // 
            // _o_LblRob
            // 
            this._o_LblRob.AutoSize = true;
            this._o_LblRob.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblRob.Location = new System.Drawing.Point(167, 179);
            this._o_LblRob.Name = "_o_LblRob";
            this._o_LblRob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblRob.Size = new System.Drawing.Size(89, 37);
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
            this._o_TxTNim._a_P_isNullTxt = false;
            this._o_TxTNim._a_P_isPassCtrl = false;
            this._o_TxTNim._a_P_isTitleTxt = false;
            this._o_TxTNim._a_p_lblvalue = false;
            this._o_TxTNim._a_p_MaxLength = 12;
            this._o_TxTNim._a_p_StateTxt = "قیمت";
            this._o_TxTNim._a_P_ValueTitleTxT = "";
            this._o_TxTNim.BackColor = System.Drawing.Color.Gold;
            this._o_TxTNim.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTNim.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNim.Location = new System.Drawing.Point(12, 120);
            this._o_TxTNim.Mask = "CCCCCCCCCCCC";
            this._o_TxTNim.Name = "_o_TxTNim";
            this._o_TxTNim.PromptChar = ' ';
            this._o_TxTNim.Size = new System.Drawing.Size(159, 44);
            this._o_TxTNim.TabIndex = 22;
            this._o_TxTNim.Text = "0";
            // 
            // _o_LblNim
            // 
            this._o_LblNim.AutoSize = true;
            this._o_LblNim.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblNim.Location = new System.Drawing.Point(166, 123);
            this._o_LblNim.Name = "_o_LblNim";
            this._o_LblNim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblNim.Size = new System.Drawing.Size(84, 37);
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
            this._o_TxTAzadi._a_P_isNullTxt = false;
            this._o_TxTAzadi._a_P_isPassCtrl = false;
            this._o_TxTAzadi._a_P_isTitleTxt = false;
            this._o_TxTAzadi._a_p_lblvalue = false;
            this._o_TxTAzadi._a_p_MaxLength = 12;
            this._o_TxTAzadi._a_p_StateTxt = "قیمت";
            this._o_TxTAzadi._a_P_ValueTitleTxT = "";
            this._o_TxTAzadi.BackColor = System.Drawing.Color.Gold;
            this._o_TxTAzadi.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTAzadi.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAzadi.Location = new System.Drawing.Point(12, 66);
            this._o_TxTAzadi.Mask = "CCCCCCCCCCCC";
            this._o_TxTAzadi.Name = "_o_TxTAzadi";
            this._o_TxTAzadi.PromptChar = ' ';
            this._o_TxTAzadi.Size = new System.Drawing.Size(159, 44);
            this._o_TxTAzadi.TabIndex = 21;
            this._o_TxTAzadi.Text = "0";
            // 
            // _o_LblAzadi
            // 
            this._o_LblAzadi.AutoSize = true;
            this._o_LblAzadi.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblAzadi.Location = new System.Drawing.Point(168, 69);
            this._o_LblAzadi.Name = "_o_LblAzadi";
            this._o_LblAzadi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAzadi.Size = new System.Drawing.Size(111, 37);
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
            this._o_TxTEmam._a_P_isNullTxt = false;
            this._o_TxTEmam._a_P_isPassCtrl = false;
            this._o_TxTEmam._a_P_isTitleTxt = false;
            this._o_TxTEmam._a_p_lblvalue = false;
            this._o_TxTEmam._a_p_MaxLength = 12;
            this._o_TxTEmam._a_p_StateTxt = "قیمت";
            this._o_TxTEmam._a_P_ValueTitleTxT = "";
            this._o_TxTEmam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTEmam.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTEmam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTEmam.Location = new System.Drawing.Point(12, 13);
            this._o_TxTEmam.Mask = "CCCCCCCCCCCC";
            this._o_TxTEmam.Name = "_o_TxTEmam";
            this._o_TxTEmam.PromptChar = ' ';
            this._o_TxTEmam.Size = new System.Drawing.Size(159, 44);
            this._o_TxTEmam.TabIndex = 20;
            this._o_TxTEmam.Text = "0";
            // 
            // _o_LblEmam
            // 
            this._o_LblEmam.AutoSize = true;
            this._o_LblEmam.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblEmam.Location = new System.Drawing.Point(169, 16);
            this._o_LblEmam.Name = "_o_LblEmam";
            this._o_LblEmam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblEmam.Size = new System.Drawing.Size(105, 37);
            this._o_LblEmam.TabIndex = 14;
            this._o_LblEmam.Text = "سکه امامی :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._o_TxTDerham);
            this.tabPage3.Controls.Add(this._o_LblDerham);
            this.tabPage3.Controls.Add(this._o_TxTDolar);
            this.tabPage3.Controls.Add(this._o_LblDolar);
            this.tabPage3.Location = new System.Drawing.Point(4, 32);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(279, 290);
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
            this._o_TxTDerham._a_P_isNullTxt = false;
            this._o_TxTDerham._a_P_isPassCtrl = false;
            this._o_TxTDerham._a_P_isTitleTxt = false;
            this._o_TxTDerham._a_p_lblvalue = false;
            this._o_TxTDerham._a_p_MaxLength = 12;
            this._o_TxTDerham._a_p_StateTxt = "قیمت";
            this._o_TxTDerham._a_P_ValueTitleTxT = "";
            this._o_TxTDerham.BackColor = System.Drawing.Color.Gold;
            this._o_TxTDerham.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTDerham.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDerham.Location = new System.Drawing.Point(11, 65);
            this._o_TxTDerham.Mask = "CCCCCCCCCCCC";
            this._o_TxTDerham.Name = "_o_TxTDerham";
            this._o_TxTDerham.PromptChar = ' ';
            this._o_TxTDerham.Size = new System.Drawing.Size(159, 44);
            this._o_TxTDerham.TabIndex = 31;
            this._o_TxTDerham.Text = "0";
            // 
            // _o_LblDerham
            // 
            this._o_LblDerham.AutoSize = true;
            this._o_LblDerham.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblDerham.Location = new System.Drawing.Point(167, 68);
            this._o_LblDerham.Name = "_o_LblDerham";
            this._o_LblDerham.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblDerham.Size = new System.Drawing.Size(67, 37);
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
            this._o_TxTDolar._a_P_isNullTxt = false;
            this._o_TxTDolar._a_P_isPassCtrl = false;
            this._o_TxTDolar._a_P_isTitleTxt = false;
            this._o_TxTDolar._a_p_lblvalue = false;
            this._o_TxTDolar._a_p_MaxLength = 12;
            this._o_TxTDolar._a_p_StateTxt = "قیمت";
            this._o_TxTDolar._a_P_ValueTitleTxT = "";
            this._o_TxTDolar.BackColor = System.Drawing.Color.Gold;
            this._o_TxTDolar.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_TxTDolar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDolar.Location = new System.Drawing.Point(11, 12);
            this._o_TxTDolar.Mask = "CCCCCCCCCCCC";
            this._o_TxTDolar.Name = "_o_TxTDolar";
            this._o_TxTDolar.PromptChar = ' ';
            this._o_TxTDolar.Size = new System.Drawing.Size(159, 44);
            this._o_TxTDolar.TabIndex = 30;
            this._o_TxTDolar.Text = "0";
            // 
            // _o_LblDolar
            // 
            this._o_LblDolar.AutoSize = true;
            this._o_LblDolar.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this._o_LblDolar.Location = new System.Drawing.Point(168, 15);
            this._o_LblDolar.Name = "_o_LblDolar";
            this._o_LblDolar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblDolar.Size = new System.Drawing.Size(58, 37);
            this._o_LblDolar.TabIndex = 18;
            this._o_LblDolar.Text = "دلار :";
            // 
            // FrPopInsertGhimat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 490);
            this.Controls.Add(this._a_C_Tab1);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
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

        }

        #endregion
    }
}
