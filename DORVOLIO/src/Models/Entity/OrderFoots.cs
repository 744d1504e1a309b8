/*
 * Maps an order header onto the existing Orders table; DisableSyncStructure keeps FreeSql from
 * creating or altering that table from this class. SubTotal's setter goes through SetProperty and
 * fires PropertyChanged, and CustomerID's setter drops the loaded Customers object whenever the id
 * changes. CustomerID and EmployeeID each back two navigations, one to a full type and one to a
 * name-only type, and OrderDetailss gathers the detail rows that share OrderID. CompanyName and
 * UserID are neither columns nor serialized.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 订单。
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrderFoots
    {
        /// <summary>
        /// 订单的识别证。
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }

        /// <summary>
        /// 订单金额。
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal SubTotal
        {
            get => _SubTotal;
            // Decimal equality is numeric, so changing SubTotal from 1.0m to 1.00m counts as no
            // change: SetProperty returns false and no event fires.
            set => SetProperty(ref _SubTotal, value);
        }
        private decimal _SubTotal;

        /// <summary>
        /// CustomerID raises no PropertyChanged; its setter only keeps the Customers navigation
        /// from pointing at a different customer than the id.
        /// </summary>
        [JsonProperty]
        public int? CustomerID
        {
            get => _CustomerID;
            set
            {
                if (_CustomerID == value) return;
                _CustomerID = value;
                // Only Customers is cleared; Customers1, which navigates on the same id, keeps
                // whatever was loaded before. Setting 5 when the field already holds 5 returns
                // early and leaves Customers loaded.
                Customers = null;
            }
        }
        /// <summary>
        /// A new instance starts with CustomerID 1, and EmployeeID below also defaults to 1, until
        /// loading or deserialization overwrites them.
        /// </summary>
        private int? _CustomerID = 1;

        /// <summary>
        /// 出纳员的代码。
        /// </summary>
        [JsonProperty]
        public int? EmployeeID { get; set; } = 1;

        /// <summary>
        /// ETotal is nullable and stored with five decimals, like SubTotal; nothing here derives it
        /// from SubTotal.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ETotal { get; set; }

        [JsonProperty]
        public int? FacturaID { get; set; }

        /// <summary>
        /// 支付方式（现金、网上银行、信用卡、借方）。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get; set; }

        /// <summary>
        /// 订单日期。
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; } = "服务中";

        /// <summary>
        /// 摘录 | 摘要。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; } = "";

        /// <summary>
        /// 公司名称（非表内数据）
        /// </summary>
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }

        /// <summary>
        /// 用户Id（非表内数据）
        /// </summary>
        [Column(IsIgnore = true)]
        public string UserID { get; set; }

        #region
        [Navigate(nameof(CustomerID))]
        public virtual Customers Customers { get; set; }
        [Navigate(nameof(EmployeeID))]
        public virtual Config Employes { get; set; }


        [Navigate(nameof(CustomerID))]
        public virtual CustomersNameOnly Customers1 { get; set; }
        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get; set; }


        #endregion

        /// <summary>
        /// 购买明细
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual List<OrderDetails> OrderDetailss { get; set; }

        #region Json处理
        /// <summary>
        /// 新增值更新通知事件
        /// </summary>
        /// <typeparam name="T">新增值更新通知事件</typeparam>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
            Action onChanged = null, bool force = false)
        {
            // With force left false, an equal value returns false before the field is touched or
            // any event fires.
            if (!force && System.Collections.Generic.EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            // The field is stored first so that handlers see the new value.
            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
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

    }
}
