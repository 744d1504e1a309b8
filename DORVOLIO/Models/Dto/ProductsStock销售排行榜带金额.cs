/*
 * Defines a sales ranking row that also carries totals, stock and an order value, read through
 * FreeSql from the Products table. Product and supplier fields, quantity and both stock figures
 * map to columns, while Total and order are marked IsIgnore and so are filled by the code that
 * builds the rows. Every setter skips unchanged values and then writes the field and raises a
 * notification named by a constant in ci. Grid layout comes from AutoGenerateColumn and export
 * headers from ExporterHeader.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsStock销售排行榜带金额 : DataTableBase
    {
        /// <summary>
        /// The lowercase "order" constant matches the lowercase property of the same name;
        /// notifications rely on that exact spelling.
        /// </summary>
        public class ci
        {
            public const string BarCode = "BarCode";
            public const string MainALmacenUnitsInStock = "MainALmacenUnitsInStock";
            public const string order = "order";
            public const string ProductName = "ProductName";
            public const string Quantity = "Quantity";
            public const string SupplierName = "SupplierName";
            public const string Total = "Total";
            public const string UnitsInStock = "UnitsInStock";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string supplierName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_BarCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal total;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? unitsInStock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? mainALmacenUnitsInStock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _order;

        [JsonProperty]
        [ExporterHeader(DisplayName = "供应商")]
        [DisplayName("供应商")]

        public string SupplierName
        {
            get => supplierName;
            set
            {
                // Ordinal comparison treats a change in case alone as a new value; null replacing
                // null counts as no change.
                if (string.Equals(supplierName, value, StringComparison.Ordinal))
                {
                    return;
                }

                supplierName = value;
                OnPropertyChanged(ci.SupplierName);
            }
        }

        [JsonProperty]
        [ExporterHeader(DisplayName = "编号")]
        [DisplayName("编号")]

        public string UserCode
        {
            get => m_UserCode;
            set
            {
                if (string.Equals(m_UserCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_UserCode = value;
                OnPropertyChanged(ci.UserCode);
            }
        }

        [JsonProperty]
        [ExporterHeader(DisplayName = "条码")]
        [DisplayName("条码")]
        public string BarCode
        {
            get => m_BarCode;
            set
            {
                if (string.Equals(m_BarCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_BarCode = value;
                OnPropertyChanged(ci.BarCode);
            }
        }

        [AutoGenerateColumn(TextEllipsis = true, ShowTips = true)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "商品")]
        [DisplayName("商品")]

        public string ProductName
        {
            get => productName;
            set
            {
                if (string.Equals(productName, value, StringComparison.Ordinal))
                {
                    return;
                }

                productName = value;
                OnPropertyChanged(ci.ProductName);
            }
        }

        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "数量")]
        [DisplayName("数量")]

        public decimal Quantity
        {
            get => quantity;
            set
            {
                if (decimal.Equals(quantity, value) == true)
                {
                    return;
                }

                quantity = value;
                OnPropertyChanged(ci.Quantity);
            }
        }

        /// <summary>
        /// Not mapped to any database column, so FreeSql never loads or saves it. It is also hidden
        /// in the grid, and having no ExporterHeader, it gets no custom export header.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("合计")]
        public decimal Total
        {
            get => total;
            set
            {
                if (decimal.Equals(total, value) == true)
                {
                    return;
                }

                total = value;
                OnPropertyChanged(ci.Total);
            }
        }
        /// <summary>
        /// Stock is a nullable double, unlike the decimal quantity. N0 shows 12.4 as "12", and null
        /// stays blank rather than 0.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "库存")]
        [DisplayName("库存")]

        public double? UnitsInStock
        {
            get => unitsInStock;
            set
            {
                // Nullable.Equals treats two nulls as equal and compares the values when both are
                // present, so only a real change notifies.
                if (Nullable.Equals(unitsInStock, value) == true)
                {
                    return;
                }

                unitsInStock = value;
                OnPropertyChanged(ci.UnitsInStock);
            }
        }
        /// <summary>
        /// Stored separately from UnitsInStock so the grid can show both stock figures side by
        /// side, with the same N0 formatting.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "主库库存")]
        [DisplayName("主库库存")]

        public double? MainALmacenUnitsInStock
        {
            get => mainALmacenUnitsInStock;
            set
            {
                if (Nullable.Equals(mainALmacenUnitsInStock, value) == true)
                {
                    return;
                }

                mainALmacenUnitsInStock = value;
                OnPropertyChanged(ci.MainALmacenUnitsInStock);
            }
        }

        /// <summary>
        /// Ignored by FreeSql like Total, so its value is set in memory only. It still takes part
        /// in JSON and export through its attributes.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [ExporterHeader(DisplayName = "下单")]
        [DisplayName("下单")]
        public int? order
        {
            get => _order;
            set
            {
                if (Nullable.Equals(_order, value) == true)
                {
                    return;
                }

                _order = value;
                OnPropertyChanged(ci.order);
            }
        }
    }
}
