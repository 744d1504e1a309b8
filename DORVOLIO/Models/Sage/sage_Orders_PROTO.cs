/*
 * Maps rows of the ZALNOVIK.ZSORDER table through FreeSql into an order object that
 * BootstrapBlazor tables can display and Newtonsoft.Json can serialize. Every property setter
 * follows one pattern: compare the new value with the backing field, return early when they are
 * equal, and otherwise store the value and call the inherited OnPropertyChanged with the
 * property's own name. Two navigation properties join related data on ORDERID_0. The computed
 * ESTADO_0 falls back to the status row's value, so the sage_status setter notifies both names.
 * Only members marked JsonProperty are serialized, so sage_status stays out of JSON while ESTADO_0
 * is included.
 */
using BootstrapBlazor.Components;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// 基础模型
    /// </summary>
	[JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ZALNOVIK.ZSORDER", DisableSyncStructure = true)]
    public class sage_Orders_PROTO : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public sage_Orders_PROTO()
        {

        }

        /// <summary>
        /// 获得/设置 ID
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true, IsPrimary = true)]
        [DisplayName("ID")]
        public int ROWID
        {
            // ROWID is marked as the identity primary key in its column attribute, and its display
            // name is set to ID.
            get => _ROWID;
            set
            {
                // The early return means that assigning the same id again raises no change
                // notification.
                if (_ROWID == value) return;
                _ROWID = value;
                OnPropertyChanged(nameof(ROWID));
            }
        }

        /// <summary>
        /// 获得/设置 订单ID
        /// </summary>
        [JsonProperty]
        [DisplayName("订单ID")]
        public int ORDERID_0
        {
            get => _ORDERID_0;
            set
            {
                // ORDERID_0 is the key both navigation properties join on, but this setter leaves
                // an already loaded sage_status and orderDetails untouched.
                if (_ORDERID_0 == value) return;
                _ORDERID_0 = value;
                OnPropertyChanged(nameof(ORDERID_0));
            }
        }

        /// <summary>
        /// 获得/设置 APP订单ID
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        [DisplayName("APP订单ID")]
        public string APPORDERID_0
        {
            get => _APPORDERID_0;
            set
            {
                // Ordinal comparison is case-sensitive and treats null and empty as different, so
                // changing "a1" to "A1", or "" to null, stores the value and notifies.
                if (string.Equals(_APPORDERID_0, value, StringComparison.Ordinal))
                    return;
                _APPORDERID_0 = value;
                OnPropertyChanged(nameof(APPORDERID_0));
            }
        }

        /// <summary>
        /// 获得/设置 客户ID
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        [DisplayName("客户ID")]
        public string CUSTOMERID_0
        {
            // Like the other string fields, this starts as string.Empty rather than null, so a new
            // instance reads as empty text.
            get => _CUSTOMERID_0;
            set
            {
                if (string.Equals(_CUSTOMERID_0, value, StringComparison.Ordinal))
                    return;
                _CUSTOMERID_0 = value;
                OnPropertyChanged(nameof(CUSTOMERID_0));
            }
        }

        /// <summary>
        /// 获得/设置 日期
        /// </summary>
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Searchable = true)]
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime ORDERDATE_0
        {
            // The generated column formats this value as yyyy-MM-dd and can be searched.
            get => _ORDERDATE_0;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs from the stored one
                // only in Kind (same ticks, Utc versus Local) counts as equal and is not stored.
                if (DateTime.Equals(_ORDERDATE_0, value))
                    return;
                _ORDERDATE_0 = value;
                OnPropertyChanged(nameof(ORDERDATE_0));
            }
        }

        /// <summary>
        /// 获得/设置 金额
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "numeric")]
        [DisplayName("金额")]
        public decimal SUBTOTAL_0
        {
            // The column shows this value right-aligned with the N2 format, so 1234.5 appears with
            // two decimals, for example 1,234.50 under an en-US culture.
            get => _SUBTOTAL_0;
            set
            {
                // Decimal equality ignores scale: with 10.00m stored, assigning 10.0m returns
                // early, so the stored value keeps its two decimal places.
                if (decimal.Equals(_SUBTOTAL_0, value))
                    return;
                _SUBTOTAL_0 = value;
                OnPropertyChanged(nameof(SUBTOTAL_0));
            }
        }

        /// <summary>
        /// 获得/设置 Sage标记
        /// </summary>
        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        [DisplayName("Sage标记")]
        public string PROCESSSTAT1_0
        {
            // PROCESSSTAT1_0, PROCESSSTAT2_0 and REMARK_0 are shown with text wrapping in
            // generated columns.
            get => _PROCESSSTAT1_0;
            set
            {
                if (string.Equals(_PROCESSSTAT1_0, value, StringComparison.Ordinal))
                    return;
                _PROCESSSTAT1_0 = value;
                OnPropertyChanged(nameof(PROCESSSTAT1_0));
            }
        }

        /// <summary>
        /// 获得/设置 DS标记
        /// </summary>
        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        [DisplayName("DS标记")]
        public string PROCESSSTAT2_0
        {
            get => _PROCESSSTAT2_0;
            set
            {
                if (string.Equals(_PROCESSSTAT2_0, value, StringComparison.Ordinal))
                    return;
                _PROCESSSTAT2_0 = value;
                OnPropertyChanged(nameof(PROCESSSTAT2_0));
            }
        }

        /// <summary>
        /// 获得/设置 备注
        /// </summary>
        [AutoGenerateColumn(TextWrap = true)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        [DisplayName("备注")]
        public string REMARK_0
        {
            get => _REMARK_0;
            set
            {
                if (string.Equals(_REMARK_0, value, StringComparison.Ordinal))
                    return;
                _REMARK_0 = value;
                OnPropertyChanged(nameof(REMARK_0));
            }
        }


        /// <summary>
        /// 获得/设置 Sage状态
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [FreeSql.DataAnnotations.Navigate("ORDERID_0")]
        public virtual sage_PROTO_ZSOHNAPP sage_status
        {
            // This property has no JsonProperty, so it is not serialized, and it is hidden in
            // generated tables.
            get => _sage_status;
            set
            {
                // object.Equals returns true when both sides are null or the same reference, and
                // otherwise defers to the status type's Equals.
                if (object.Equals(_sage_status, value))
                    return;
                _sage_status = value;
                // ESTADO_0 is notified as well because its getter reads through this object;
                // without this call, bound views would keep showing the old fallback value.
                OnPropertyChanged(nameof(ESTADO_0));
                OnPropertyChanged(nameof(sage_status));
            }
        }

        /// <summary>
        /// 获得/设置 状态
        /// </summary>
        [AutoGenerateColumn(Readonly = true)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIgnore = true)]
        [DisplayName("状态")]
        public string ESTADO_0
        {
            // This property is not mapped to a column. It returns the locally set value when that
            // is not null, otherwise the status row's ESTADO_0, otherwise null when no status row
            // is loaded. An empty string set here still wins, because ?? skips only null.
            get => _ESTADO_0 ?? sage_status?.ESTADO_0;
            set
            {
                // The comparison is against the backing field, not the getter result, so assigning
                // the value already shown through the fallback still stores it locally; assigning
                // null restores the fallback.
                if (string.Equals(_ESTADO_0, value, StringComparison.Ordinal))
                    return;
                _ESTADO_0 = value;
                OnPropertyChanged(nameof(ESTADO_0));
            }
        }

        /// <summary>
        /// 备注 ESTADO_0
        /// </summary>
        private string _ESTADO_0 = null;

        /// <summary>
        /// 获得/设置 订单明细
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Navigate("ORDERID_0")]
        public virtual List<sage_OrderDetails_PROTO> orderDetails
        {
            // The order lines are joined on ORDERID_0, and unlike sage_status they are included in
            // JSON.
            get => _orderDetails;
            set
            {
                // A List compares by reference here, so adding or removing items in the current
                // list raises nothing; only assigning a different list instance notifies.
                if (object.Equals(_orderDetails, value))
                    return;
                _orderDetails = value;
                OnPropertyChanged(nameof(orderDetails));
            }
        }
        #region 后台属性

        /// <summary>
        /// APPORDERID_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _APPORDERID_0 = string.Empty;

        /// <summary>
        /// CUSTOMERID_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CUSTOMERID_0 = string.Empty;

        /// <summary>
        /// PROCESSSTAT1_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PROCESSSTAT1_0 = string.Empty;

        /// <summary>
        /// PROCESSSTAT2_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PROCESSSTAT2_0 = string.Empty;

        #endregion

        /// <summary>
        /// 备注 REMARK_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _REMARK_0 = string.Empty;

        /// <summary>
        /// 备注 sage_status
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sage_PROTO_ZSOHNAPP _sage_status;

        /// <summary>
        /// 备注 orderDetails
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<sage_OrderDetails_PROTO> _orderDetails;
        #region 后台字段

        /// <summary>
        /// ROWID
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ROWID;

        /// <summary>
        /// ORDERID_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ORDERID_0;

        /// <summary>
        /// ORDERDATE_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _ORDERDATE_0;

        /// <summary>
        /// SUBTOTAL_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _SUBTOTAL_0;
        #endregion
    }
}
