using System;
using System.Threading;
using Telbelio.PanelSMS;

namespace Telbelio.Classes.Db.Utils.SMS
{
    /// <summary>
    /// Sends through the SMS panel in the background. _a_G_GetSendSmsStatus tells how the last
    /// send stands: in progress, sent, or the reason it was not sent.
    /// </summary>
    public class _a_C_SmS_New
    {
        #region Fields

        public const string _StatusSending = "پیام در حال ارسال است";
        public const string _StatusSent = "پیام با موفقیت ارسال شد";
        public const string _StatusNotSent = "پیام ارسال نشد";

        private readonly string _url;
        private readonly string _user;
        private readonly string _pass;
        private volatile string _status = "";

        #endregion

        public _a_C_SmS_New(string Url, string UserName, string Password)
        {
            _url = Url;
            _user = UserName;
            _pass = Password;
        }

        #region Methods

        public void _a_G_SEND_SMS(string TelNo, string Matn)
        {
            _status = _StatusSending;
            Thread th = new Thread(() =>
            {
                try
                {
                    new PanelSmsClient(_url).send(_user, _pass, Telbelio.Menu.Utils.FrParameters._smsSender, TelNo, Matn);
                    _status = _StatusSent;
                }
                catch (Exception ex)
                {
                    _status = _StatusNotSent + " : " + (ex.InnerException ?? ex).Message;
                }
            });
            th.IsBackground = true;
            th.Start();
        }

        public string _a_G_GetSendSmsStatus()
        {
            return _status;
        }

        #endregion
    }
}
