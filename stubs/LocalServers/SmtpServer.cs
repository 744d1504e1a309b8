// Stands in for the SMTP server (the "SmtpServer"/"SmtpPort"/"SmtpSsl" settings) that the mail
// sending of MessageService and AutoService talks to.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LocalServers
{
    /// <summary>Local SMTP stand-in: answers the ESMTP dialogue and keeps every mail it receives.</summary>
    public sealed class SmtpSink
    {
        readonly TcpListener listener = new(IPAddress.Loopback, 0);
        public List<string> Mails { get; } = new();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public SmtpSink()
        {
            listener.Start();
            _ = Task.Run(async () => { while (true) await Serve(await listener.AcceptTcpClientAsync()); });
        }

        async Task Serve(TcpClient client)
        {
            using var _ = client;
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.UTF8);
            var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
            await writer.WriteLineAsync("220 localhost ESMTP");
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                var cmd = line.ToUpperInvariant();
                if (cmd.StartsWith("EHLO")) { await writer.WriteLineAsync("250-localhost"); await writer.WriteLineAsync("250-AUTH PLAIN"); await writer.WriteLineAsync("250 8BITMIME"); }
                else if (cmd.StartsWith("AUTH PLAIN"))
                {
                    if (line.Trim().Length <= "AUTH PLAIN".Length) { await writer.WriteLineAsync("334 "); await reader.ReadLineAsync(); }
                    await writer.WriteLineAsync("235 2.7.0 Authentication successful");
                }
                else if (cmd.StartsWith("DATA"))
                {
                    await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var mail = new StringBuilder();
                    while ((line = await reader.ReadLineAsync()) != null && line != ".") mail.AppendLine(line);
                    lock (Mails) Mails.Add(mail.ToString());
                    await writer.WriteLineAsync("250 2.0.0 Ok: queued as " + Mails.Count);
                }
                else if (cmd.StartsWith("QUIT")) { await writer.WriteLineAsync("221 Bye"); return; }
                else await writer.WriteLineAsync("250 Ok");
            }
        }
    }
}
