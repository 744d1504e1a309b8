/*
 * Defines a sales ranking row read through FreeSql from the Products table, used both as an
 * on-screen grid row and as an export record. AutoGenerateColumn attributes control the
 * BootstrapBlazor grid columns, and ExporterHeader attributes control headers and number formats
 * for Magicodes export. Photo carries MiniExcel and image-export attributes, while PhotoWord holds
 * a MiniWord picture object. Every setter skips unchanged values and then raises a notification
 * named by a constant in ci. PricePurchase and UnitPrice go through the inherited SetProperty
 * before that notification is raised.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using MiniExcelLibs.Attributes;
using MiniSoftware;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql from changing the Products table's schema to match this
    /// class.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsStock销售排行榜2 : DataTableBase
    {
        public class ci
        {
            public const string BarCode = "BarCode";
            public const string Photo = "Photo";
            public const string PhotoWord = "PhotoWord";
            public const string PriceIncTax = "PriceIncTax";
            public const string PricePurchase = "PricePurchase";
            public const string ProductName = "ProductName";
            public const string Quantity = "Quantity";
            public const string UnitPrice = "UnitPrice";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_BarCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName;
        private decimal? pricePurchase;
        private decimal unitPrice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? priceIncTax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string photo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MiniWordPicture photoWord;

        /// <summary>
        /// Sets pricePurchase on the field, so no notification is raised. UnitPrice is set through
        /// its property, but unitPrice already holds 0, so the equality check returns early and
        /// raises nothing either; both prices start at 0 instead of null.
        /// </summary>
        public ProductsStock销售排行榜2()
        {
            pricePurchase = 0;
            UnitPrice = 0;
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

        /// <summary>
        /// Long product names are cut off with an ellipsis in the grid, and the full text is shown
        /// as a tooltip.
        /// </summary>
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

        /// <summary>
        /// Hidden in the generated grid but kept for export. Order and Position both set 6 so grid
        /// order and column position agree. The grid shows N2 while the export uses "#,##0":
        /// 1234.56 appears as "1,234.56" on screen and "1,235" in the file.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false, Order = 6)]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 6)]
        [ExporterHeader(DisplayName = "进价", Format = "#,##0")]
        [DisplayName("进价")]

        public decimal? PricePurchase
        {
            get => pricePurchase;
            set
            {
                if (Nullable.Equals(pricePurchase, value) == true)
                {
                    return;
                }

                SetProperty(ref pricePurchase, value);
                OnPropertyChanged(ci.PricePurchase);
            }
        }

        /// <summary>
        /// Step 0.01 lets grid editing move the price in cents. Order 7 places it just after the
        /// purchase price column.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Step = "0.01", Align = Alignment.Right, Order = 7)]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)", Position = 7)]
        [ExporterHeader(DisplayName = "售价", Format = "#,##0")]
        [DisplayName("售价")]

        public decimal UnitPrice
        {
            get => unitPrice;
            set
            {
                if (decimal.Equals(unitPrice, value) == true)
                {
                    return;
                }

                SetProperty(ref unitPrice, value);
                OnPropertyChanged(ci.UnitPrice);
            }
        }
        /// <summary>
        /// N0 shows whole units on screen, so a fractional quantity such as 2.4 displays as "2". No
        /// export format is set for this column.
        /// </summary>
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
        /// Nullable, so a row with no amount stays null rather than 0. Grid display uses N0 and
        /// export uses "#,##0", so 99.6 shows as "100" in both places.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
        [JsonProperty]
        [ExporterHeader(DisplayName = "金额", Format = "#,##0")]
        [DisplayName("金额")]

        public decimal? PriceIncTax
        {
            get => priceIncTax;
            set
            {
                if (Nullable.Equals(priceIncTax, value) == true)
                {
                    return;
                }

                priceIncTax = value;
                OnPropertyChanged(ci.PriceIncTax);
            }
        }
        /// <summary>
        /// This property has no JsonProperty attribute, and it is configured for Excel and image
        /// export with a fixed column width and image size. Ordinal comparison means a path
        /// differing only in case counts as a change.
        /// </summary>
        [ExcelColumn(Width = 40)]
        [ExportImageField(15, 50, null, Width = 120, Height = 120, Alt = "404")]
        [ExporterHeader(DisplayName = "图", IsAutoFit = false)]

        public string Photo
        {
            get => photo;
            set
            {
                if (string.Equals(photo, value, StringComparison.Ordinal))
                {
                    return;
                }

                photo = value;
                OnPropertyChanged(ci.Photo);
            }
        }
        public MiniWordPicture PhotoWord
        {
            get => photoWord;
            set
            {
                // object.Equals handles a null on either side, so clearing an already null picture
                // raises nothing.
                if (object.Equals(photoWord, value) == true)
                {
                    return;
                }

                photoWord = value;
                OnPropertyChanged(ci.PhotoWord);
            }
        }
    }
}
