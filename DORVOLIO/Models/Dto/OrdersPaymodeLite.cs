/*
 * Models an Orders row as a change-notifying object built on DataTableBase, with FreeSql schema
 * sync disabled for the table. Each stored property's setter returns early when the value is
 * unchanged. Otherwise it writes the backing field and calls OnPropertyChanged with the matching
 * name from the nested ci constants. NeedPay and AvgOrderValue are computed with no backing field.
 * The setters of SubTotal, Receivd and OrderRecord therefore raise notifications for those
 * computed names as well as their own, so bound views refresh the derived values.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Enums;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersPaymodeLite : DataTableBase
    {
        /// <summary>
        /// Holds string constants equal to the property names, which are passed to
        /// OnPropertyChanged. Renaming a property without changing its constant makes listeners
        /// receive a name that matches no property.
        /// </summary>
        public class ci
        {
            public const string AlbaranID = "AlbaranID";
            public const string AvgOrderValue = "AvgOrderValue";
            public const string Bank = "Bank";
            public const string Cash = "Cash";
            public const string DocType = "DocType";
            public const string FacturaID = "FacturaID";
            public const string FacturaID2 = "FacturaID2";
            public const string FacturaID3 = "FacturaID3";
            public const string NeedPay = "NeedPay";
            public const string OrderDate = "OrderDate";
            public const string OrderRecord = "OrderRecord";
            public const string PayOthers = "PayOthers";
            public const string PayOthersCount = "PayOthersCount";
            public const string Profits = "Profits";
            public const string Receivd = "Receivd";
            public const string RequiredDate = "RequiredDate";
            public const string Status = "Status";
            public const string StoreNumber = "StoreNumber";
            public const string SubTotal = "SubTotal";
            public const string VISA = "VISA";
        }
        #region [ Fields ]
        private DateTime _orderDate;
        private DateTime _requiredDate;
        /// <summary>
        /// AlbaranID and FacturaID start at 0, not null, so a new instance reports 0 for them,
        /// while FacturaID2, FacturaID3 and StoreNumber start as null.
        /// </summary>
        private int? _albaranID = 0;
        private int? _facturaID = 0;
        private int? _facturaID2;
        private int? _facturaID3;
        private decimal _SubTotal;
        private decimal _Profits;
        /// <summary>
        /// A new instance starts with this status string until Status is assigned.
        /// </summary>
        private string _Status = "已结账";
        private decimal _receivd;
        private decimal _cash;
        private decimal _VISA;
        private decimal _Bank;
        private decimal _PayOthers;
        private long _PayOthersCount;
        private long _OrderRecord;
        private int? _storeNumber;
        private 附加单据类型 _DocType;
        #endregion
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        [ExporterHeader(DisplayName = "日期")]
        [DisplayName("日期")]
        public DateTime OrderDate
        {
            get { return _orderDate; }
            set
            {
                // This early return means listeners hear about real changes only. Assigning the
                // current value again raises nothing.
                if (_orderDate == value) return;
                _orderDate = value;
                this.OnPropertyChanged(ci.OrderDate);
            }
        }

        /// <summary>
        /// The column is hidden in generated tables but still carries an export header, and that
        /// header text is the same as OrderDate's.
        /// </summary>
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Visible = false)]
        [ExporterHeader(DisplayName = "日期")]
        [DisplayName("日期")]
        public DateTime RequiredDate
        {
            get { return _requiredDate; }
            set
            {
                if (_requiredDate == value) return;
                _requiredDate = value;
                this.OnPropertyChanged(ci.RequiredDate);
            }
        }
        [ExporterHeader(DisplayName = "订单")]
        [DisplayName("订单")]
        public int? AlbaranID
        {
            get { return _albaranID; }
            set
            {
                // Nullable comparison treats null equal to null but null unequal to 0. Moving
                // between the default 0 and null therefore counts as a change and notifies.
                if (_albaranID == value) return;
                _albaranID = value;
                this.OnPropertyChanged(ci.AlbaranID);
            }
        }
        [ExporterHeader(DisplayName = "发票")]
        [DisplayName("发票")]
        public int? FacturaID
        {
            get { return _facturaID; }
            set
            {
                if (_facturaID == value) return;
                _facturaID = value;
                this.OnPropertyChanged(ci.FacturaID);
            }
        }
        /// <summary>
        /// Hidden from generated table columns but marked for JSON serialization, as are
        /// FacturaID3, StoreNumber and DocType.
        /// </summary>
        [JsonProperty]
        [DisplayName("发票2")]
        [AutoGenerateColumn(Visible = false)]
        public int? FacturaID2
        {
            get { return _facturaID2; }
            set
            {
                if (_facturaID2 == value) return;
                _facturaID2 = value;
                this.OnPropertyChanged(ci.FacturaID2);
            }
        }
        [JsonProperty]
        [DisplayName("发票3")]
        [AutoGenerateColumn(Visible = false)]
        public int? FacturaID3
        {
            get { return _facturaID3; }
            set
            {
                if (_facturaID3 == value) return;
                _facturaID3 = value;
                this.OnPropertyChanged(ci.FacturaID3);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "合计")]
        [DisplayName("合计")]
        public decimal SubTotal
        {
            get { return _SubTotal; }
            set
            {
                if (_SubTotal == value) return;
                _SubTotal = value;
                // NeedPay and AvgOrderValue are computed from SubTotal and have no setters that
                // notify, so their change notifications are raised here. These fire before the
                // SubTotal notification itself.
                this.OnPropertyChanged(ci.NeedPay);
                this.OnPropertyChanged(ci.AvgOrderValue);
                this.OnPropertyChanged(ci.SubTotal);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "利润")]
        [DisplayName("利润")]
        public decimal Profits
        {
            get { return _Profits; }
            set
            {
                if (_Profits == value) return;
                _Profits = value;
                this.OnPropertyChanged(ci.Profits);
            }
        }
        [ExporterHeader(DisplayName = "状态")]
        [DisplayName("状态")]
        public string Status
        {
            get { return _Status; }
            set
            {
                // String equality compares by value, so assigning an equal string that is a
                // different instance raises nothing.
                if (_Status == value) return;
                _Status = value;
                this.OnPropertyChanged(ci.Status);
            }
        }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "已付款")]
        [DisplayName("已付款")]
        public decimal Receivd
        {
            get { return _receivd; }
            set
            {
                if (_receivd == value) return;
                _receivd = value;
                // NeedPay depends on Receivd, so it is notified along with Receivd.
                this.OnPropertyChanged(ci.NeedPay);
                this.OnPropertyChanged(ci.Receivd);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [Column(IsIgnore = true)]
        [ExporterHeader(DisplayName = "未付款")]
        [DisplayName("未付款")]
        public decimal NeedPay => SubTotal - Receivd;


        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "现金")]
        [DisplayName("现金")]
        public decimal Cash
        {
            get { return _cash; }
            set
            {
                if (_cash == value) return;
                _cash = value;
                this.OnPropertyChanged(ci.Cash);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "刷卡")]
        [DisplayName("刷卡")]
        public decimal VISA
        {
            get { return _VISA; }
            set
            {
                if (_VISA == value) return;
                _VISA = value;
                this.OnPropertyChanged(ci.VISA);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "银行转账")]
        [DisplayName("银行转账")]
        public decimal Bank
        {
            get { return _Bank; }
            set
            {
                if (_Bank == value) return;
                _Bank = value;
                this.OnPropertyChanged(ci.Bank);
            }
        }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "其他")]
        [DisplayName("其他")]
        public decimal PayOthers
        {
            get { return _PayOthers; }
            set
            {
                if (_PayOthers == value) return;
                _PayOthers = value;
                this.OnPropertyChanged(ci.PayOthers);
            }
        }

        [ExporterHeader(DisplayName = "其他付款单据数")]
        [DisplayName("其他付款单据数")]
        public long PayOthersCount
        {
            get { return _PayOthersCount; }
            set
            {
                if (_PayOthersCount == value) return;
                _PayOthersCount = value;
                this.OnPropertyChanged(ci.PayOthersCount);
            }
        }
        /// <summary>
        /// Ignored by FreeSql like AvgOrderValue, so the count is not loaded from a column and must
        /// be assigned in code. Unlike the other numeric columns, it has no AutoGenerateColumn
        /// format.
        /// </summary>
        [Column(IsIgnore = true, Name = "Order Record")]
        [ExporterHeader(DisplayName = "单据数")]
        [DisplayName("单据数")]
        public long OrderRecord
        {
            get { return _OrderRecord; }
            set
            {
                if (_OrderRecord == value) return;
                _OrderRecord = value;
                // The average divides by this count, so a new count also signals AvgOrderValue.
                this.OnPropertyChanged(ci.AvgOrderValue);
                this.OnPropertyChanged(ci.OrderRecord);
            }
        }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [Column(IsIgnore = true)]
        [ExporterHeader(DisplayName = "平均金额")]
        [DisplayName("平均金额")]
        public decimal AvgOrderValue 
        { 
            // Returns 0 when there are no records instead of dividing by zero. For example,
            // SubTotal 150 over OrderRecord 4 gives 37.5.
            get=>OrderRecord == 0 ? 0 : this.SubTotal / OrderRecord;
            set 
            {
                // The assigned value is never stored. The setter only raises a notification when
                // the value differs from the computed one, and the getter keeps returning SubTotal
                // divided by OrderRecord.
                if (decimal.Equals(this.AvgOrderValue, value)) return;
                this.OnPropertyChanged(ci.AvgOrderValue);
            }
        }

        /// <summary>
        /// Visible only when serialized or set in code. The generated table hides it.
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商店号码/多发票序列号")]
        [JsonProperty]
        public int? StoreNumber
        {
            get { return _storeNumber; }
            set
            {
                if (_storeNumber == value) return;
                _storeNumber = value;
                this.OnPropertyChanged(ci.StoreNumber);
            }
        }

        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        public 附加单据类型 DocType
        {
            get { return _DocType; }
            set
            {
                // The enum is compared by its underlying value, so only a different member raises
                // DocType.
                if (_DocType == value) return;
                _DocType = value;
                this.OnPropertyChanged(ci.DocType);
            }
        }
    }
}
