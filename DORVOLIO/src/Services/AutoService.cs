/*
 * Wraps the injected message service to send an ad-hoc mail and a system health-check mail. Each
 * send is logged to the database log at Trace level, and the method returns a status string. Any
 * exception becomes a "failure" string with its message instead of propagating. Both paths prefix
 * the subject with the current short time. SendMailTest forwards to SendMail with a fixed body and
 * recipient.
 */
using DORVOLIO.CommonUtils;
using DORVOLIO.Services.Interfaces;
using NLog;
using NLogUsage.CommonUtils;
using System;
using System.Threading.Tasks;
using ServiceCollectionExtension = DORVOLIO.Services.ServiceCollectionExtension;

namespace DORVOLIO.Services
{
    public class AutoService : ServiceCollectionExtension.ITransientDependency
    {
        protected IMessageService messageService;
        protected IServerTools serverTools;
        public AutoService(IMessageService messageService, IServerTools serverTools)
        {
            this.messageService = messageService;
            this.serverTools = serverTools;
        }
        public string SendMailTest(string subject = "自动发邮件测试") => SendMail(subject, "信件內容", "ops@mail.example");

        public string SendMail(string subject = "自动发邮件测试",  string html = "信件內容", string to = "ops@mail.example")
        {
            try
            {
                // Only Item2 of the SendMailNew result is used, and only in the log line that
                // follows.
                var res = messageService.SendMailNew(DateTime.Now.ToShortTimeString() + " " + subject, html, to, null, null, null);
                NLogUtil.WriteDBLog(LogLevel.Trace, Enums.LogType.其他, "自动发邮件 " + subject + ", " + res.Item2 + " ");
                // The text after "id=" is the html argument passed in.
                return "OK, Title=" + subject + ", id=" + html;
            }
            catch (Exception e)
            {
                return "failure, Title:" + subject + ", Message:" + e.Message;
            }
        }

        public async Task<string> SendMailHealthCheck(string title)
        {
            try
            {
                // This GUID appears only in the returned string; it is never passed to the mail
                // call.
                var id = Guid.NewGuid().ToString();
                // The body is the awaited health-check report. If producing it throws, the catch
                // below returns failure and no mail is sent.
                var res =messageService.SendMailNew(DateTime.Now.ToShortTimeString() + " 系统健康检查," + title, await CommonUtils.ServerTools.HealthChecksAsync(true), "ops@mail.example", null, null, null);
                NLogUtil.WriteDBLog(LogLevel.Trace, Enums.LogType.其他, "自动发系统健康检查邮件 " + title + " , "+ res.Item2);
                return "OK, Title=" + title + ", id=" + id;
            }
            catch (Exception e)
            { 
                return "failure, Title:" + title + ", Message:" + e.Message;
            }
        }

    }
}
