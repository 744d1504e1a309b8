using System.Text;
using Newtonsoft.Json;

namespace DORVOLIO
{
    public static class EInvoiceJsonExtensions
    {
        /// <summary>The object as indented JSON, for showing the stored e-invoice requests and answers.</summary>
        public static string ObjectToJsonIndented(this object obj) => JsonConvert.SerializeObject(obj, Formatting.Indented);
    }
}

namespace DORVOLIO.TicketBAI
{
    public static class Converter
    {
        /// <summary>
        /// Re-reads text that was decoded with one code page as another: the characters are turned
        /// back into bytes with fromCodepage and decoded with toCodepage ("ISO-8859-1" to "UTF-8"
        /// repairs UTF-8 reason phrases read as Latin-1).
        /// </summary>
        public static string fnStringConverterCodepage(string text, string fromCodepage, string toCodepage)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var bytes = Encoding.GetEncoding(fromCodepage).GetBytes(text);
            return Encoding.GetEncoding(toCodepage).GetString(bytes);
        }
    }
}
