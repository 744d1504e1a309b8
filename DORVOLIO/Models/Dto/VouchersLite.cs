/*
 * Holds a voucher row from the "Vouchers" table, with FreeSql schema sync turned off, for display
 * in BootstrapBlazor tables. Each setter returns early when the new value equals the stored one,
 * and calls OnPropertyChanged only after a real change. The customer and salesperson columns are
 * not stored (IsIgnore). When no explicit value has been set, they are worked out from the linked
 * order.
 */
using System;
using System.ComponentModel;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized, so the Orders navigation stays
    /// out of JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Vouchers", DisableSyncStructure = true)]
    public class VouchersLite : DataTableBase
    {
        private int vouchersID;
        private int? orderID;
        private string? companyName;
        private DateTime? orderDate;
        private decimal? cash;
        private string? userID;
        private OrdersLite? orders;

        /// <summary>
        /// 代金券ID
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("代金券ID")]
        public int VouchersID
        {
            get => vouchersID;
            set
            {
                if (vouchersID == value) return;
                vouchersID = value;
                OnPropertyChanged(nameof(VouchersID));
            }
        }

        /// <summary>
        /// 單號
        /// </summary>
        [JsonProperty]
        [DisplayName("关联单据")]
        public int? OrderID
        {
            get => orderID;
            set
            {
                // Nullable.Equals counts two nulls as equal, so assigning null over null raises no
                // notification.
                if (Nullable.Equals(orderID, value)) return;
                orderID = value;
                OnPropertyChanged(nameof(OrderID));
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true), AutoGenerateColumn(Readonly = true)]
        [DisplayName("客户")]
        public string? CompanyNameOnly
        {
            // An explicitly set name wins, then the order's customer company name. If the order or
            // customer is missing, it gives "**", so the getter never returns null. Setting null
            // brings back the fallback.
            get => companyName ?? Orders?.Customers1?.CompanyName ?? "**";
            set
            {
                if (string.Equals(companyName, value, StringComparison.Ordinal)) return;
                companyName = value;
                OnPropertyChanged(nameof(CompanyNameOnly));
            }
        }

        /// <summary>
        /// 跟踪日期
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime? OrderDate
        {
            get => orderDate;
            set
            {
                if (Nullable.Equals(orderDate, value)) return;
                orderDate = value;
                OnPropertyChanged(nameof(OrderDate));
            }
        }

        /// <summary>
        /// 代金券现金
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("金额")]
        public decimal? Cash
        {
            get => cash;
            set
            {
                if (Nullable.Equals(cash, value)) return;
                cash = value;
                OnPropertyChanged(nameof(Cash));
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true), AutoGenerateColumn(Readonly = true)]
        [DisplayName("销售员")]
        public string? UserID 
        { 
            // For example, with no explicit value and an order with EmployeeID 7 and no Employes1,
            // the result is "(7)*". With no order at all, GetValueOrDefault gives "(0)*".
            get => userID ?? $"({(Orders?.EmployeeID).GetValueOrDefault()}){Orders?.Employes1?.UserID ?? "*"}";
            set 
            {
                if (string.Equals(userID, value, StringComparison.Ordinal)) return;
                userID = value;
                OnPropertyChanged(nameof(UserID));
            } 
        }

        [AutoGenerateColumn(Ignore = true)]
        [Navigate("OrderID")]
        public virtual OrdersLite? Orders
        {
            get => orders; set
            {
                if (Equals(orders, value)) return;
                orders = value;
                // The two derived columns read through Orders, so they are notified too, letting
                // bound tables refresh them.
                OnPropertyChanged(nameof(CompanyNameOnly));
                OnPropertyChanged(nameof(UserID));
                OnPropertyChanged(nameof(Orders));
            }
        }

    }
}
