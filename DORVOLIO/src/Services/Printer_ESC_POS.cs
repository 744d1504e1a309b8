// Stand-in for the ESC/POS receipt printer (a device): what would be printed goes to a spool file.
using System;
using System.IO;

namespace DORVOLIO.Model.EncryptTools
{
    /// <summary>
    /// ESC/POS receipt printer (a device). The command helpers return the ESC/POS byte sequences as
    /// text; Prn_txt hands a receipt to the printer on a port, here the spool file printer/escpos.txt
    /// under the working folder, one block per receipt headed by the port.
    /// </summary>
    public static class Printer_ESC_POS
    {
        public const string ESC = "\x1b";
        public const string GS = "\x1d";

        /// <summary>
        /// ESC ! n: print mode (font, bold, double height/width bits).
        /// </summary>
        public static string SelectPrintModeD(int n) => ESC + "!" + ((char)n).ToString();

        /// <summary>
        /// ESC a n: 0 left, 1 centre, 2 right.
        /// </summary>
        public static string SetJustificationD(int n) => ESC + "a" + ((char)n).ToString();

        /// <summary>
        /// GS ! n: character size for the text, then back to normal size.
        /// </summary>
        public static string SetFontSize(string text, int size) => GS + "!" + ((char)size).ToString() + text + GS + "!" + ((char)0).ToString();

        /// <summary>
        /// Prints the parts of a receipt one after the other on the printer at port.
        /// </summary>
        public static void Prn_txt(string head, string header, string body, string sum, string tail, string port)
        {
            Directory.CreateDirectory("printer");
            File.AppendAllText(Path.Combine("printer", "escpos.txt"), "[" + port + "]\r\n" + head + header + body + sum + tail + "\r\n");
        }
    }

    /// <summary>
    /// Short text key unique on this machine: the current time in 100 ns ticks, written in base 36,
    /// never the same twice in one process.
    /// </summary>
    public class LocalUniqueShortString
    {
        private static readonly object locker = new object();
        private static long lastTicks;

        public string Create()
        {
            long ticks;
            lock (locker)
            {
                ticks = Math.Max(DateTime.UtcNow.Ticks, lastTicks + 1);
                lastTicks = ticks;
            }
            const string digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var s = "";
            while (ticks > 0)
            {
                s = digits[(int)(ticks % 36)] + s;
                ticks /= 36;
            }
            return s;
        }
    }
}
