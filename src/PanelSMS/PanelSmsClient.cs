namespace Telbelio.PanelSMS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Client of the SMS panel, spoken in plain HTTP to the address in db\sms\z_sms_IP.txt
    /// (Program.MySmsServerUrl; a trailing "/" is added when missing).
    ///
    /// Protocol (every answer is a JSON object; "status" 0 means done, anything else is an error
    /// and "message" says why):
    ///   POST {url}send          form fields: username, password, from, to, text
    ///                           answer: {"status":0,"id":&lt;message id&gt;,"message":"..."}
    ///   POST {url}sendPattern   form fields: username, password, from, to, pattern, and one
    ///                           field "var_&lt;name&gt;" per pattern variable holding its value
    ///                           answer: {"status":0,"id":&lt;message id&gt;,"message":"..."}
    ///   GET  {url}credit?username=..&amp;password=..
    ///                           answer: {"status":0,"credit":&lt;number&gt;,"message":"..."}
    /// </summary>
    public class PanelSmsClient
    {
        private readonly string _url;

        public PanelSmsClient(string url)
        {
            _url = (url ?? "").Trim();
            if (!_url.EndsWith("/")) _url += "/";
        }

        /// <summary>Sends a plain text; returns the panel's message id. Throws on a refused send.</summary>
        public long send(string username, string password, string from, string to, string text)
        {
            return _f_Id(_f_Post("send", new Dictionary<string, string> {
                { "username", username }, { "password", password }, { "from", from }, { "to", to }, { "text", text } }));
        }

        /// <summary>Sends a pattern text: the panel fills the pattern's variables with the values.</summary>
        public long sendPatternSms(string username, string password, string from, string to, string pattern, string[] names, string[] values)
        {
            Dictionary<string, string> fields = new Dictionary<string, string> {
                { "username", username }, { "password", password }, { "from", from }, { "to", to }, { "pattern", pattern } };
            for (int i = 0; names != null && values != null && i < names.Length && i < values.Length; i++)
                if (!string.IsNullOrEmpty(names[i]))
                    fields["var_" + names[i]] = values[i] ?? "";
            return _f_Id(_f_Post("sendPattern", fields));
        }

        /// <summary>The credit left on the panel.</summary>
        public double GetCredit(string username, string password)
        {
            using (HttpClient http = new HttpClient())
            {
                string q = "credit?username=" + Uri.EscapeDataString(username ?? "") + "&password=" + Uri.EscapeDataString(password ?? "");
                return (double)_f_Check(http.GetStringAsync(_url + q).Result)["credit"];
            }
        }

        private string _f_Post(string action, Dictionary<string, string> fields)
        {
            using (HttpClient http = new HttpClient())
            {
                Dictionary<string, string> clean = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> f in fields) clean[f.Key] = f.Value ?? "";
                HttpResponseMessage res = http.PostAsync(_url + action, new FormUrlEncodedContent(clean)).Result;
                return res.Content.ReadAsStringAsync().Result;
            }
        }

        private static JObject _f_Check(string body)
        {
            JObject o = JObject.Parse(body);
            if ((int)o["status"] != 0)
                throw new InvalidOperationException((string)o["message"] ?? ("status " + o["status"]));
            return o;
        }

        private static long _f_Id(string body)
        {
            return (long)_f_Check(body)["id"];
        }
    }

    public class GetCreditCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetCreditCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public double Result
        {
            get { RaiseExceptionIfNecessary(); return (double)results[0]; }
        }
    }

    public class sendPatternSmsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal sendPatternSmsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public long Result
        {
            get { RaiseExceptionIfNecessary(); return (long)results[0]; }
        }
    }
}
