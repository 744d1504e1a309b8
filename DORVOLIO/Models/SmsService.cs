/*
 * Sends SMS messages and queries the account balance at a remote HTTP gateway. Each method reads
 * the API key and endpoints from IConfiguration, falling back to the static defaults, and builds a
 * request object. It serializes that object once to send it through AppResService.fetch and once,
 * with the key masked, for the console log. The JSON reply is then deserialized into an
 * ErrorBase-derived type. Failures are returned as values with an error id and message rather than
 * thrown. SMS_Callback and its status enum describe delivery reports as bindable rows that can be
 * persisted.
 */
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using Console = System.Console;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace DORVOLIO.Models
{
    public class SmsService
    {
        /// <summary>
        /// The HTTP client every request goes through; the service keeps no other state between
        /// calls.
        /// </summary>
        private readonly AppResService restService;
        private readonly IConfiguration configuration;

        #region API消息体

        /// <summary>
        /// Common error fields for every response type; ErrorDescripcion joins id and message with
        /// one space, so id "1" and message "API return null" give "1 API return null".
        /// </summary>
        public class ErrorBase
        {
            public string Error_id { get; set; }
            public string Error_msg { get; set; }

            public string ErrorDescripcion
            {
                get
                {
                    return Error_id + " " + Error_msg;
                }
            }
        }

        #endregion API消息体

        #region SMS 发信请求信息体

        /// <summary>
        /// Form model validated by the DataAnnotations attributes before SentMessage(SmsPack) turns
        /// it into the gateway request.
        /// </summary>
        public class SmsPack
        {
            [DisplayName("电话号码")]
            [Required(ErrorMessage = "{0}不能为空")]
            [Range(typeof(int), "1000", "999999999", ErrorMessage = "{0}不合规格 , 范围是 ({1} 至 {2} ).")]
            public int To { get; set; }

            [DisplayName("短信正文")]
            [Required(ErrorMessage = "{0}不能为空")]
            public string Message { get; set; }

            [DisplayName("参考资料")]
            public string Custom { get; set; }

            [DisplayName("模拟提交/调试")]
            public bool Fake { get; set; }

            [DisplayName("发信人")]
            public string From { get; set; } = "DEMO SENDER";

            [DisplayName("电话地区")]
            [Required(ErrorMessage = "{0}不能为空")]
            [Range(typeof(int), "00", "99", ErrorMessage = "地区号码不合规格")]
            public int AeraCode { get; set; } = 34;

            [DisplayName("Unicode编码")]
            public bool Unicode { get; set; } = true;
        }

        /// <summary>
        /// Request body for a send. Endpoint and SmsCallback are mutable static defaults that apply
        /// only when the configuration lacks SmsEndpoint or SmsCallback. SentMessage always
        /// overwrites Encoding with UCS2 or GSM7 and sets Fake to 1 or 0 from a bool.
        /// </summary>
        public class SmsSent
        {
            public static string Endpoint = "https://api.gateway360.com/api/3.0/sms/send";
            public static string SmsCallback = "https://sms-callback.example/sms/callback";

            public string Api_key { get; set; }
            public string Report_url { get; set; }
            public int Concat { get; set; } = 1;
            public string Encoding { get; set; } = "UCS2";
            public int Fake { get; set; }
            public List<SmsMessage> Messages { get; set; } = new List<SmsMessage>();
        }

        public class SmsMessage
        {
            public string From { get; set; }
            public string To { get; set; }
            public string Text { get; set; }
            public string Custom { get; set; }
            public string Send_at { get; set; }
        }

        #endregion SMS 发信请求信息体

        #region SMS 回应信息体

        /// <summary>
        /// Reply to a send. Status and Result describe the whole call, while each ResponseResult
        /// carries its own error_id and error_msg, mapped onto ErrorCodigo and ErrorDescripcion so
        /// they do not clash with the inherited ErrorBase fields.
        /// </summary>
        public class SmsResponse : ErrorBase
        {
            public string Status { get; set; }
            public List<ResponseResult> Result { get; set; }

            public class ResponseResult
            {
                public string Status { get; set; }

                public string Sms_id { get; set; }
                public string Custom { get; set; }
                [JsonProperty("error_id")]
                public string ErrorCodigo { get; set; }
                [JsonProperty("error_msg")]
                public string ErrorDescripcion { get; set; }

                /// <summary>
                /// Fixed header text that does not depend on any field of the result.
                /// </summary>
                public string Descripcion => " - Info de verification -" + Environment.NewLine;
            }
        }

        #endregion SMS 回应信息体

        #region SmsBalance

        /// <summary>
        /// Balance request whose body holds only the API key, so the constructor demands it.
        /// </summary>
        public class SmsBalance
        {
            public static string Endpoint = "https://api.gateway360.com/api/3.0/account/get-balance";

            public SmsBalance(string api_key)
            {
                Api_key = api_key;
            }

            public string Api_key { get; set; }
        }

        public class SmsBalanceResponse : ErrorBase
        {
            public string status { get; set; }

            public Result result { get; set; }

            /// <summary>
            /// Returns Error_msg whenever it is non-empty. Otherwise it concatenates balance and
            /// currency, so "12.50" and "EUR" give "12.50EUR". When result is null both operands
            /// are null, and C# string concatenation then yields an empty string.
            /// </summary>
            public string Balance
            {
                get
                {
                    if (!string.IsNullOrEmpty(Error_msg))
                        return Error_msg;
                    return result?.balance + result?.currency;
                }
            }

            public class Result
            {
                public string balance { get; set; }
                public string currency { get; set; }
            }
        }


        #endregion SmsBalance

        #region SMS 双重身份验证

        /// <summary>
        /// Two-factor PIN request shape; Hlr_lookup defaults to 1 and every Pin_params value is
        /// carried as a string.
        /// </summary>
        public class Sms2FA
        {
            public static string Endpoint = "https://api.gateway360.com/api/2fa/request";
            public string Api_key { get; set; }
            public string Msisdn { get; set; }
            public string Sender { get; set; }
            public string Sms_text { get; set; }
            public int Hlr_lookup { get; set; } = 1;
            public string Report_url { get; set; }
            public Sms2FA_Pin_params Pin_params { get; set; }
        }

        public class Sms2FA_Pin_params
        {
            public string Type { get; set; }
            public string Length { get; set; }
            public string Expires_in { get; set; }
            public string Max_tries { get; set; }
        }

        public class Sms2FA_Response  : ErrorBase
        {
            public string Status { get; set; }

        }

        public class Sms2FA_VerifyPIN
        {
            public static string Endpoint = "https://api.gateway360.com/api/2fa/verify";
            public string Api_key { get; set; }
            public string Msisdn { get; set; }
            public string Pin { get; set; }
        }



        /// <summary>
        /// Reply to a PIN check, where Verified, Previously_verified and Tries_remaining arrive as
        /// strings and are not parsed.
        /// </summary>
        public class Sms2FA_VerifyPIN_Response:ErrorBase
        {
            public string Status { get; set; }
            public Sms2FA_VerifyPIN_Response_Result Result { get; set; }
        }

        public class Sms2FA_VerifyPIN_Response_Result
        {
            public string Verified { get; set; }
            public string Previously_verified { get; set; }
            public string Tries_remaining { get; set; }
            public string Message { get; set; }
        }

        #endregion SMS 双重身份验证

        #region SMS CallBack

        /// <summary>
        /// Delivery report row. Each setter returns early when the new value equals the current
        /// one, using ordinal comparison for strings. OnPropertyChanged therefore fires only on a
        /// real change, and bound views are not refreshed needlessly.
        /// </summary>
        public class SMS_Callback : DataTableBase{ 
        private int id;
        private string smsId;
        private string from;
        private string to;
        private string custom;
        private string smsDate;
        private SMS_Callback_Status status = SMS_Callback_Status.UNKNOWN;
        private string dlrDate;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } } 
        [DisplayName("消息ID")]
        public string Sms_id { get => smsId; set { if (string.Equals(smsId, value, StringComparison.Ordinal)) return; smsId = value; OnPropertyChanged(nameof(Sms_id)); } } 
        [DisplayName("发件人")]
        public string From { get => from; set { if (string.Equals(from, value, StringComparison.Ordinal)) return; from = value; OnPropertyChanged(nameof(From)); } } 
        [DisplayName("目的号码")]
        public string To { get => to; set { if (string.Equals(to, value, StringComparison.Ordinal)) return; to = value; OnPropertyChanged(nameof(To)); } } 
        [DisplayName("自定义值")]
        public string Custom { get => custom; set { if (string.Equals(custom, value, StringComparison.Ordinal)) return; custom = value; OnPropertyChanged(nameof(Custom)); } } 
        [DisplayName("发送日期")]
        public string Sms_date { get => smsDate; set { if (string.Equals(smsDate, value, StringComparison.Ordinal)) return; smsDate = value; OnPropertyChanged(nameof(Sms_date)); } } 
        
        /// <summary>
        /// MapType string makes the database store the enum member name instead of its number, so
        /// renaming a member breaks rows already stored.
        /// </summary>
        [AutoGenerateColumn(IsPopover = true)]
        [FreeSql.DataAnnotations.Column(MapType = typeof(string))]
        [DisplayName("状态")]
        public SMS_Callback_Status Status { get => status; set { if (status == value) return; status = value; OnPropertyChanged(nameof(Status)); } } 
        [DisplayName("状态日期")]
        public string Dlr_date { get => dlrDate; set { if (string.Equals(dlrDate, value, StringComparison.Ordinal)) return; dlrDate = value; OnPropertyChanged(nameof(Dlr_date)); } } 
        }


        /// <summary>
        /// Status codes of a delivery report; UNKNOWN is 0 and is the initial value of
        /// SMS_Callback.status, and each Description supplies the display label.
        /// </summary>
        public enum SMS_Callback_Status
        {    

        [Description("未知")]
        UNKNOWN = 0,


        [Description("交付")]
        DELIVRD = 1,


        [Description("接受")]
        ACCEPTD = 2,


        [Description("已到期")]
        EXPIRED = 3,


        [Description("已删除")]
        DELETED = 4,


        [Description("未交付")]
        UNDELIV = 5,


        [Description("拒绝")]
        REJECTD = 6,

        }

        #endregion SMS CallBack

        #region Methods

        public SmsService(AppResService _restService, IConfiguration configuration)
        {
            restService = _restService;
            this.configuration = configuration;
        }

        /// <summary>
        /// Replaces every occurrence of the key with "***". When the key is null or empty, or json
        /// is null, the input comes back unchanged. Only the logged copy is masked, and the body
        /// actually sent still carries the key.
        /// </summary>
        private static string MaskKey(string json, string key)
        {
            return string.IsNullOrEmpty(key) || json == null ? json : json.Replace(key, "***");
        }

        /// <summary>
        /// Joins area code and number with no separator, so 34 and 600123456 become "34600123456".
        /// A null smsPack throws here, before the overload's try block can catch it.
        /// </summary>
        public async Task<SmsResponse> SentMessage(SmsPack smsPack)
        {
            return await SentMessage($"{smsPack.AeraCode}{smsPack.To}", smsPack.Message, smsPack.From, smsPack.Custom, smsPack.Fake, smsPack.Unicode);
        }

        /// <summary>
        /// 发送短信  https://smsup.es/apiemail/apimanual.pdf
        /// </summary>
        public async Task<SmsResponse> SentMessage(string to = null, string message = null, string from = "DEMO SENDER", string custom = null, bool fake = true,bool Unicode = false)
        {
            // Every exception, including network errors and JSON parse errors, becomes an
            // SmsResponse with Error_id "1", so callers inspect Error_id and Error_msg instead of
            // catching.
            try
            {
                var key = configuration.GetValue<string>("Smskey", "YOUR_SMS_API_KEY");
                SmsSent datas = new SmsSent
                {
                    Api_key  = key,
                    Report_url = configuration.GetValue<string>("SmsCallback", SmsSent.SmsCallback),
                    Fake = fake?1:0,
                    Encoding = Unicode?"UCS2":"GSM7"
                };
                // Any null argument is replaced with a fixed fallback value. Because fake defaults
                // to true, a call with no arguments is submitted as a simulation, and Unicode
                // false selects GSM7, unlike SmsPack, which defaults to Unicode.
                datas.Messages.Add(new SmsMessage { From = from ?? "DEMO SENDER", To = to ?? "34600000000"
                    ,Text= message?? "LASTNAME Su Código es CUSTOM2",Custom=custom,
                    Send_at = DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss")
                });
                // The compact form is sent and the indented, key-masked form is only printed, so
                // the log never shows the key while the request keeps it.
                string data_str = JsonConvert.SerializeObject(datas, AppResService.settingCamelAndNullIgnore);
                string json = MaskKey(JsonConvert.SerializeObject(datas, AppResService.settingCamelAndNullIgnore_Indented), key);
                Console.WriteLine(json.Green());

                string result = await restService.fetch(configuration.GetValue("SmsEndpoint", SmsSent.Endpoint), data_str, "POST", "application/json", "access-token", "", "Bearer", "", true, false, false);
                Console.WriteLine(result);
                var result_ = JsonConvert.DeserializeObject<SmsResponse>(result);
                // DeserializeObject returns null for a body such as "null", and that case is
                // reported as an error object rather than returned as null.
                if (result_ == null)  return new SmsResponse { Error_id = "1", Error_msg = "API return null" };

                // Only this one English gateway message is swapped for its Chinese explanation;
                // other messages pass through, and a null Error_msg stays null thanks to ?..
                result_.Error_msg = result_.Error_msg?.Replace("Your API key may be invalid or your IP is blocked", "IP 被阻止,未在 smsup.es 后台授权列表, 或您的 API 密钥可能无效");

                json = JsonConvert.SerializeObject(result_, Formatting.Indented);
                Console.WriteLine(json.Orange());

                return result_;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.Red());
                return new SmsResponse { Error_id = "1", Error_msg = e.Message };
            }
        }
        /// <summary>
        /// Follows the same build, send, log and deserialize flow as SentMessage. It always returns
        /// a string, which may be the balance text, the gateway's error message, "API return null"
        /// or an exception message, so the caller cannot tell success from failure by type.
        /// </summary>
        public async Task<string> GetBalance()
        {
            try
            {
                var key = configuration.GetValue<string>("Smskey", "YOUR_SMS_API_KEY");
                SmsBalance datas = new SmsBalance(key);
                string data_str = JsonConvert.SerializeObject(datas, AppResService.settingCamelAndNullIgnore);
                string json = MaskKey(JsonConvert.SerializeObject(datas, AppResService.settingCamelAndNullIgnore_Indented), key);
                Console.WriteLine(json.Green());

                string result = await restService.fetch(configuration.GetValue("SmsBalanceEndpoint", SmsBalance.Endpoint), data_str, "POST", "application/json", "access-token", "", "Bearer", "", true, false, false);
                Console.WriteLine(result);
                var result_ = JsonConvert.DeserializeObject<SmsBalanceResponse>(result);
                if (result_ == null) return  "API return null" ;

                result_.Error_msg = result_.Error_msg?.Replace("Your API key may be invalid or your IP is blocked", "IP 被阻止,未在 smsup.es 后台授权列表, 或您的 API 密钥可能无效");

                json = JsonConvert.SerializeObject(result_, Formatting.Indented);
                Console.WriteLine(json.Orange());

                return result_.Balance;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.Red());
                return e.Message;
            }
        }
        /// <summary>
        /// Runs a balance query, then a send with every default, which is a simulated message to
        /// the fallback number; both results are discarded.
        /// </summary>
        public static async Task 测试SMS(SmsService smsService)
        {
            await smsService.GetBalance();
            await smsService.SentMessage();
        }
        #endregion Methods
    }
}
