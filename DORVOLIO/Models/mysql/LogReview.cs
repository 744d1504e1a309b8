/*
 * Models a review record with an identity ID, a date, an operator name and free-form review text,
 * set up both for FreeSql storage and for BootstrapBlazor's generated tables. New instances start
 * with the current local time as the date and empty strings for the operator and the text. Setters
 * change a backing field only when the value differs and then call OnPropertyChanged with the name
 * from ci.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.mysql
{
    /// <summary>
    /// 审核记录表
    /// </summary>
    public class LogReview : DataTableBase
    {
        /// <summary>
        /// Each constant equals its property's name and is the name passed on change.
        /// </summary>
        public class ci
        {
            public const string ID = "ID";
            public const string Operatorname = "Operatorname";
            public const string ReviewDate = "ReviewDate";
            public const string Reviews = "Reviews";
        }
        /// <summary>
        /// 获取 ID 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsIdentity = true), DisplayName("ID")]
        public int ID
        {
            get => _id;
            set
            {
                // IsIdentity lets the database number new rows; assigning the same value twice
                // raises nothing.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(@ci.ID);
                }
            }
        }

        /// <summary>
        /// 获取 ReviewDate 属性
        /// </summary>
        [JsonProperty, DisplayName("日期")]
        public DateTime? ReviewDate
        {
            get => _reviewDate;
            set
            {
                // object.Equals compares nullable dates, so clearing the date to null notifies
                // once and clearing it again does not.
                if (!object.Equals(_reviewDate, value))
                {
                    _reviewDate = value;
                    OnPropertyChanged(@ci.ReviewDate);
                }
            }
        }

        /// <summary>
        /// 获取 Operatorname 属性
        /// </summary>
        [JsonProperty, DisplayName("操作员")]
        public string? Operatorname
        {
            get => _operatorname;
            set
            {
                // Ordinal comparison, so a change of case in the operator name counts as a change.
                if (!string.Equals(_operatorname, value, StringComparison.Ordinal))
                {
                    _operatorname = value;
                    OnPropertyChanged(@ci.Operatorname);
                }
            }
        }

        /// <summary>
        /// 获取 Reviews 属性
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(TextEllipsis = true, ComponentType = typeof(Textarea))]
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -2), DisplayName("审核详情")]
        public string? Reviews
        {
            get => _reviews;
            set
            {
                // StringLength -2 asks FreeSql for a long text column; TextEllipsis shortens long
                // reviews in table cells and the Textarea component gives a multi-line editor.
                if (!string.Equals(_reviews, value, StringComparison.Ordinal))
                {
                    _reviews = value;
                    OnPropertyChanged(@ci.Reviews);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// Set through the field rather than the setter, so constructing an object raises no
        /// notification; a record saved without setting ReviewDate keeps the time it was
        /// constructed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _reviewDate = DateTime.Now;

        /// <summary>
        /// Starting at empty rather than null means assigning null later counts as a change and
        /// notifies.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _operatorname = string.Empty;

        /// <summary>
        /// Same empty start as the operator name, so new records have review text that is empty
        /// rather than null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _reviews = string.Empty;
    }
}
