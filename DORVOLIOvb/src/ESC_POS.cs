// Stand-in for the legacy ESC/POS receipt printer (a device): hands the receipt to
// DORVOLIO's Printer_ESC_POS spool on the printer named by the Printer setting.
namespace DORVOLIO.vb
{
    public static class ESC_POS
    {
        /// <summary>
        /// 打印小票: printer 是 Printer 设置 (名称或 地址:端口:行宽), port 是打印机网络端口;
        /// opt1..opt4 是打印机的功能开关, 假脱机文件不用它们
        /// </summary>
        public static void Prn_txt(string head, string header, string body, string sum, string tail, string printer, string port, bool opt1 = true, bool opt2 = true, bool opt3 = false, bool opt4 = false)
        {
            DORVOLIO.Model.EncryptTools.Printer_ESC_POS.Prn_txt(head, header, body, sum, tail, string.IsNullOrEmpty(printer) ? port : printer);
        }
    }
}
