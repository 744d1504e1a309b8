using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
	/// Orders实体类
	/// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Orders
    {
        /// <summary>
        /// OrderID is an identity column, so the database assigns it on insert and any value set
        /// before inserting is not used as the key.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int OrderID { get; set; }

        #region CustomerID
        /// <summary>
        /// The backing field exists only so the setter can compare the old key with the new one
        /// before clearing the navigation.
        /// </summary>
        private int? _CustomerID;
        [JsonProperty]
        public int? CustomerID
        {
            get { return _CustomerID; }
            // Assigning a different CustomerID drops the loaded Customers navigation, so a stale
            // customer object cannot be saved or serialized against the new key. Assigning the
            // same value, including null to null, leaves the loaded customer in place.
            set
            {
                if (_CustomerID != value)
                {
                    _CustomerID = value;
                    Customers = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Every money field uses decimal(19,5), which keeps five places after the point; values
        /// with more places are rounded or cut by the database on save, so totals read back may
        /// differ slightly from the values computed in memory.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? AccountReceivable { get; set; }

        [JsonProperty]
        public int? AlbaranID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Amount { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? AttachTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Bank { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }

        [JsonProperty]
        public DateTime? CloseDate { get; set; }

        [JsonProperty]
        public DateTime? CloseTime { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Del { get; set; }

        [JsonProperty]
        public int? DG { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? DGProfits { get; set; }

        /// <summary>
        /// Discount is a float, unlike the decimal money fields, so it carries binary rounding
        /// error and should be converted with care before it is mixed into decimal arithmetic.
        /// </summary>
        [JsonProperty]
        public float? Discount { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ECTotal { get; set; }

        [JsonProperty]
        public int? ED { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? EDGProfits { get; set; }

        [JsonProperty]
        public bool? EDInc { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Employe { get; set; }

        [JsonProperty]
        public int? Employee2ID { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ETotal { get; set; }

        [JsonProperty]
        public int? FacturaID { get; set; }

        [JsonProperty]
        public int? FacturaID2 { get; set; }

        [JsonProperty]
        public int? FacturaID3 { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Final { get; set; }

        /// <summary>
        /// fjson is capped at 3000 characters in the database, so longer content will not fit the
        /// column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Freight { get; set; }

        [JsonProperty]
        public DateTime? LimitDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? MakeVoucher { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty]
        public DateTime? OrderTime { get; set; }

        [JsonProperty]
        public int? OrderType { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string PaymentType { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string PayMode { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PayOthers { get; set; }

        [JsonProperty]
        public int? PickupManID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PriceBase { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PriceIncTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Profits { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Receivd { get; set; }

        /// <summary>
        /// NeedPay is computed on every read and never stored, because IsIgnore keeps it out of the
        /// table; it still goes out in JSON, so clients get it without a column. A missing SubTotal
        /// or Receivd counts as zero: SubTotal 120.50 and Receivd 100 give 20.50, SubTotal null and
        /// Receivd 30 give -30, and overpayment gives a negative result rather than zero.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public decimal NeedPay => (SubTotal ?? 0) - (Receivd ?? 0);

        /// <summary>
        /// A StringLength of -1 tells FreeSql to map the column to the database's unbounded text
        /// type instead of a sized varchar.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        [JsonProperty]
        public int? ReserveID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string SalesMan { get; set; }

        [JsonProperty]
        public int? SalesManID { get; set; }

        /// <summary>
        /// The ship address columns are short; ShipCity, ShipCountry and ShipRegion hold 15
        /// characters and ShipPostalCode holds 10, so longer input will not fit when saved.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60)]
        public string ShipAddress { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipCity { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipCountry { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40)]
        public string ShipName { get; set; }

        [JsonProperty]
        public DateTime? ShippedDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 10)]
        public string ShipPostalCode { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipRegion { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string ShipType { get; set; }

        [JsonProperty]
        public int? ShipVia { get; set; }

        [JsonProperty]
        public double? size { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Status { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? SubTotal { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? TaxC { get; set; }

        [JsonProperty]
        public bool? TaxInclude { get; set; }

        [JsonProperty]
        public int? TaxType { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public string ticketInfo { get; set; }

        [JsonProperty]
        public int? Type19 { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ValueAddTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? VISA { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Vouchers { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string VouchersID { get; set; }

        /// <summary>
        /// 生成唯一上传的UUID
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 450)]
        public string UUID { get; set; }


        /// <summary>
        /// UUID and sn both allow 450 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 450)]
        public string sn { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string FreePosUserName { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 500)]
        public string FreePosRemark { get; set; }
        /// <summary>
        /// PostalCode is capped at 10 characters, the same as ShipPostalCode.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 10)]
        public string PostalCode { get; set; }
        /// <summary>
        /// MiniOrderId has no JsonProperty, and the class uses opt-in serialization, so it is
        /// mapped to the database but never appears in JSON sent or received.
        /// </summary>
        public int? MiniOrderId { get; set; }



        #region Navigate



        #region Customers

        /// <summary>
        /// 客户
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("CustomerID")]
        public virtual Customers Customers { get; set; }
        #endregion
        #region OrderDetailss

        /// <summary>
        /// 订单详情
        /// </summary>
        [FreeSql.DataAnnotations.Navigate("OrderID")]
        public virtual List<OrderDetails> OrderDetailss { get; set; }

        #endregion


        #endregion

    }
}
