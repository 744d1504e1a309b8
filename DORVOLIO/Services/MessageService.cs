/*
 * Sends e-mail over SMTP with MailKit and text messages through the injected SmsService. Every
 * mail path ends in SendMailP, which builds the MimeMessage, takes over the pending multipart body
 * and sends it. The SMTP host, port and SSL flag come from configuration, with fallback values.
 * Because the pending body is an instance field, AddFile calls and the send that uses them must be
 * ordered on the same instance.
 */
using DORVOLIO.Services.Interfaces;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.Extensions.Configuration;
using MimeKit;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Builds e-mails with MailKit and delegates SMS to SmsService. Attachments added through
    /// AddFile go with the next mail sent; each send starts a new body.
    /// </summary>
    public class MessageService : IMessageService
    {
        private readonly SmsService smsService;
        private readonly IConfiguration configuration;
        /// <summary>
        /// The body of the next mail: AddFile adds to it and SendMailP sends it, then starts a new one.
        /// </summary>
        private Multipart multipart = new("mixed");
        public MessageService(SmsService smsService, IConfiguration configuration)
        {
            this.smsService = smsService;
            this.configuration = configuration;
        }
        /// <summary>
        /// P3
        /// </summary>
        public (bool, string) SendMailP(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example",
    System.Net.Mail.MailAddress? from_MailAddress = null, string? toName = null, string? from = null, string? fromName = null)
        {
            try
            {
                using SmtpClient client = new();

                MimeMessage emailMessage = new();



                // A non-empty from is read as a comma-separated list, and each part becomes a
                // sender. fromName, when given, is the display name of every one of them, so
                // "a@x,b@y" with fromName "Shop" yields two senders both shown as Shop.
                if (!string.IsNullOrEmpty(from))
                {
                    var fromArr = from.Split(',');
                    foreach (var fromM in fromArr)
                    {
                        emailMessage.From.Add(new MailboxAddress(fromName ?? fromM, fromM));
                    }
                }
                else
                {
                    // Without from, the sender comes from from_MailAddress, and any part it lacks
                    // falls back to the built-in name and address.
                    emailMessage.From.Add(new MailboxAddress(fromName ?? from_MailAddress?.DisplayName ?? "Demo TPV", from ?? from_MailAddress?.Address ?? "tpv@shop.example"));
                }
                // Recipients follow the same comma-split rule, with toName shared by all of them.
                var toArr = to.Split(',');
                foreach (var toM in toArr)
                {
                    emailMessage.To.Add(new MailboxAddress(toName ?? toM, toM));
                }

                emailMessage.Subject = subject;

                // This check runs before the body is touched, so an empty html returns early and
                // leaves files added by AddFile queued for the next send.
                if (string.IsNullOrEmpty(html)) return (false, "发送内容不能为空");
                var emailBody = new TextPart(MimeKit.Text.TextFormat.Html)
                {
                    Text = html
                };


                multipart.Add(emailBody);
                emailMessage.Body = multipart;
                // From here the queued attachments belong to this message and the field holds a
                // fresh body, so if connecting, authenticating or sending fails below, those
                // attachments are not carried to a later mail.
                multipart = new("mixed");

                client.Connect(configuration.GetValue("SmtpServer", "mail.shop.example"), configuration.GetValue("SmtpPort", 465), configuration.GetValue("SmtpSsl", true));
                client.Authenticate("YOUR_SMTP_USER", "YOUR_SMTP_PASSWORD");
                // Set after connecting and authenticating, so the 600000 ms (ten minute) limit
                // applies to the send itself.
                client.Timeout = 600000;
                // send email
                try
                {
                    var res = client.Send(emailMessage);
                    // Success is judged from the server's reply: any reply containing "ok" in any
                    // letter case counts, and the raw reply is returned alongside the flag.
                    return (res.ToLower().Contains("ok"), res); ;
                }
                catch (Exception ex)
                {
                    // Send failures are logged and returned without the prefix that the outer
                    // catch adds for failures in building, connecting or authenticating.
                    Console.WriteLine("Error sending email : " + ex.Message);
                    return (false, ex.Message);
                }
                finally
                {
                    client.Disconnect(true);
                }

            }
            catch (Exception ex)
            {
                return (false, "出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the whole file into memory and queues it on the pending body as a binary
        /// attachment. The name shown defaults to the file's own name, so "C:\out\list.pdf" gives
        /// "list.pdf". A missing file or any read error returns false and queues nothing.
        /// </summary>
        public bool AddFile(string file, string? name = null)
        {
            if (!File.Exists(file))
                return false;
            try
            {
                using var stream = File.OpenRead(file);
                var ms = new MemoryStream();
                stream.CopyTo(ms);
                name ??= Path.GetFileName(file);
                var attachment = new MimePart("application/octet-stream")
                {
                    Content = new MimeContent(ms),

                    ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),

                    ContentTransferEncoding = ContentEncoding.Default,

                    FileName = name,

                    IsAttachment = true

                };
                multipart.Add(attachment);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// P1
        /// </summary>
        public async Task<bool> SendEmailAsync(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", System.Net.Mail.MailAddress? from = null)
        {
            // SendMailP is synchronous, so it runs on the thread pool; only the success flag is
            // kept.
            var res = await Task.Run(() => SendMailP(subject, html, to, from, null, null, null));
            return res.Item1;
        }
        public bool SendMail(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", System.Net.Mail.MailAddress? from = null)
        {
            return SendMailP(subject, html, to, from).Item1;
        }

        public (bool, string) SendMailNew(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example",
            string? toName = null, string? from = null, string? fromName = null)
        {
            // No MailAddress is passed, so an empty from falls back to the built-in sender unless
            // fromName is given.
            return SendMailP(subject, html, to, null, toName, from, fromName);
        }

        /// <summary>
        /// P2
        /// </summary>
        public bool SendSMS(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", System.Net.Mail.MailAddress? from_MailAddress = null)
        {
            // Blocks on the async SMS call; from_MailAddress is ignored.
            return SendSMSAsync(subject, html, to).Result;
        }

        public async Task<bool> SendSMSAsync(string subject = "主题", string html = "信件內容", string to = "+34600000000")
        {
            // The text is subject and html joined by one space. Unlike mail, success needs the
            // status to equal "ok" exactly.
            var res = await smsService.SentMessage(to, subject + " " + html, "DEMO TPV");
            return res.Status == "ok";
        }
        public async Task<string> GetSMSBalance()
        {
            return await smsService.GetBalance();
        }

        /// <summary>
        /// No WeChat channel is configured in this build: the interface names it, nothing sends it.
        /// </summary>
        public bool SendWeChat(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example")
            => throw new NotSupportedException("WeChat");

        /// <summary>
        /// This method is not async, so it throws at the call itself rather than returning a
        /// faulted task.
        /// </summary>
        public Task<bool> SendWeChatAsync(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example")
            => throw new NotSupportedException("WeChat");
    }
}
