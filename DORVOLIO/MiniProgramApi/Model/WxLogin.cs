/*
 * Holds the two login payloads of the mini program: rawData mirrors the profile fields the client
 * sends, and authorization_code takes a session_key/openid reply or an errcode/errmsg pair, in the
 * shape of WeChat's login answer.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models;
using FreeSql;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// 微信登录接收授权码 
    /// </summary>
    public class WxLogin
    {
        public WxLogin()
        {
       

        }

        public class rawData {
            public string nickName { get; set; }
            public int gender { get; set; }
            public string language { get; set; }
            public string city { get; set; }
            public string province { get; set; }
            public string country { get; set; }
            public string avatarUrl { get; set; }
        }

        public class authorization_code
        {
            public string session_key { get; set; }
            public string openid { get; set; }

            /// <summary>
            /// Reads 0 when the JSON carries no errcode, since int defaults to 0.
            /// </summary>
            public int errcode { get; set; }
            public string errmsg { get; set; }

            

        }

   

    }
}
