/*
 * Declares the private state of UsParameters, a Windows Forms UserControl: one DataTable, one
 * string array, one _a_C_mydb object, and a large set of child controls. The controls are one
 * TabControl, seven TabPage fields, many _a_C_AriaTxt inputs and _a_C_AriaLbl captions from
 * WelriBex.NormeLix.Editor, ten ComboBox fields and seven Buttons. None of the fields is
 * initialised where it is declared, so each one holds null until something assigns it. Any member
 * that uses a field before it is created throws NullReferenceException, so creating the fields has
 * to come before any code that reads or wires them.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;
using System.Net.Http;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Utils
{
  public partial class UsParameters : UserControl
  {
    /// <summary>
    /// Holds an in-memory System.Data.DataTable of columns and rows, and stays null until a table
    /// is assigned. Reading Rows[i] with i equal to or greater than Rows.Count throws. The table is
    /// not a control, so disposing the UserControl and its child controls does not cover it.
    /// </summary>
    private DataTable _o_tmpTable;
    /// <summary>
    /// Holds a reference to a string array, which is null until assigned. An array's Length is
    /// fixed once it is created, so keeping more entries means allocating a new array. Indexing at
    /// or past Length throws IndexOutOfRangeException. For example, an array of length 2 accepts
    /// indexes 0 and 1 only.
    /// </summary>
    private string[] _LastTOKENtELEGRAM;
    /// <summary>
    /// Holds a single _a_C_mydb instance for the lifetime of the control. It is null until
    /// assigned, so every call made through this field must come after that assignment.
    /// </summary>
    private _a_C_mydb _o_cmd;
    /// <summary>
    /// This is the only TabControl field. A TabPage shows up as one of its tabs only after it is
    /// added to the TabPages collection. Tab order follows that collection, not the order of the
    /// page fields below.
    /// </summary>
    private System.Windows.Forms.TabControl tabControl1;
    /// <summary>
    /// A TabPage is a container. A control appears on a page only after it is added to that page's
    /// Controls collection. Listing input fields after a page field here does not place them on
    /// that page.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    /// <summary>
    /// _o_lblNum is a caption control of type _a_C_AriaLbl, not an input. Text that a user should
    /// edit belongs in one of the _a_C_AriaTxt fields.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblNum;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtMark;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtTel1;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtMoasese;
    /// <summary>
    /// The numbered _a_C_AriaLbl fields carry nothing in their declarations that ties a caption to
    /// a particular input. A matching number on an _a_C_AriaTxt field, such as 120 on both kinds,
    /// does not link the two.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl6;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl5;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl4;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl3;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl2;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl1;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtTar;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtSerial;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtTel3;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtTel2;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTMatn;
    /// <summary>
    /// _o_TxTBkupAddress, _o_TxTCtrlMazane and the _o_TxT fields that follow are separate
    /// _a_C_AriaTxt instances. Writing to one never changes another unless code copies the value
    /// across.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTBkupAddress;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlMazane;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTAyarMabna;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTBankNo;
    /// <summary>
    /// _o_TxTFactorType is a separate field from _o_TxTFactorTypeForosh, which is declared further
    /// down. They are two distinct controls, so code that reads one does not see the other's value.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTFactorType;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTarazzoo;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTJewCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtCopyPrn;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl10;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl11;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl12;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl13;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl14;
    /// <summary>
    /// _o_lblFactorType is a caption control with a descriptive name, placed among numbered labels.
    /// Code that looks for it by a number pattern would not find it.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblFactorType;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl16;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl17;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl18;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl19;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtPcname;
    /// <summary>
    /// This is the third TabPage field. As with the other pages, its place among the tabs comes
    /// from the TabControl's TabPages collection, not from where it is declared.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage3;
    /// <summary>
    /// Nine ComboBox fields are numbered from 10 down to 2, and no comboBox1 is declared. A
    /// ComboBox with nothing selected reports SelectedIndex -1 and SelectedItem null, so code
    /// reading these fields has to handle the case with no selection.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBox10;
    private System.Windows.Forms.ComboBox comboBox9;
    private System.Windows.Forms.ComboBox comboBox8;
    private System.Windows.Forms.ComboBox comboBox7;
    private System.Windows.Forms.ComboBox comboBox6;
    private System.Windows.Forms.ComboBox comboBox5;
    private System.Windows.Forms.ComboBox comboBox4;
    private System.Windows.Forms.ComboBox comboBox3;
    private System.Windows.Forms.ComboBox comboBox2;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl20;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl21;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl22;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl23;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl24;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl25;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl26;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl27;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl28;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl29;
    /// <summary>
    /// This is the fourth TabPage field. The fields after it are again a mix of _a_C_AriaLbl
    /// captions and _a_C_AriaTxt inputs.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage4;
    /// <summary>
    /// _o_lblCtrlRiali, _o_lblCtrlKar, _o_lblCtrlTala, _o_lblJozBJoz and _o_LblGetRey are named
    /// caption controls. _o_TxTCtrlRiali, _o_TxTCtrlKar, _o_TxTCtrlTala and _o_TxTGetRey, declared
    /// further down, are separate input controls, not the same objects.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblCtrlRiali;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblCtrlKar;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblCtrlTala;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblJozBJoz;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_LblGetRey;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl35;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl36;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl37;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl38;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl39;
    /// <summary>
    /// The _a_C_AriaTxt fields from here on are inputs. How their text is read or converted is up
    /// to the code that uses them. Each field is independent, and none is initialised here.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtIsExitSabt;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTNotQuickCHK;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotKhFr;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsEsc;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlKarmozd;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsBarcodeSang;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTShowSanadNo;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotDirkard;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsTarazoo;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTJozBJozKala;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl50;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl51;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl52;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl53;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl54;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl55;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl56;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl57;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl58;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl59;
    /// <summary>
    /// The group of ten _a_C_AriaTxt fields starting here comes before its ten numbered captions,
    /// 40 to 47 plus _o_lblCtrl110 and _o_lblMesghai. The captions and inputs are declared in
    /// blocks, not in pairs.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTNoghre;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisShoKarmozdPrn;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTKarmozdShoshtar;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTNotEditLastDay;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTNotSabtNull;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTFeeShoshtar;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTGetPelastic;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTFeeDarVazn;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTChapFact;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrl110;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl40;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl41;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl42;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl43;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl44;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl45;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl46;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl47;
    /// <summary>
    /// _o_lblCtrl110 is a caption of type _a_C_AriaLbl. The input with the matching name is
    /// _o_TxTCtrl110, which is a separate field of type _a_C_AriaTxt.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblCtrl110;
    /// <summary>
    /// _o_lblMesghai is a caption. The input with the similar name, _o_TxTMesghali, is spelled
    /// differently, so a search for one name will not find the other.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_lblMesghai;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTMesghali;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlRiali;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlKar;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlTala;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTJozBJozHsb;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTGetRey;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTGetAyar;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTGetTedad;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTNotRounding;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtIsNet;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotCtrlEftetah;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTSelectAll;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSmsBilanRooz;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSmsFact;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotDateSabt;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotKarmozdPooli;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotQuickHavale;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSekeCodeForosh;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotArzeshAfzodeKhati;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl60;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl61;
    /// <summary>
    /// This field has a TxT-style name but is declared as _a_C_AriaLbl, so it has only the members
    /// of that caption type. The input with the related name is _o_TxTIsNotSmsBilanRooz, declared
    /// earlier as _a_C_AriaTxt.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _o_TxTIsNotSmsBilanRooz1;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl63;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl64;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl65;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl66;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl67;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl68;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl69;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotAutoForosh;
    /// <summary>
    /// This is the fifth TabPage field. The inputs that follow begin another block of ten
    /// _a_C_AriaTxt fields followed by ten numbered captions.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage5;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsSystemSms;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotGetRfidAfterPrnBarcode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisPrnShoSanadBarcode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisNotRFID;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotDarsadShemsh;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsSumArzeshAfzode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotComplexCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsQuestionMande;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotDirkardFactorPrn;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl90;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl91;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl92;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl93;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl94;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl95;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl96;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl97;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl98;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl99;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCtrlDarsad;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisNotTajmiei;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSendBkupDaily;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSendTarazDaily;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisCtrlDarsadNull;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisCtrlKarmozdNull;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtIsNotGetSharhTalaCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtIsNotGetSharhKarCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtIsNotGetSharhHavaleCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisCtrlReMadrak;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl100;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl101;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl102;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl103;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl104;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl105;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl106;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl107;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl108;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl109;
    /// <summary>
    /// Here the pattern of ten inputs and then ten captions numbered 110 to 119 repeats. The inputs
    /// have descriptive names, while the captions are numbered only.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisPrnTitleFactorQuestion;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotGetAyar2;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisAutoCtrlArzesh107;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSmSTelegram;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsTypeFee110;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotHavaleNamePrn;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsPrnDateTime;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisJumpSekeCode;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisNullFee;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisEnteghalSeke;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl110;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl111;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl112;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl113;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl114;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl115;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl116;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl117;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl118;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl119;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotFeeForoshInDaryaft;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsCtrlTakhfifLowerArzesh;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsCtrlKarmozdDarsadForosh;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotBkupAdmin;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsAllVosolNashodeChek;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisNotArziFee;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTisShamsiDate;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotQuickFact;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotKhFrHavale;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotSepVorodKhroj;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl120;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl121;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl122;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl123;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl124;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl125;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl126;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl127;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl128;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl129;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotReqRound;
    /// <summary>
    /// This is the sixth TabPage field. After it, several inputs have numbered names rather than
    /// descriptive ones, so their role can be seen only from the code that uses them.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage6;
    /// <summary>
    /// _a_C_AriaTxt120 through _a_C_AriaTxt132 are numbered input controls. Renaming any of them
    /// means updating every reference to that field, because the compiler resolves references by
    /// field name.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt120;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt121;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt122;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt123;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt124;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt125;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt126;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt127;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt128;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl130;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl131;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl132;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl133;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl134;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl135;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl136;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl137;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl138;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl139;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt129;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt130;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt131;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt132;
    /// <summary>
    /// The six descriptive _a_C_AriaTxt fields here sit between the numbered inputs and the
    /// captions 140 to 149. Descriptive and numbered names are mixed within the same block.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotGetPriceFromProductTable;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsPatternSms;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsPrnDarsadInSharhFactor;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsPrnBarcodeInSharhFactor;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotGetPoorsant;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotGetTedadKargah;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl140;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl141;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl142;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl143;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl144;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl145;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl146;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl147;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl148;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl149;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTIsNotArzeshSang;
    /// <summary>
    /// _a_C_AriaTxt70 to _a_C_AriaTxt79 and _a_C_AriaTxt60 to _a_C_AriaTxt69 are numbered input
    /// fields. Their declaration order is not numeric: 79 follows the captions 80 to 89, and 69
    /// follows the captions 70 to 79.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt70;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt71;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt72;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt73;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt74;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt75;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt76;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt77;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt78;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl80;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl81;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl82;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl83;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl84;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl85;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl86;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl87;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl88;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl89;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt79;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt60;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt61;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt62;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt63;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt64;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt65;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt66;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt67;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt68;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl70;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl71;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl72;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl73;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl74;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl75;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl76;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl77;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl78;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl79;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt69;
    /// <summary>
    /// _o_btnSabt and _o_btnUp are standard Buttons. A Button does nothing on its own until a
    /// handler is attached to its Click event, and a handler attached twice runs twice on each
    /// click.
    /// </summary>
    private System.Windows.Forms.Button _o_btnSabt;
    private System.Windows.Forms.Button _o_btnUp;
    /// <summary>
    /// _o_txtAddress is a separate input from _o_TxTBkupAddress. The two fields share part of a
    /// name but are distinct controls.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_txtAddress;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl7;
    /// <summary>
    /// _o_cmbDefaultIndexFactor is the only ComboBox with a descriptive name. Assigning a
    /// SelectedIndex outside -1 to Items.Count - 1 throws ArgumentOutOfRangeException; for example,
    /// with 3 items the valid values are -1, 0, 1 and 2.
    /// </summary>
    private System.Windows.Forms.ComboBox _o_cmbDefaultIndexFactor;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl8;
    /// <summary>
    /// _o_TxTOP is a single _a_C_AriaTxt input, declared between the default-index combo and the
    /// buttons button1 and _o_Btn_sms_reserv.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTOP;
    /// <summary>
    /// button1 and the later button2 have generic names, so what they do comes only from the Click
    /// handlers attached to them.
    /// </summary>
    private System.Windows.Forms.Button button1;
    /// <summary>
    /// _o_Btn_sms_reserv is a standard Button whose effect comes from whatever is attached to its
    /// Click event.
    /// </summary>
    private System.Windows.Forms.Button _o_Btn_sms_reserv;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl9;
    /// <summary>
    /// _o_TxTTokenAppendSanad is one of several token-named _a_C_AriaTxt fields. Each of them is a
    /// separate control with its own Text.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTokenAppendSanad;
    /// <summary>
    /// This is the seventh and last TabPage field. It is declared after the buttons rather than
    /// next to the other pages, and that position has no effect on the order of its tab.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage7;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl150;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl62;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl49;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl48;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl34;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl33;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl32;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl31;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl30;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl15;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl156;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl155;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl154;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl153;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl152;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl151;
    /// <summary>
    /// The numbered inputs run from _a_C_AriaTxt9 to _a_C_AriaTxt16, then _a_C_AriaTxt5 on its own.
    /// The numbers in these names are not contiguous across the class, so searching by a range of
    /// numbers can miss fields.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt9;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt10;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt11;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt12;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt13;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt14;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt15;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt16;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt5;
    /// <summary>
    /// _o_TxTSenderSmsNo, _o_TxTBrRFID, _o_TxTPortRFID, _o_TxTTypeBarcode1, _o_TxTTimeAutoBkup,
    /// _o_TxTAdminEmail and _o_TxTFactorTypeForosh are descriptive _a_C_AriaTxt inputs. Their
    /// declared type is text input, so any number or time they hold has to be converted by the code
    /// that reads them.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTSenderSmsNo;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTBrRFID;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTPortRFID;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTypeBarcode1;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTimeAutoBkup;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTAdminEmail;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTFactorTypeForosh;
    /// <summary>
    /// _a_C_AriaTxt33 through _a_C_AriaTxt48 are sixteen numbered inputs, followed by sixteen
    /// captions numbered 173 to 188. Nothing in the declarations pairs any input with a caption.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt33;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt34;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt35;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt36;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt37;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt38;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt39;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt40;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt41;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt42;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt43;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt44;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt45;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt46;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt47;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt48;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl173;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl174;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl175;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl176;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl177;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl178;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl179;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl180;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl181;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl182;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl183;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl184;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl185;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl186;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl187;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl188;
    /// <summary>
    /// _a_C_AriaTxt17 through _a_C_AriaTxt32 are another sixteen numbered inputs, followed by
    /// captions 157 to 172. The caption numbers here are lower than in the block above, even though
    /// this block is declared later.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt17;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt18;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt19;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt20;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt21;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt22;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt23;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt24;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt25;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt26;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt27;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt28;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt29;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt30;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt31;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _a_C_AriaTxt32;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl157;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl158;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl159;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl160;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl161;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl162;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl163;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl164;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl165;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl166;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl167;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl168;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl169;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl170;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl171;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl172;
    /// <summary>
    /// _o_TxTTokenTel, _o_TxTTokenCode, _o_TxTTokenMobile and _o_TxTTokenGet are four distinct
    /// _a_C_AriaTxt fields. Changing the Text of one leaves the others unchanged unless code copies
    /// the value across.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTokenTel;
    /// <summary>
    /// _o_btnToken is a standard Button declared among the token inputs. Its behaviour comes from
    /// handlers attached to its Click event.
    /// </summary>
    private System.Windows.Forms.Button _o_btnToken;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl189;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTokenCode;
    /// <summary>
    /// _o_btnDateMobile is a standard Button. The input _o_TxTDateMobile, declared just after it,
    /// is a separate control.
    /// </summary>
    private System.Windows.Forms.Button _o_btnDateMobile;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTokenMobile;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTDateMobile;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl190;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTokenGet;
    /// <summary>
    /// _o_TxTCodeEghtesadi, _o_TxTMark2, _o_TxTTown, _o_TxTCity, _o_TxTProvince, _o_TxTCodeSabt and
    /// _o_TxTZipCode are declared in mixed order with captions 191 to 197. _o_TxTMark2 is a
    /// different field from _o_txtMark, declared near the top.
    /// </summary>
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCodeEghtesadi;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl192;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTMark2;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl191;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTTown;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl197;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCity;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl196;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTProvince;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTCodeSabt;
    private WelriBex.NormeLix.Editor._a_C_AriaTxt _o_TxTZipCode;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl195;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl194;
    private WelriBex.NormeLix.Editor._a_C_AriaLbl _a_C_AriaLbl193;
    /// <summary>
    /// button2 is the last field declared. It is a standard Button whose behaviour comes entirely
    /// from any Click handler attached to it.
    /// </summary>
    private Button button2;
  }
}
