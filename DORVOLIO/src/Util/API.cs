using DORVOLIO;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using DORVOLIO.Models;

namespace DORVOLIO.Util
{
    public static class API
    {
        /// <summary>Address of the text-to-speech server GetVoiceAsync asks.</summary>
        public static string VoiceServer { get; set; } = "https://voice.example";

        public static async Task<string> GetVoiceAsyncCN(string speakText)
        {
            return await GetVoiceAsync(speakText, Enums.VoiceName.cn_xiaoxiao.GetEnumName());
        }
        public static async Task<string> GetVoiceAsyncEN(string speakText)
        {
            return await GetVoiceAsync(speakText, Enums.VoiceName.en_AnaNeural.GetEnumName());
        }
        public static async Task<string> GetVoiceAsyncES(string speakText)
        {
            return await GetVoiceAsync(speakText, Enums.VoiceName.es_xiaoni.GetEnumName());
        }

        public static async Task<string> GetVoiceAsync(string speakText, string? voiceName=null)
        {
            speakText = speakText.Replace(System.Environment.NewLine, " ");
            string filename = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wav", formatFilename(speakText));

            if (File.Exists(filename))
            {
                return filename;
            }
            using (HttpClient client = new HttpClient())
            {
                string requestUrl = VoiceServer + "/Voice?speakText=" + Uri.EscapeDataString(speakText) + "&voicename=" + Uri.EscapeDataString(voiceName??Enums.VoiceName.zh_CN_XiaoxiaoNeural.GetEnumName()); // Replace with the actual API endpoint

                HttpResponseMessage response = await client.GetAsync(requestUrl);

                if (response.IsSuccessStatusCode)
                {
                    string result = await response.Content.ReadAsStringAsync();
                    requestUrl = VoiceServer + "/wav/" + result;
                    response = await client.GetAsync(requestUrl);
                    var wavBytes = await response.Content.ReadAsByteArrayAsync();
                    if (wavBytes.Length < 50)
                        return null;

                    Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename)); // nothing else makes the wav folder
                    File.WriteAllBytes(filename, wavBytes);

                    return filename;
                }
                else
                {
                    return null;
                }
            }
        }


        static string formatFilename(string filename) => string.Join("_", filename.ToLower().Replace(" ", "").Replace("?", "_").Replace(",", "").Replace(".", "").Replace(":", "_").Split(System.IO.Path.GetInvalidFileNameChars())) + ".wav";
        public static async void VoicePlay(string speakText)
        {
            string SoundLocation = null;

            try
            {
                SoundLocation = System.Threading.Thread.CurrentThread.CurrentUICulture.Name.ToLower().StartsWith("es") ? await API.GetVoiceAsyncES(speakText) : System.Threading.Thread.CurrentThread.CurrentUICulture.Name.ToLower().StartsWith("en") ? await API.GetVoiceAsyncEN(speakText) : await API.GetVoiceAsyncCN(speakText);
                if (string.IsNullOrEmpty(SoundLocation))
                    return;

                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                player.SoundLocation = SoundLocation;

                player.Load();
                player.Play();//播放
            }
            catch
            {
                try
                {
                    if (File.Exists(SoundLocation))
                        File.Delete(SoundLocation);
                }
                catch
                {

                }

            }
        }
        public static void PlaySound(string SoundLocation)
        {
            try
            {
                if (string.IsNullOrEmpty(SoundLocation))
                    return;

                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                player.SoundLocation = SoundLocation;
                player.Load();
                player.Play();//播放
            }
            catch
            {
                try
                {
                    if (File.Exists(SoundLocation))
                        File.Delete(SoundLocation);
                }
                catch
                {

                }

            }
        }
    }
    
}
