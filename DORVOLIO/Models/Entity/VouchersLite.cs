/*
 * Maps the Vouchers table with opt-in JSON serialization. CompanyNameOnly and UserID are unmapped
 * display values. Each uses a locally set value when present and otherwise builds its text from
 * the navigated order and that order's customer and employee. Replacing Orders notifies both
 * values so bound views refresh.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 14.代金券
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Vouchers", DisableSyncStructure = true)]
    public class VouchersLite : Dto.DataTableBase
    {
        /// <summary>
        /// Identity column, so the database assigns the value on insert.
        /// </summary>
        int _VouchersID;
        /// <summary>
        /// 单据标识
        /// </summary>
        [JsonProperty
         , DisplayName("代金券ID")]
        [Column(IsIdentity = true)]
        public int VouchersID
        {
            get { return _VouchersID; }
            set
            {
                if (_VouchersID == value)
                    return;
                _VouchersID = value;
                OnPropertyChanged("VouchersID");
            }
        }
        /// <summary>
        /// Nullable foreign key for Orders. A voucher without an order leaves Orders null, and both
        /// display values then use their placeholders.
        /// </summary>
        int? _OrderID;
        /// <summary>
        /// 订单标识
        /// </summary>
        [JsonProperty
        , DisplayName("关联单据")]
        public int? OrderID
        {
            get { return _OrderID; }
            set
            {
                if (_OrderID == value)
                    return;
                _OrderID = value;
                OnPropertyChanged("OrderID");
            }
        }
        string companyName;
        /// <summary>
        /// 客户
        /// </summary>
        [JsonProperty
        , DisplayName("客户")]
        [Column(IsIgnore = true)]
        public string CompanyNameOnly
        {
            // Falls back from the override to the order's customer name, and then to "**" when
            // there is no override, no order, no customer or no name.
            get { return companyName ?? Orders?.Customers1?.CompanyName ?? "**"; }
            set
            {
                if (string.Equals(companyName, value, System.StringComparison.Ordinal))
                    return;
                companyName = value;
                OnPropertyChanged("CompanyNameOnly");
            }
        }
        DateTime? _OrderDate;
        /// <summary>
        /// 日期
        /// </summary>
        [JsonProperty
        , DisplayName("日期")]

        public DateTime? OrderDate
        {
            get { return _OrderDate; }
            set
            {
                if (_OrderDate == value)
                    return;
                _OrderDate = value;
                OnPropertyChanged("OrderDate");
            }
        }
        /// <summary>
        /// The decimal(19,4) column allows up to 15 digits before the point and 4 after it.
        /// </summary>
        decimal? _Cash;
        /// <summary>
        /// 金额
        /// </summary>
        [Column(DbType = "decimal(19,4)")]
        [JsonProperty
        , DisplayName("金额")]

        public decimal? Cash
        {
            get { return _Cash; }
            set
            {
                if (_Cash == value)
                    return;
                _Cash = value;
                OnPropertyChanged("Cash");
            }
        }
        string userID;
        /// <summary>
        /// 销售员
        /// </summary>
        [JsonProperty
       , DisplayName("销售员")]
        [Column(IsIgnore = true)]
        public string UserID
        {
            // Without an override, the text combines the employee id and the user id. For example,
            // EmployeeID 7 with UserID "abc" gives "(7)abc", and no order gives "(0)*".
            get { return userID ?? $"({Orders?.EmployeeID ?? 0}){Orders?.Employes1?.UserID ?? "*"}"; }
            set
            {
                if (string.Equals(userID, value, System.StringComparison.Ordinal))
                    return;
                userID = value;
                OnPropertyChanged("UserID");
            }
        }
        OrdersLite orders;
        /// <summary>
        /// 订单
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual OrdersLite Orders
        {
            get { return orders; }
            set
            {
                // An equal order returns before any notification. Otherwise CompanyNameOnly and
                // UserID are notified because their fallbacks read from Orders.
                if (object.Equals(orders, value))
                    return;
                SetProperty(ref orders, value);
                OnPropertyChanged("CompanyNameOnly");
                OnPropertyChanged("UserID");
                OnPropertyChanged("Orders");
            }
        }
    }

}
