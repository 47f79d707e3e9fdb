using System;
using Telbelio.PanelSMS;

namespace Telbelio.Classes.Db.Utils.SMS
{
    /// <summary>
    /// Sends through the SMS panel at once and answers whether the panel took the message.
    /// _a_G_SendSmsPatternN sends a pattern text with the first N variable names and values.
    /// </summary>
    public class _a_C_SmS_IPPANEL
    {
        #region Methods

        public bool _a_G_SendSmS(string TelNo, string Matn, string Sender, string UserName, string Password, string Url)
        {
            try
            {
                new PanelSmsClient(Url).send(UserName, Password, Sender, TelNo, Matn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool _a_G_SendSmsPattern1(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(1, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern2(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(2, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern3(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(3, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern4(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(4, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern5(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(5, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern6(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(6, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern7(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(7, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern8(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(8, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern9(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(9, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        public bool _a_G_SendSmsPattern10(string TelNo, string Matn, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        { return _f_SendPattern(10, TelNo, Sender, UserName, Password, PatternCode, Fields, Values); }

        private bool _f_SendPattern(int Count, string TelNo, string Sender, string UserName, string Password, string PatternCode, string[] Fields, string[] Values)
        {
            try
            {
                string[] names = new string[Count];
                string[] values = new string[Count];
                Array.Copy(Fields, names, Math.Min(Count, Fields.Length));
                Array.Copy(Values, values, Math.Min(Count, Values.Length));
                new PanelSmsClient(Program.MySmsServerUrl).sendPatternSms(UserName, Password, Sender, TelNo, PatternCode, names, values);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
