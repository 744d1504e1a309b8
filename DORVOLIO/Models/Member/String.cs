/*
 * Describes a row pairing a language name and its text with a tax type number and a tax type name.
 * Each setter compares against its backing field and calls OnPropertyChanged with the name from ci
 * only on a real change. Because the class is named String, inside this namespace an unqualified
 * String refers to this class rather than System.String, while the lowercase string keyword still
 * means the built-in type, which is why the members here use string.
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
    public class String : DataTableBase
    {
        /// <summary>
        /// One constant per property, spelled like the property, used as the change notification
        /// name.
        /// </summary>
        public class ci
        {
            public const string LanguageName = "LanguageName";
            public const string LanguageString = "LanguageString";
            public const string TaxType = "TaxType";
            public const string TaxTypeName = "TaxTypeName";
        }
        /// <summary>
        /// 获取 LanguageName 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string? LanguageName
        {
            get => _languageName;
            set
            {
                // Both language columns are capped at 50 characters; the ordinal check means a
                // change of case alone still notifies.
                if (!string.Equals(_languageName, value, StringComparison.Ordinal))
                {
                    _languageName = value;
                    OnPropertyChanged(@ci.LanguageName);
                }
            }
        }

        /// <summary>
        /// 获取 LanguageString 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string? LanguageString
        {
            get => _languageString;
            set
            {
                if (!string.Equals(_languageString, value, StringComparison.Ordinal))
                {
                    _languageString = value;
                    OnPropertyChanged(@ci.LanguageString);
                }
            }
        }

        /// <summary>
        /// 获取 TaxType 属性
        /// </summary>
        [JsonProperty]
        public int? TaxType
        {
            get => _taxType;
            set
            {
                // object.Equals compares the nullable values, so null to 3 notifies while 3 to 3
                // does not.
                if (!object.Equals(_taxType, value))
                {
                    _taxType = value;
                    OnPropertyChanged(@ci.TaxType);
                }
            }
        }

        /// <summary>
        /// 获取 TaxTypeName 属性
        /// </summary>
        /// <summary>
        /// Fixed-width nchar(20), so stored values are padded to twenty characters.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "nchar(20)")]
        public string? TaxTypeName
        {
            get => _taxTypeName;
            set
            {
                // Under ordinal comparison "VAT" and "VAT" followed by trailing spaces differ, so
                // switching between them counts as a change.
                if (!string.Equals(_taxTypeName, value, StringComparison.Ordinal))
                {
                    _taxTypeName = value;
                    OnPropertyChanged(@ci.TaxTypeName);
                }
            }
        }

        /// <summary>
        /// Backing fields are hidden from the debugger so only the properties appear.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _languageName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _languageString;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _taxType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _taxTypeName;
    }
}
