/*
 * Sends one HTML, UTF-8 email to a single recipient over SMTP, using a fixed sender, host, port
 * and login, and reports the outcome as a bool. SendMailP builds the message and client and does
 * the blocking send. SendMail calls it directly, and SendEmailAsync runs it on the thread pool, so
 * all three follow one path and give the same result. Each call builds its own message and client,
 * and no state is kept between calls.
 */
using DORVOLIO.Models.Models;
using DORVOLIO.Services.Interfaces;
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 此服务提供了向外发送邮件等通知类服务
    /// </summary>
    public class MessageService : IMessageService
    {
        #region 发送邮件 - 同步异步的实现

        /// <summary>
        /// 同步的方式发送邮件
        /// </summary>
        /// <param name="SubjectStr">心的主题</param>
        /// <param name="BodyStr">信的正文</param>
        /// <param name="mailRecipeter">接受方</param>
        /// <returns></returns>
        public static bool SendMailP(string SubjectStr = "這是主旨", string BodyStr = "信件內容", string mailRecipeter = "recipient@mailbox.example")
        {
            MailMessage _mailMessage = new MailMessage
            {
                IsBodyHtml = true,
                BodyEncoding = Encoding.UTF8,
                Body = BodyStr,
                Subject = SubjectStr,
                SubjectEncoding = Encoding.UTF8,
                From = new MailAddress("tpv@shopmail.example", "示例TPV"),
                DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess,
                Priority = MailPriority.Normal
            };
            // The recipient string is parsed here, outside the try block, so a null, empty or
            // malformed address throws to the caller instead of returning false.
            _mailMessage.To.Add(mailRecipeter);

            SmtpClient _smtpClient = new SmtpClient
            {
                DeliveryMethod = SmtpDeliveryMethod.Network,
                Credentials = new NetworkCredential("info@shopmail.example", "<SMTP_PASSWORD>"),
                Host = "mail.shopmail.example",
                Port = 25
            };
            // Only the send is guarded: SMTP errors and any other exception raised by Send both
            // become a false result.
            try
            {
                _smtpClient.Send(_mailMessage);
                return true;
            }
            catch (SmtpException smtpEx)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 异步方式发送邮件
        /// </summary>
        /// <returns></returns>
        public async Task<bool> SendEmailAsync(string SubjectStr = "這是主旨", string BodyStr = "信件內容", string mailRecipeter = "recipient@mailbox.example")
        {
            // Task.Run moves the blocking SMTP send off the caller's thread, and awaiting it
            // returns the same bool that SendMailP gives.
            bool res = await Task.Run(() => SendMailP(SubjectStr, BodyStr, mailRecipeter));

            return res;
        }

        #endregion

        /// <summary>
        /// 发送邮件 -- 不管是不是同步的接口
        /// </summary>
        /// <returns></returns>
        public bool SendMail(string SubjectStr = "這是主旨", string BodyStr = "信件內容", string mailRecipeter = "recipient@mailbox.example")
        {
            // Blocks the calling thread until the SMTP exchange finishes or fails.
            return SendMailP(SubjectStr, BodyStr, mailRecipeter);
        }
    }
}
