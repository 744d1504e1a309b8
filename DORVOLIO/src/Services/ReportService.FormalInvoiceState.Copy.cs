using DORVOLIO.Models.Dto;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 读取销售单是否设置了正式发票
        /// </summary>
        public bool 读取正式发票状态(int OrderID)
        {
            var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
            return fsql.Select<DORVOLIO.Models.Entity.OrdersLite>().Where(a => a.OrderID == OrderID).First(a => a.Type19正式发票);
        }
        /// <summary>
        /// 设置销售单正式发票状态
        /// </summary>
        /// <param name="Order"></param>
        /// <returns></returns>
        public bool 设置正式发票状态(DORVOLIO.Models.Entity.OrdersLite Order)
        {
            var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
            // Writes only Type19, matched by Order's primary key; true means at least one row
            // changed.
            int i = fsql.Update<DORVOLIO.Models.Entity.OrdersLite>().SetSource(Order).UpdateColumns(a => a.Type19).ExecuteAffrows();
            return i > 0;
        }
        /// <summary>
        /// 本地获取远程客户数据
        /// 如果本地不存在则将远程的添加到本地
        /// 如果本地存在则返回本地的
        /// </summary>
        /// <param name="VIPID"></param>
        /// <returns></returns>
        public DORVOLIO.Models.Entity.Customers GetRemoteCustomers(IFreeSql fsqlremote, string VIPID)
        {
            var _customer = fsqlremote.Select<DORVOLIO.Models.Entity.Customers>().Where(a => a.VIPID == VIPID).First();
            var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
            var customer = fsql.Select<DORVOLIO.Models.Entity.Customers>().Where(a => a.VIPID == VIPID).First();
            if (customer != null)
            {
                // Only the VIPID column is written, matched by the local record's primary key;
                // the returned object is the local row as read before this update.
                fsql.Update<DORVOLIO.Models.Entity.Customers>().SetSource(customer).UpdateColumns(a => a.VIPID).ExecuteAffrows();
                return customer;
            }
            else
            {
                fsql.Insert<DORVOLIO.Models.Entity.Customers>().AppendData(_customer).ExecuteIdentity();
                // Re-read after the insert so the returned row carries the database-assigned
                // identity; the value ExecuteIdentity returns is not used.
                return fsql.Select<DORVOLIO.Models.Entity.Customers>().Where(a => a.VIPID == VIPID).First();
            }
        }

    }
}
