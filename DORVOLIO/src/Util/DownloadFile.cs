using System;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;

namespace DORVOLIO.Util
{
    public static class DownloadFile
    {
        public  static string UpdateObs(string filename) => "https://updates.example/exe/" + filename;

        public static async Task downloadFromOBS(string filename, string? unzipdir=null, bool unzip=true)
        {
            if (!System.IO.File.Exists(filename))
            {

                HttpClient client = new HttpClient();
                string url = UpdateObs(filename);
                var reply = await client.GetByteArrayAsync(url);

                //设置下载文件的路径
                System.IO.File.WriteAllBytes(filename, reply);

                if (unzip && System.IO.Path.GetExtension(filename) == ".zip")
                {
                    ZipFile.ExtractToDirectory(filename, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, unzipdir??"host"));
                }
            }
        }
        public static async Task downloadAndExec(string url,string? filename=null, string? args=null, string? unzipdir = null, bool exec = true, bool restart=false ,bool unzip=true)
        {

            if (filename != null &&System.IO.Path.GetDirectoryName(filename) != "")
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename));
            }
            if (filename == null)
                filename = System.IO.Path.GetFileName(url);
            if (!System.IO.File.Exists(filename))
            {

                HttpClient client = new HttpClient();
                var reply = await client.GetByteArrayAsync(url);

                //设置下载文件的路径
                System.IO.File.WriteAllBytes(filename, reply);

                if (unzip && System.IO.Path.GetExtension(filename) == ".zip")
                {
                    ZipFile.ExtractToDirectory(filename, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, unzipdir??"host"));
                }
            }
        }
    }



}
