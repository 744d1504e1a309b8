/*
 * Holds one row of a small report: a date string, a ticket count, a subtotal, and a derived value
 * that is one hundredth of the subtotal. Because the derived value depends on SubTotal, the
 * SubTotal setter raises change notifications for both properties.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// No Name is given, so FreeSql uses its default table naming, and DisableSyncStructure stops
    /// it from generating the schema.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class MiniReports : DataTableBase
    {
        public class ci
        {
            public const string MiSubTotal = "MiSubTotal";
            public const string OrderDate = "OrderDate";
            public const string SubTotal = "SubTotal";
            public const string Tickets = "Tickets";
        }
        string? _orderDate;

        /// <summary>日期</summary>
        [JsonProperty]
        [DisplayName("日期")]
        public string? OrderDate
        {
            get => _orderDate;
            set
            {
                if (string.Equals(_orderDate, value, StringComparison.Ordinal)) return;
                _orderDate = value;
                OnPropertyChanged(ci.OrderDate);
            }
        }

        int _tickets;

        /// <summary>单据</summary>
        [JsonProperty]
        [DisplayName("单据")]
        public int Tickets
        {
            get => _tickets;
            set
            {
                if (_tickets == value) return;
                _tickets = value;
                OnPropertyChanged(ci.Tickets);
            }
        }

        decimal _subTotal;

        /// <summary>合计</summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        [DisplayName("合计")]
        public decimal SubTotal
        {
            get => _subTotal;
            set
            {
                if (Decimal.Equals(_subTotal, value)) return;
                _subTotal = value;
                // MiSubTotal is computed from SubTotal, so its change must be raised here;
                // otherwise bound views would keep showing the old figure.
                OnPropertyChanged(ci.MiSubTotal);
                OnPropertyChanged(ci.SubTotal);
            }
        }

        decimal miSubTotal;

        [JsonProperty, Column(DbType = "decimal(19,4)")]
        [DisplayName("啥")]
        public decimal MiSubTotal { get => SubTotal * 0.01m; set { if (Decimal.Equals(miSubTotal, value)) return; miSubTotal = value; OnPropertyChanged(ci.MiSubTotal); } }
    }
}
