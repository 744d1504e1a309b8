// Stands in for the text-to-speech server (DORVOLIO.Util.API.VoiceServer, default https://voice.example)
// that API.GetVoiceAsync asks for spoken text. A plain stand-in: speech is not synthesised; the WAV
// holds a tone as long as the text would take to say.
using System.Net;
using static LocalServers.LocalPort;

namespace LocalServers
{
    /// <summary>
    /// Local text-to-speech stand-in: GET /Voice?speakText=..&amp;voicename=.. keeps the text under a new
    /// file name and answers that name; GET /wav/&lt;name&gt; answers a 16 kHz mono 16-bit PCM WAV of
    /// MsPerChar milliseconds per character of the text; an unknown name gets 404.
    /// </summary>
    public sealed class VoiceServer : IDisposable
    {
        public const int Rate = 16000, MsPerChar = 80;
        readonly HttpListener listener = new();
        readonly Dictionary<string, string> texts = new();
        public string Url { get; }

        public VoiceServer()
        {
            Url = $"http://127.0.0.1:{FreePort()}";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            _ = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await listener.GetContextAsync(); } catch { return; }
                    byte[] body;
                    lock (texts)
                    {
                        var path = ctx.Request.Url.AbsolutePath;
                        var text = ctx.Request.QueryString["speakText"];
                        if (path == "/Voice" && !string.IsNullOrEmpty(text))
                        {
                            var name = $"{texts.Count + 1}-{ctx.Request.QueryString["voicename"]}.wav";
                            texts[name] = text;
                            body = System.Text.Encoding.UTF8.GetBytes(name);
                        }
                        else if (path.StartsWith("/wav/") && texts.TryGetValue(Uri.UnescapeDataString(path[5..]), out text))
                            body = Wav(text.Length * MsPerChar * Rate / 1000);
                        else
                        {
                            ctx.Response.StatusCode = 404;
                            body = Array.Empty<byte>();
                        }
                    }
                    await ctx.Response.OutputStream.WriteAsync(body);
                    ctx.Response.Close();
                }
            });
        }

        /// <summary>A RIFF/WAVE file of the given number of samples: a 440 Hz tone.</summary>
        static byte[] Wav(int samples)
        {
            using var ms = new MemoryStream();
            using var w = new BinaryWriter(ms);
            w.Write("RIFF"u8); w.Write(36 + samples * 2); w.Write("WAVE"u8);
            w.Write("fmt "u8); w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(Rate); w.Write(Rate * 2); w.Write((short)2); w.Write((short)16);
            w.Write("data"u8); w.Write(samples * 2);
            for (int i = 0; i < samples; i++) w.Write((short)(8000 * Math.Sin(2 * Math.PI * 440 * i / Rate)));
            w.Flush();
            return ms.ToArray();
        }

        public void Dispose() => listener.Close();
    }
}
