/*
 * Defines a log row with an identity ID, a note and an optional date, plus three empty subclasses
 * that reuse the same columns. Setters store a value only when it differs from the backing field
 * and then call OnPropertyChanged with the name taken from the nested ci class.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DORVOLIO.Models.Member
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Update_log : DataTableBase
    {
        /// <summary>
        /// Constants match the property names exactly; each setter uses its own entry as the
        /// notification name.
        /// </summary>
        public class ci
        {
            public const string ID = "ID";
            public const string Note = "Note";
            public const string OrderDate = "OrderDate";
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
                // The database assigns ID on insert because of IsIdentity; writing the same number
                // again raises no notification.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(@ci.ID);
                }
            }
        }

        /// <summary>
        /// 获取 Note 属性
        /// </summary>
        /// <summary>
        /// Notes are limited to 1000 characters by the column length.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 1000)]
        public string? Note
        {
            get => _note;
            set
            {
                // Case-sensitive ordinal check, so "Fixed" to "fixed" counts as a change, while
                // null to null does not.
                if (!string.Equals(_note, value, StringComparison.Ordinal))
                {
                    _note = value;
                    OnPropertyChanged(@ci.Note);
                }
            }
        }

        /// <summary>
        /// 获取 OrderDate 属性
        /// </summary>
        /// <summary>
        /// Nullable, so a row may have no date; sorting by it must handle null.
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate
        {
            get => _orderDate;
            set
            {
                // object.Equals handles the nullable date, so null to null is no change and null
                // to any date is one.
                if (!object.Equals(_orderDate, value))
                {
                    _orderDate = value;
                    OnPropertyChanged(@ci.OrderDate);
                }
            }
        }

        /// <summary>
        /// Backing fields are hidden from debugger variable views, leaving the properties visible.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _note;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _orderDate;
    }
    /// <summary>
    /// Each of these three subclasses adds nothing, so they share Update_log's columns and setter
    /// behaviour while FreeSql can map each to its own table by class name.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Update_log_app : Update_log
    {
    }
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Update_log_pos : Update_log
    {
    }
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Update_log_res : Update_log
    {
    }
}
