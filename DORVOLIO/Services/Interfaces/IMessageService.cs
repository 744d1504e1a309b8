using System.Net.Mail;
using System.Threading.Tasks;

namespace DORVOLIO.Services.Interfaces;

public interface IMessageService
{
    (bool issuccess, string msg) SendMailNew(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", string? toName = null, string? from = null, string? fromName = null);
    bool AddFile(string file,string? name = null);
    bool SendMail(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", MailAddress? from_MailAddress = null);
    Task<bool> SendEmailAsync(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", MailAddress? from_MailAddress = null);
    bool SendSMS(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example", MailAddress? from_MailAddress = null);
    Task<bool> SendSMSAsync(string subject = "主题", string html = "信件內容", string to = "34600000000");
    Task<string> GetSMSBalance();
    bool SendWeChat(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example");
    Task<bool> SendWeChatAsync(string subject = "主题", string html = "信件內容", string to = "recipient@mail.example");
}
