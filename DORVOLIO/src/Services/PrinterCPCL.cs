// Stand-in for the CPCL label printer (a device): what would be printed goes to a spool file.
using System;
using System.IO;

namespace DORVOLIO.Model.EncryptTools
{
    /// <summary>
    /// CPCL label printer (a device): QrCode_cpcl builds the label (title, QR code of url, username,
    /// foot); Print hands it to the printer, here the spool file printer/cpcl.txt under the working folder.
    /// </summary>
    public static class PrinterCPCL
    {
        public static string QrCode_cpcl(string title, string username, string foot, string url)
        {
            return "! 0 200 200 420 1\r\n" +
                   "CENTER\r\n" +
                   $"TEXT 4 0 0 10 {title}\r\n" +
                   "B QR 0 70 M 2 U 6\r\n" +
                   $"MA,{url}\r\n" +
                   "ENDQR\r\n" +
                   $"TEXT 7 0 0 330 {username}\r\n" +
                   $"TEXT 7 0 0 370 {foot}\r\n" +
                   "PRINT\r\n";
        }

        public static void Print(string title, string username, string foot, string url)
        {
            Directory.CreateDirectory("printer");
            File.AppendAllText(Path.Combine("printer", "cpcl.txt"), QrCode_cpcl(title, username, foot, url));
        }
    }
}
