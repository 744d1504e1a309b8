/*
 * Maps one line of a mini order to the MiniOrdersDetails table through FreeSql column attributes,
 * and to JSON through Newtonsoft's opt-in mode, where only members marked JsonProperty are
 * written. MiniOrderId is therefore a table column but stays out of the JSON. ProductName2, PIC
 * and Synced carry IsIgnore, so they live only in memory and JSON and never reach the table.
 * ProductsA is loaded through FreeSql navigation by matching ProductId against the
 * ProductsDtoName2 projection of Products. PIC is the one member whose setter goes through
 * SetProperty, so it alone raises PropertyChanged.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 订单详单
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "MiniOrdersDetails")]
    public class MiniOrderDetails : INotifyPropertyChanged
    {
        /// <summary>
        /// 订单详单的识别证。
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int MiniOrderDetailId { get; set; }

        /// <summary>
        /// 订单的识别证。
        /// </summary>
        public int MiniOrderId { get; set; }

        /// <summary>
        /// 产品的识别证。
        /// </summary>
        [JsonProperty]
        public int ProductId { get; set; }

        /// <summary>
        /// 用户代码（最大128字符）
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; } = string.Empty;

        /// <summary>
        /// 条码（最大128字符）
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; } = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300,IsIgnore =true)]
        public string ProductName2 { get; set; } = string.Empty;

        /// <summary>
        /// 类别
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public string CategoryNodeName { get; set; }

        /// <summary>
        /// 订单项目的销售金额。
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? Amount { get; set; }

        /// <summary>
        /// 每装置系列的单价。
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// 产品批次。
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Quantity { get; set; }

        /// <summary>
        /// 产品折扣。
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Discount { get; set; }

        /// <summary>
        /// 折扣金额，目前的折扣
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// Total keeps three decimal places, like Quantity and DiscountAmount, while UnitPrice
        /// keeps five and Amount two; nothing in this class computes Total from the other amounts,
        /// so whatever value is assigned is what gets stored and serialized.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,3)")]
        public decimal Total { get; set; }

        /// <summary>
        /// 摘录 | 摘要。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 300)]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 销售者
        /// </summary>
        [JsonProperty]
        public int? SellerID { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Image { get; set; } = string.Empty;

        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string PIC { get => pic; set => SetProperty(ref pic, value, force: true); }
        /// <summary>
        /// Backing field for PIC; it is written only through SetProperty, which is what makes the
        /// setter raise PropertyChanged.
        /// </summary>
        private string pic;

        /// <summary>
        /// 是否已更新到服务器
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool Synced { get; set; } = false;

        #region
        /// <summary>
        /// 产品
        /// </summary>
        [Navigate(nameof(ProductId))]
        public virtual ProductsDtoName2 ProductsA { get; set; }

        #region Json处理
        /// <summary>
        /// 新增值更新通知事件
        /// </summary>
        /// <typeparam name="T">新增值更新通知事件</typeparam>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            // EqualityComparer<T>.Default treats two nulls as equal and compares strings by
            // content. PIC passes force: true, so assigning the same string again still falls
            // through and raises the event; any other caller would get false here with nothing
            // changed.
            if (!force && System.Collections.Generic.EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            // The field is written before any callback, so onChanged and PropertyChanged handlers
            // that read the property already see the new value.
            backingStore = value;
            // The optional onChanged action runs before listeners are notified; a null action is
            // skipped.
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            // True tells the caller that the value was stored and the notification raised.
            return true;
        }

        /// <summary>
        /// 数据改变时激发事件。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 触发数据更新通知
        /// </summary>
        /// <param name="propertyName">propertyName</param>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion

        #endregion
    }
}
