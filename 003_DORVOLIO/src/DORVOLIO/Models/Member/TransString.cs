using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DORVOLIO.Models.Member
{
    /// <summary>
    /// Only JsonProperty members are serialized; a new text slot needs the attribute to reach JSON.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class TransString : DataTableBase
    {
        public class ci
        {
            public const string ID = "ID";
            public const string String1 = "String1";
            public const string String10 = "String10";
            public const string String11 = "String11";
            public const string String12 = "String12";
            public const string String13 = "String13";
            public const string String2 = "String2";
            public const string String3 = "String3";
            public const string String4 = "String4";
            public const string String5 = "String5";
            public const string String6 = "String6";
            public const string String7 = "String7";
            public const string String8 = "String8";
            public const string String9 = "String9";
        }
        /// <summary>
        /// 获取 ID 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID
        {
            // ID is a database identity column, so its value normally comes from the insert rather
            // than from the caller.
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(@ci.ID);
                }
            }
        }

        /// <summary>
        /// 获取 String1 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String1
        {
            get => _string1;
            set
            {
                // Ordinal comparison counts a change of case alone as a new value, so
                // OnPropertyChanged fires for it.
                if (!string.Equals(_string1, value, StringComparison.Ordinal))
                {
                    _string1 = value;
                    OnPropertyChanged(@ci.String1);
                }
            }
        }

        /// <summary>
        /// 获取 String10 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String10
        {
            get => _string10;
            set
            {
                // Each setter only raises the change event when the stored text actually differs.
                if (!string.Equals(_string10, value, StringComparison.Ordinal))
                {
                    _string10 = value;
                    OnPropertyChanged(@ci.String10);
                }
            }
        }

        /// <summary>
        /// 获取 String11 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String11
        {
            get => _string11;
            set
            {
                if (!string.Equals(_string11, value, StringComparison.Ordinal))
                {
                    _string11 = value;
                    OnPropertyChanged(@ci.String11);
                }
            }
        }

        /// <summary>
        /// 获取 String12 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String12
        {
            get => _string12;
            set
            {
                if (!string.Equals(_string12, value, StringComparison.Ordinal))
                {
                    _string12 = value;
                    OnPropertyChanged(@ci.String12);
                }
            }
        }

        /// <summary>
        /// 获取 String13 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String13
        {
            get => _string13;
            set
            {
                if (!string.Equals(_string13, value, StringComparison.Ordinal))
                {
                    _string13 = value;
                    OnPropertyChanged(@ci.String13);
                }
            }
        }

        /// <summary>
        /// 获取 String2 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String2
        {
            get => _string2;
            // The same compare, store, then notify order applies here: the field is updated before
            // the event so handlers read the new value.
            set
            {
                if (!string.Equals(_string2, value, StringComparison.Ordinal))
                {
                    _string2 = value;
                    OnPropertyChanged(@ci.String2);
                }
            }
        }

        /// <summary>
        /// 获取 String3 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String3
        {
            get => _string3;
            set
            {
                if (!string.Equals(_string3, value, StringComparison.Ordinal))
                {
                    _string3 = value;
                    OnPropertyChanged(@ci.String3);
                }
            }
        }

        /// <summary>
        /// 获取 String4 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String4
        {
            get => _string4;
            set
            {
                if (!string.Equals(_string4, value, StringComparison.Ordinal))
                {
                    _string4 = value;
                    OnPropertyChanged(@ci.String4);
                }
            }
        }

        /// <summary>
        /// 获取 String5 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String5
        {
            get => _string5;
            set
            {
                if (!string.Equals(_string5, value, StringComparison.Ordinal))
                {
                    _string5 = value;
                    OnPropertyChanged(@ci.String5);
                }
            }
        }

        /// <summary>
        /// 获取 String6 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String6
        {
            get => _string6;
            set
            {
                if (!string.Equals(_string6, value, StringComparison.Ordinal))
                {
                    _string6 = value;
                    OnPropertyChanged(@ci.String6);
                }
            }
        }

        /// <summary>
        /// 获取 String7 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String7
        {
            get => _string7;
            set
            {
                if (!string.Equals(_string7, value, StringComparison.Ordinal))
                {
                    _string7 = value;
                    OnPropertyChanged(@ci.String7);
                }
            }
        }

        /// <summary>
        /// 获取 String8 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String8
        {
            get => _string8;
            set
            {
                if (!string.Equals(_string8, value, StringComparison.Ordinal))
                {
                    _string8 = value;
                    OnPropertyChanged(@ci.String8);
                }
            }
        }

        /// <summary>
        /// 获取 String9 属性
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string? String9
        {
            get => _string9;
            set
            {
                if (!string.Equals(_string9, value, StringComparison.Ordinal))
                {
                    _string9 = value;
                    OnPropertyChanged(@ci.String9);
                }
            }
        }

        /// <summary>
        /// Backing fields are hidden from the debugger view, so inspect the public properties
        /// instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string10;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string11;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string12;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string13;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string7;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string8;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _string9;
    }
}
