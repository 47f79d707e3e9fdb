/*
 * Reads the program's settings at startup and picks the first window to show. Main reads one-line
 * text files under the db folder beside the executable into the public static fields of Program,
 * giving some of them fallback values when a read throws. It then works out two screen scale
 * factors and checks for a gate file. Only then does it open a login form or a mobile form, chosen
 * by the app type and the language. Other code reads these fields afterwards, so every value is in
 * place before any form exists.
 */
using Telbelio;
using Telbelio.Classes.PUB.FILE;
using System;
using System.IO;
using System.Windows.Forms;

namespace Telbelio
{
    /// <summary>
    /// Holds settings for the whole process as public static fields. Main fills them in order
    /// before Application.Run, and nothing in this class resets them afterwards.
    /// </summary>
    static class Program
    {
        #region _field
        /// <summary>
        /// Selects both how the scale factors are computed and which form opens. The values the
        /// code acts on are "Desktop_App", "Fee_App" and "Mobile_App".
        /// </summary>
        public static string TypeApp = "Desktop_App";
        public static string AppSal = "tala1400";
        /// <summary>
        /// Horizontal scale factor, set in Main. It stays 0 when TypeApp matches none of the three
        /// handled values.
        /// </summary>
        public static double arz;
        /// <summary>
        /// Vertical scale factor, set alongside arz and under the same rules.
        /// </summary>
        public static double tool;

        public static string MyServerName;
        public static string MyServerDbName;
        public static string MyServerPicSanadAddress;
        public static string MyBarcodePrn;
        public static string MyServerDbUrl;

        public static string EmailCloud;
        public static string EmailUser;
        public static string EmailPass;

        public static string NerkhUrlApi;

        /// <summary>
        /// Kept as text. It is read later with the Persian variant of the file reader.
        /// </summary>
        public static string ServerWebcamIndex = "0";


        public static bool IsCloud;
        public static bool IsServer;
        public static bool IsBackupServer;
        public static bool IsSendEmail;
        public static bool IsAutoSrchHavale;
        public static bool IsNetUserName;

        public static string MyLanguge;
        public static string MyTarazzooComPort;
        public static string MyDesktopUrl;

        public static string MySmsServerUrl;
        public static string MySmsServerUser;
        public static string MySmsServerPass;

        public static string MySmsFactorForoshTxT;
        public static string MySmsFactorDarParTxT;

        public static string MySmsFactorNotification0;
        public static string MySmsFactorNotification1;
        public static string MySmsFactorNotification2;
        public static string MySmsFactorNotification3;
        public static string MySmsFactorNotification4;
        public static string MySmsFactorNotification5;
        public static string MySmsFactorNotification6;
        public static string MySmsFactorNotification7;
        public static string MySmsFactorNotification8;
        public static string MySmsFactorNotification9;

        public static string MySmsFactorNotification0_PatternCode;
        public static string MySmsFactorNotification1_PatternCode;
        public static string MySmsFactorNotification2_PatternCode;
        public static string MySmsFactorNotification3_PatternCode;
        public static string MySmsFactorNotification4_PatternCode;
        public static string MySmsFactorNotification5_PatternCode;
        public static string MySmsFactorNotification6_PatternCode;
        public static string MySmsFactorNotification7_PatternCode;
        public static string MySmsFactorNotification8_PatternCode;
        public static string MySmsFactorNotification9_PatternCode;
        #endregion

        #region _methode
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The catch puts back the same value the field starts with, so a missing or unreadable
            // type file acts as a desktop install.
            try
            {
                TypeApp = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\_a_zmd_type.txt");
            }
            catch { TypeApp = "Desktop_App"; }

            try
            {
                AppSal = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\_a_zmd_db_sal.txt");
            }
            catch { AppSal = "tala1400"; }

            // The field has no initial value, so the catch is what gives it "COM1" when the file
            // can't be read.
            try
            {
                MyTarazzooComPort = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\Tarazzoo_COM.txt");
            }
            catch { MyTarazzooComPort = "COM1"; }


            // These reads have no try block, but for the mail account's two. If any of the others
            // throws, Main ends here before any form opens, and the flags below keep their default values.
            MyServerName = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerDb.txt");
            MyServerDbName = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerDbServ.txt");
            MyServerPicSanadAddress = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerPicSanad.txt");
            MyBarcodePrn = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerBarcodePrn.txt");
            MyServerDbUrl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerDbUrl.txt");
            EmailCloud = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\EmailCloud.txt");
            // Only these two mail reads are wrapped in a try. If one throws, its field stays null
            // and startup goes on.
            try { EmailUser = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\EmailUser.txt"); } catch { }
            try { EmailPass = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\EmailPass.txt"); } catch { }

            try
            {
                // On failure this falls back to an empty string rather than null, so later code
                // always finds a string here.
                NerkhUrlApi = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ServerNerkh.txt");
            }
            catch { NerkhUrlApi = ""; }
            try
            {
                MyDesktopUrl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\CurrentDesktopURL.txt");
                // An empty file falls back to the user's desktop folder, the same as a failed read
                // does in the catch below.
                if(MyDesktopUrl=="") {MyDesktopUrl=Environment.GetFolderPath(Environment.SpecialFolder.Desktop);}

            }
            catch { MyDesktopUrl = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); }
            // This read has no try, so a failure here ends Main. Only the exact text "PERSIAN"
            // selects the Persian forms. Any other value gives the English login on desktop and no
            // form at all on mobile.
            MyLanguge = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\LanguageSystem.txt");



            // The three SMS server reads are unguarded, so a failure in any of them stops startup
            // before the flags and the forms.
            MySmsServerUrl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\sms\\z_sms_IP.txt");
            MySmsServerUser = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\sms\\z_sms_Us.txt");
            MySmsServerPass = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\sms\\z_sms_Pas.txt");

            try
            {
                // Uses the Persian variant of the reader and falls back to "0" on failure, the
                // same value the field starts with.
                ServerWebcamIndex = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\ServerWebcamIndex.txt");
            }
            catch { ServerWebcamIndex = "0"; }


            // If a read throws, only that text stays null.
            try { MySmsFactorForoshTxT = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorForosh.txt"); } catch { }
            try { MySmsFactorDarParTxT = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorDarPar.txt"); } catch { }


            // Each of the twenty reads has its own try. If one throws, only that template stays
            // null. Templates 1 to 9 are read before 0, and texts are read
            // before pattern codes.
            try { MySmsFactorNotification1 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot1.txt"); } catch { }
            try { MySmsFactorNotification2 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot2.txt"); } catch { }
            try { MySmsFactorNotification3 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot3.txt"); } catch { }
            try { MySmsFactorNotification4 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot4.txt"); } catch { }
            try { MySmsFactorNotification5 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot5.txt"); } catch { }
            try { MySmsFactorNotification6 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot6.txt"); } catch { }
            try { MySmsFactorNotification7 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot7.txt"); } catch { }
            try { MySmsFactorNotification8 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot8.txt"); } catch { }
            try { MySmsFactorNotification9 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot9.txt"); } catch { }
            try { MySmsFactorNotification0 = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot0.txt"); } catch { }

            try { MySmsFactorNotification1_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot1_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification2_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot2_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification3_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot3_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification4_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot4_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification5_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot5_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification6_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot6_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification7_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot7_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification8_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot8_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification9_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot9_PatternCode.txt"); } catch { }
            try { MySmsFactorNotification0_PatternCode = (new _a_C_myFile())._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot0_PatternCode.txt"); } catch { }




            // Shared by the six flag reads below. Each read overwrites it, and each catch sets its
            // flag directly without looking at it.
            String tmpVl = "";

            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ISCloud.txt");
                // Only the exact text "1" counts as true, so "0", "yes" or an empty file all give
                // false.
                if (tmpVl == "1") IsCloud = true; else IsCloud = false;
            }
            catch
            {
                IsCloud = false;
            }

            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ISServer.txt");
                if (tmpVl == "1") IsServer = true; else IsServer = false;
            }
            catch
            {
                // A failed read gives true here, while IsCloud and IsNetUserName give false. Each
                // flag has its own fallback.
                IsServer = true;
            }

            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ISBackupServer.txt");
                if (tmpVl == "1") IsBackupServer = true; else IsBackupServer = false;
            }
            catch
            {
                // A failed read gives true, like IsServer.
                IsBackupServer = true;
            }


            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ISSendEmail.txt");
                if (tmpVl == "1") IsSendEmail = true; else IsSendEmail = false;
            }
            catch
            {
                // A failed read gives true.
                IsSendEmail = true;
            }


            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\ISGetNetUserName.txt");
                if (tmpVl == "1") IsNetUserName = true; else IsNetUserName = false;
            }
            catch
            {
                // A failed read gives false, like IsCloud.
                IsNetUserName = false;
            }

            try
            {
                tmpVl = (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\IsAutoSrchHavale.txt");
                if (tmpVl == "1") IsAutoSrchHavale = true; else IsAutoSrchHavale = false;
            }
            catch
            {
                // A failed read gives true.
                IsAutoSrchHavale = true;
            }


            // Fee_App is scaled the same way as Desktop_App, against a 1366 by 768 base.
            if (TypeApp == "Desktop_App" || TypeApp == "Fee_App")
            {
                // WorkingArea leaves out the taskbar. For example, a 1366 by 768 screen with a
                // 40-pixel taskbar gives a 1366 by 728 area, so arz becomes 1.0 and tool becomes
                // 728 / 768, about 0.948.
                arz = Convert.ToDouble(Screen.PrimaryScreen.WorkingArea.Width);
                tool = Convert.ToDouble(Screen.PrimaryScreen.WorkingArea.Height);
                arz = arz / 1366.0;
                tool = tool / 768.0;
            }
            else if(TypeApp == "Mobile_App")
            {
                try
                {
                    arz = Convert.ToDouble((new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\_a_zmd_width.txt"));
                }
                catch{arz = 300;}
                try
                {
                    // Falls back to 500 on a failed read or parse, so a missing file gives tool =
                    // 1.0 after the division below.
                    tool = Convert.ToDouble((new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\_a_zmd_height.txt"));
                }
                catch {tool = 500; }
                // Divides by the same 300 by 500 base the fallbacks use. For example, a width file
                // holding "600" gives arz = 2.0.
                arz = arz / 300.0;
                tool = tool / 500.0;
            }


            // Only the gate file's existence is checked, not its contents. Without it Main returns
            // with no window, though every field above has already been set.
            if (!File.Exists(Application.StartupPath + "\\db\\ISRunZmd.txt")) return;


            // These two calls must come before the first window is created. Windows Forms throws
            // InvalidOperationException from SetCompatibleTextRenderingDefault if a window already
            // exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            if (TypeApp == "Desktop_App" || TypeApp == "Fee_App")
            {
                if (MyLanguge == "PERSIAN")
                {
                    // Application.Run blocks until this form closes, and Main, with the process,
                    // ends then.
                    System.Windows.Forms.Application.Run(new Forms.Admin.Login.FrLogin());
                }
                else
                {
                    System.Windows.Forms.Application.Run(new Forms.Admin.Login.En.FrLogin());
                }
            }
            else if (TypeApp == "Mobile_App")
            {
                // A mobile install in any language other than "PERSIAN" opens no form, and Main
                // simply returns.
                if (MyLanguge == "PERSIAN")
                {
                    System.Windows.Forms.Application.Run(new Frm1_App());
                }
            }

        }
        /// <summary>
        /// Starts at "-1", and Main never assigns it.
        /// </summary>
        public static string _typeZomorodLicence = "-1";
        public static string _PackNumber = "R";
        public static int _NumberSanadNo = 0;
        #endregion

    }
}
