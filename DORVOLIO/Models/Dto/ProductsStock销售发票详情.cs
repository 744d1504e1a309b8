/*
 * Defines a row type for a sales invoice detail grid, read through FreeSql from the Products
 * table, with Spanish column labels. Each property setter compares the new value with the stored
 * one, returns early when nothing changed, and otherwise stores the value and raises a change
 * notification named by a constant in the nested ci class. OrderDate, AlbaranID and FacturaID
 * store their values through the inherited SetProperty and then raise a notification themselves.
 * The other properties write their field directly before raising the notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering the Products table from this
    /// class, so the type only reads and writes columns that already exist there.
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsStock销售发票详情 : DataTableBase
    {
        /// <summary>
        /// Holds the names passed to OnPropertyChanged; each constant must match its property name
        /// exactly, or listeners bound by name will miss the change.
        /// </summary>
        public class ci
        {
            public const string AlbaranID = "AlbaranID";
            public const string BarCode = "BarCode";
            public const string Discount = "Discount";
            public const string FacturaID = "FacturaID";
            public const string OrderDate = "OrderDate";
            public const string ProductName = "ProductName";
            public const string Quantity = "Quantity";
            public const string Total = "Total";
            public const string UnitPrice = "UnitPrice";
            public const string UserCode = "UserCode";
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_UserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string barcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double discount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal unitPrice;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? total;

        /// <summary>
        /// The getter falls back to today's date when the backing field is null, so callers never
        /// see null. The setter compares against that fallback value: if the field is null and
        /// today's date is assigned, nothing is stored and no notification is raised.
        /// </summary>
        [JsonProperty]
        [DisplayName("Fecha")]
        public DateTime OrderDate { get => _OrderDate ?? DateTime.Now.Date; set { if (OrderDate == value) return; SetProperty(ref _OrderDate, value); OnPropertyChanged(ci.OrderDate); } }

        /// <summary>
        /// Starts at 0 rather than null, so a new row reports 0 until a real delivery note ID is
        /// assigned; assigning null later is seen as a change.
        /// </summary>
        [JsonProperty]
        [DisplayName("Albaran")]
        public int? AlbaranID { get => albaranID; set { if (albaranID == value) return; SetProperty(ref albaranID, value); OnPropertyChanged(ci.AlbaranID); } }

        [JsonProperty]
        [DisplayName("Factura")]
        public int? FacturaID { get => facturaID; set { if (facturaID == value) return; SetProperty(ref facturaID, value); OnPropertyChanged(ci.FacturaID); } }

        [JsonProperty]
        [DisplayName("Refrencia")]

        public string UserCode
        {
            get => m_UserCode;
            set
            {
                // Ordinal comparison is case sensitive, so "abc" replacing "ABC" counts as a
                // change; two nulls count as equal and raise nothing.
                if (string.Equals(m_UserCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                m_UserCode = value;
                OnPropertyChanged(ci.UserCode);
            }
        }
        [JsonProperty]
        [DisplayName("Codigo.Barra")]

        public string BarCode
        {
            get => barcode;
            set
            {
                if (string.Equals(barcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                barcode = value;
                OnPropertyChanged(ci.BarCode);
            }
        }
        [JsonProperty]
        [DisplayName("Nombre")]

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
        [JsonProperty]
        [DisplayName("Dto%")]

        public double Discount
        {
            get => discount;
            set
            {
                // Plain double equality: assigning double.NaN never matches the stored value, so
                // it raises a notification on every assignment.
                if (discount == value)
                {
                    return;
                }

                discount = value;
                OnPropertyChanged(ci.Discount);
            }
        }

        [JsonProperty]
        [DisplayName("Cantidad")]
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
        /// Unlike the other properties here, this one carries no JsonProperty attribute.
        /// </summary>
        [DisplayName("Precio")]
        public decimal UnitPrice
        {
            get => unitPrice;
            set
            {
                if (decimal.Equals(unitPrice, value) == true)
                {
                    return;
                }

                unitPrice = value;
                OnPropertyChanged(ci.UnitPrice);
            }
        }

        /// <summary>
        /// Mapped as decimal(19,4), so a value written to the database keeps at most four decimal
        /// places.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("Impuestos incluidos")]
        public decimal? Total
        {
            get => total;
            set
            {
                if (Nullable.Equals(total, value) == true)
                {
                    return;
                }

                total = value;
                OnPropertyChanged(ci.Total);
            }
        }
        /// <summary>
        /// Initialised when the object is constructed, so OrderDate starts as the date of creation
        /// rather than null.
        /// </summary>
        DateTime? _OrderDate = DateTime.Now.Date;
        int? albaranID = 0;
        int? facturaID = 0;
    }
}
