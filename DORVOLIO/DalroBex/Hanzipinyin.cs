/*
 * Maps one row of the hanzipinyin table to an object with two string columns: a primary key of up
 * to 20 characters and a non-null value of up to 40. Each setter ignores a value that is ordinally
 * equal to the current one. Otherwise it stores the value and raises OnPropertyChanged with the
 * column name from ci.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Headers;
using System.Net.Http;
using System;

namespace DalroBex
{
    /// <summary>
    /// OptIn serializes only the [JsonProperty] members, so the private backing fields stay out of
    /// JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "hanzipinyin", DisableSyncStructure = true)]
    public class Hanzipinyin : DataTableBase
    {
        public class ci
        {
            public const string hanzi = "hanzi";
            public const string pinyin = "pinyin";
        }
        /// <summary>
        /// 20
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsNullable = false, StringLength = 20)]
        public string hanzi
        {
            get => _hanzi;
            set
            {
                // Setting "a" twice stores it and notifies once; the second call returns here.
                if (string.Equals(_hanzi, value, StringComparison.Ordinal)) return;
                _hanzi = value;
                OnPropertyChanged(ci.hanzi);
            }
        } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _hanzi = "";
        /// <summary>
        /// 40
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 40)]
        public string pinyin
        {
            get => _pinyin;
            set
            {
                if (string.Equals(_pinyin, value, StringComparison.Ordinal)) return;
                _pinyin = value;
                // The pinyin setter follows the same rule, so reassigning an equal string raises
                // no change notification.
                OnPropertyChanged(ci.pinyin);
            }
        } [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _pinyin = "";
    }
}
