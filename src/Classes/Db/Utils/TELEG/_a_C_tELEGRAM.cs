/*
 * Sends messages through an HTTP bot service by POSTing JSON with a token header, and reports the
 * outcome through a ref string. The three send methods differ only in endpoint and payload: a
 * local file read and Base64-encoded as a PDF, a caller-supplied file string tagged "message", or
 * plain text with no file. Each returns true once the response is read, with the raw response body
 * in RESULT. After a WebException it returns false, with RESULT set by _f_handleExeptionErrors.
 * Token and CyvirioError are the JSON shapes parsed from success and error bodies.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Web.Script.Serialization;


namespace Telbelio.Classes.Db.Utils.TELEG
{
    public class _a_C_tELEGRAM
    {
        /// <summary>
        /// The file is read before any request is built. If reading fails, the exception message
        /// goes into RESULT and false is returned without contacting the server.
        /// </summary>
        public bool _a_G_SEND_MSG(string TEL, string MSG,string FILE,string TOKEN,ref string RESULT,string SENDER)
        {
            bool FGG = true;

                    string FILECONTENT ="";
                        try
                        {
                            byte[] bytes = File.ReadAllBytes(FILE);
                            // Base64 keeps the binary bytes valid inside a JSON string field. Each
                            // 3 bytes become 4 characters, so a 300 KB file is sent as about 400
                            // KB of text.
                            FILECONTENT = Convert.ToBase64String(bytes);

                        }
                        catch (Exception ex)
                        {
                            RESULT = ex.Message;
                            return false;
                        }

            var httpWebRequestM = (HttpWebRequest)WebRequest.Create("https://messenger-bot.example/api/v1/user/app/upload");
            httpWebRequestM.ContentType = "application/json";
            httpWebRequestM.Headers.Set("token",TOKEN);
            httpWebRequestM.Method = "POST";

            try
            {
            // The body must be written and the writer disposed before GetResponse. GetResponse
            // sends the request and waits for the reply.
            using (var streamwriter = new StreamWriter(httpWebRequestM.GetRequestStream()))
            {
                string JSON = new JavaScriptSerializer().Serialize(new
                {
                    to = TEL,
                    message = MSG,
                    file = FILECONTENT,
                    file_mime_type = "application/pdf",
                    sender =SENDER
                });
                streamwriter.Write(JSON);
            }
            //RESPONSE
            var httpresponse = (HttpWebResponse)httpWebRequestM.GetResponse();
            // Only WebException is caught, so other failures escape to the caller. One example is
            // a response body that is not valid JSON for the Token parse.
            using (var streamreader = new StreamReader(httpresponse.GetResponseStream()))
            {
                var Result = streamreader.ReadToEnd();
                        RESULT = Result.ToString();
                        Token jsonData = JsonConvert.DeserializeObject<Token>(Result.ToString());
                        // RESULT holds the raw response text, not a field of jsonData.
                        RESULT = Result.ToString();
                }
            }
            catch(WebException ex)
            {
                // For HttpWebRequest, GetResponse throws WebException both for HTTP error statuses
                // and for network failures, so both cases end up here.
                FGG = false;
                RESULT = _f_handleExeptionErrors(ex);
            }
        return FGG;
        }

        /// <summary>
        /// Sends the same request as _a_G_SEND_MSG, but FILE is sent as given instead of being read
        /// from disk, and file_mime_type is "message". A null FILE is serialized as JSON null.
        /// </summary>
        public bool _a_G_SEND_MSG_TXT2(string TEL, string MSG, string FILE, string TOKEN, ref string RESULT, string SENDER)
        {
            bool FGG = true;

            string FILECONTENT = "";
            try
            {
                FILECONTENT = FILE;

            }
            catch
            {
                FILECONTENT = null;
            }

            var httpWebRequestM = (HttpWebRequest)WebRequest.Create("https://messenger-bot.example/api/v1/user/app/upload");
            httpWebRequestM.ContentType = "application/json";
            httpWebRequestM.Headers.Set("token", TOKEN);
            httpWebRequestM.Method = "POST";

            try
            {
            using (var streamwriter = new StreamWriter(httpWebRequestM.GetRequestStream()))
            {
                string JSON = new JavaScriptSerializer().Serialize(new
                {
                    to = TEL,
                    message = MSG,
                    file = FILECONTENT,
                    file_mime_type = "message",
                    sender = SENDER
                });
                streamwriter.Write(JSON);
            }
            //RESPONSE
                var httpresponse = (HttpWebResponse)httpWebRequestM.GetResponse();
                using (var streamreader = new StreamReader(httpresponse.GetResponseStream()))
                {
                    var Result = streamreader.ReadToEnd();
                    RESULT = Result.ToString();
                    Token jsonData = JsonConvert.DeserializeObject<Token>(Result.ToString());
                    RESULT = Result.ToString();
                }
            }
            catch (WebException ex)
            {
                FGG = false;
                RESULT = _f_handleExeptionErrors(ex);
            }
            return FGG;
        }
        /// <summary>
        /// Posts to the message endpoint with only to, message and sender. There is no file step,
        /// so the only failure reported through RESULT is a WebException.
        /// </summary>
        public bool _a_G_SEND_MSG_TEXT(string TEL, string MSG, string TOKEN, ref string RESULT, string SENDER)
        {
            bool FGG = true;
            var httpWebRequestM = (HttpWebRequest)WebRequest.Create("https://messenger-bot.example/api/v1/user/app/message");
            httpWebRequestM.ContentType = "application/json";
            httpWebRequestM.Headers.Set("token", TOKEN);
            httpWebRequestM.Method = "POST";

            try
            {
            using (var streamwriter = new StreamWriter(httpWebRequestM.GetRequestStream()))
            {
                string JSON = new JavaScriptSerializer().Serialize(new
                {
                    to = TEL,
                    message = MSG,
                    sender = SENDER
                });
                streamwriter.Write(JSON);
            }
            //RESPONSE
                var httpresponse = (HttpWebResponse)httpWebRequestM.GetResponse();
                using (var streamreader = new StreamReader(httpresponse.GetResponseStream()))
                {
                    var Result = streamreader.ReadToEnd();
                    RESULT = Result.ToString();
                    Token jsonData = JsonConvert.DeserializeObject<Token>(Result.ToString());
                    RESULT = Result.ToString();
                }
            }
            catch (WebException ex)
            {
                FGG = false;
                RESULT = _f_handleExeptionErrors(ex);
            }
            return FGG;
        }
        /// <summary>
        /// Turns a WebException into text for RESULT. Only ProtocolError carries an HTTP response,
        /// so only in that case is the body read and parsed as CyvirioError. Its error_code selects
        /// one of six fixed Persian messages (100, 200, 201, 300, 400, 500); an unlisted code such
        /// as 600 falls back to the server's own message field. Any other status, such as a timeout
        /// or a failed name lookup, yields a single fixed connection-failure message.
        /// </summary>
        public string _f_handleExeptionErrors(WebException ex)
        {
            // show exception errors
            WebExceptionStatus status = ex.Status;
            string RETURN = "";
            if (ex.Status == WebExceptionStatus.ProtocolError)
            {
                RETURN = status.ToString();
                var httpResponse = (HttpWebResponse)ex.Response;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {

                    var result = streamReader.ReadToEnd();
                    // If the error body is not valid JSON, the parse throws out of this method.
                    // The callers invoke this method inside their catch blocks, so that exception
                    // reaches their own callers.
                    CyvirioError jsonData = JsonConvert.DeserializeObject<CyvirioError>(result.ToString());
                    if (jsonData.error_code == 200)
                        { RETURN = "شماره تلفن وارد شده در بات تلگرام عضو نیست لطفا با تلفن های پشتیبانی شرکت 09120000000 و 02100000000 تماس بگیرید"; }
                    else if (jsonData.error_code == 100)
                        { RETURN = "ورودی اشتباه است"; }
                    else if (jsonData.error_code == 201)
                        { RETURN = "کاربری با شماره ی وارد شده در بات پیام‌رسان عضو نیست"; }
                    else if (jsonData.error_code == 300)
                        { RETURN = "token is not in header"; }
                    else if (jsonData.error_code == 400)
                        { RETURN = "مجوز استفاده از بات شما به اتمام رسیده است.دوباره وارد شوید"; }
                    else if (jsonData.error_code == 500)
                        { RETURN = "اطلاعات ارسالی تعریف مشخصی روی سرور ندارد"; }
                    else
                        { RETURN = jsonData.message; }
                 } 
            }
            else
            {
                RETURN = "اشکالی در برقراری ارتباط با سرور وجود دارد";
            }
            return RETURN;
        }
    }

    /// <summary>
    /// Shape of a success response body. The send methods parse the body into it but report the raw
    /// text instead.
    /// </summary>
    public class Token
    {
        public string error { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// Shape of an error response body. error_code selects the message in _f_handleExeptionErrors,
    /// and message is the fallback text.
    /// </summary>
    public class CyvirioError
    {
        public int error_code { get; set; }
        public string message { get; set; }
    }
}
