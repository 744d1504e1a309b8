/*
 * Plain settable data holder with no mapping attributes: a log number string, three int ids and a
 * double voucher value.
 */
namespace DORVOLIO.Services.Models.WinForm
{
    public class OrderFrom
    {
        public string CusLogModiDelOldLogNo { get; set; }
        public int CusLogModiDelOldLogID { get; set; }
        public int CusLogModiDelOldLogPayID { get; set; }
        public int CusLogModiDelOldLogPayDelayID { get; set; }
        public double VouchersStr { get; set; }
    }
}
