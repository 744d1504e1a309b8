using System;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Model
{
    /// <summary>
    /// What OrdersService.NewOrder needs to open a new order.
    /// </summary>
    public class OrdersOptions
    {
        public IFreeSql fsql { get; set; }
        public string PCNameAndUid { get; set; }
        public ConfigLite 当前用户 { get; set; }
        public int? CustomerID { get; set; } = 1;
        public string Remark1 { get; set; } = "";
        /// <summary>
        /// Bill date; null uses the current time.
        /// </summary>
        public DateTime? 账单日期 { get; set; }
        public int INVOICE_PERCENT { get; set; }
        public bool LockTaxStyle { get; set; }
        public bool TaxTypeToAllType { get; set; }
        public 计税方式_销售经营历程 DefaultTaxType { get; set; }
        /// <summary>
        /// Serie stored as StoreNumber; 0 = none.
        /// </summary>
        public int DefaultSeriel { get; set; }
        public bool OrderSaveTime { get; set; } = true;
        public bool OrderCheckStockInDefaultAlmacen { get; set; }
    }
}
