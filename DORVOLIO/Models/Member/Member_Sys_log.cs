/*
 * Defines a stored row with an identity ID, a text field, an optional date, an order number and a
 * subtotal, plus two derived classes that add no members. Each setter compares the new value with
 * its backing field and calls OnPropertyChanged, passing the matching name from the nested ci
 * class, only when the value really changes. Newtonsoft serializes just the [JsonProperty]
 * members, and the FreeSql column attributes shape the stored columns.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DORVOLIO.Models.Member
{
    /// <summary>
    /// OptIn means only members marked [JsonProperty] are written to or read from JSON, so the ci
    /// constants and the private fields stay out of the payload.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Sys_log : DataTableBase
    {
        /// <summary>
        /// Holds one constant per property, each equal to that property's own name; setters pass
        /// these to OnPropertyChanged, so a renamed property needs its constant changed too or
        /// listeners receive the old name.
        /// </summary>
        public class ci
        {
            public const string Employye = "Employye";
            public const string ID = "ID";
            public const string OrderDate = "OrderDate";
            public const string OrderID = "OrderID";
            public const string SubTotal = "SubTotal";
        }
        /// <summary>
        /// 获取 ID 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID
        {
            get => _id;
            set
            {
                // IsIdentity lets the database generate the ID on insert; this plain int
                // comparison means assigning the same ID again raises no notification.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(@ci.ID);
                }
            }
        }

        /// <summary>
        /// 获取 Employye 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? Employye
        {
            get => _employye;
            set
            {
                // Ordinal comparison is case-sensitive: changing "abc" to "ABC" notifies, while
                // null to null does not; StringLength -1 asks FreeSql for an unbounded text column
                // instead of a sized varchar.
                if (!string.Equals(_employye, value, StringComparison.Ordinal))
                {
                    _employye = value;
                    OnPropertyChanged(@ci.Employye);
                }
            }
        }

        /// <summary>
        /// 获取 OrderDate 属性
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate
        {
            get => _orderDate;
            set
            {
                // object.Equals treats two nulls as equal and compares values otherwise, so null
                // to null or the same date twice raises nothing, while null to a date notifies.
                if (!object.Equals(_orderDate, value))
                {
                    _orderDate = value;
                    OnPropertyChanged(@ci.OrderDate);
                }
            }
        }

        /// <summary>
        /// 获取 OrderID 属性
        /// </summary>
        [JsonProperty]
        public int? OrderID
        {
            get => _orderID;
            set
            {
                if (!object.Equals(_orderID, value))
                {
                    _orderID = value;
                    OnPropertyChanged(@ci.OrderID);
                }
            }
        }

        /// <summary>
        /// 获取 SubTotal 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? SubTotal
        {
            get => _subTotal;
            set
            {
                // The column is decimal(19,4), four digits after the point and fifteen before, so
                // a value such as 12.34567 cannot keep its fifth decimal once stored.
                if (!object.Equals(_subTotal, value))
                {
                    _subTotal = value;
                    OnPropertyChanged(@ci.SubTotal);
                }
            }
        }

        /// <summary>
        /// Backing fields are hidden from the debugger's variable views, so only the properties
        /// show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _employye;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _orderDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _orderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal? _subTotal;
    }
    /// <summary>
    /// Adds no members, so it carries the same columns as Sys_log; without a table attribute
    /// FreeSql names the table after the class, giving a separate table of the same shape.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Sys_log_All : Sys_log
    {
    }
    /// <summary>
    /// Same as Sys_log_All: an identical column set under its own class name.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Sys_log_All_B : Sys_log
    {
    }
}
