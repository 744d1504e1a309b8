/*
 * Extends UsersBase with five port forwarding settings: an on/off flag, a configuration string, a
 * key, a token and a port number. Each setter stores a new value only when it differs from the
 * backing field and then calls OnPropertyChanged with the matching name from the nested ci class.
 * The BootstrapBlazor attributes drive generated table columns: DisplayName supplies the header
 * text and AutoGenerateColumn sets position and visibility, with only the flag shown by default.
 */
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DORVOLIO.Models.Member
{
    /// <summary>
    /// No FreeSql column attributes appear on these five properties, so they take FreeSql's default
    /// mapping for their types.
    /// </summary>
    public class Users : UsersBase
    {
        /// <summary>
        /// Constants are listed alphabetically, not in declaration order; each equals its
        /// property's name and serves as the notification name.
        /// </summary>
        public class ci
        {
            public const string PortForwardEnable = "PortForwardEnable";
            public const string PortForwardKey = "PortForwardKey";
            public const string PortForwardPort = "PortForwardPort";
            public const string PortForwardString = "PortForwardString";
            public const string PortForwardToken = "PortForwardToken";
        }
        /// <summary>
        /// 获取 PortForwardEnable 属性
        /// </summary>
        [JsonProperty, DisplayName("转发启用")]
        [AutoGenerateColumn(Order = 4)]
        public bool? PortForwardEnable
        {
            get => _portForwardEnable;
            set
            {
                // bool? has three states, so null to false is a change and notifies, while null to
                // null is not.
                if (!object.Equals(_portForwardEnable, value))
                {
                    _portForwardEnable = value;
                    OnPropertyChanged(@ci.PortForwardEnable);
                }
            }
        }
        /// <summary>
        /// 获取 PortForwardString 属性
        /// </summary>
        [JsonProperty, DisplayName("转发配置字符串")]
        [AutoGenerateColumn(Order = 5, Visible = false)]
        public string? PortForwardString
        {
            get => _portForwardString;
            set
            {
                // Visible = false keeps this column out of the generated table by default, as with
                // the key, token and port; ordinal comparison treats a change of case as a new
                // value.
                if (!string.Equals(_portForwardString, value, StringComparison.Ordinal))
                {
                    _portForwardString = value;
                    OnPropertyChanged(@ci.PortForwardString);
                }
            }
        }
        /// <summary>
        /// 获取 PortForwardKey 属性
        /// </summary>
        [JsonProperty, DisplayName("转发Key")]
        [AutoGenerateColumn(Order = 6, Visible = false)]
        public string? PortForwardKey
        {
            get => _portForwardKey;
            set
            {
                // Orders 5 through 8 follow declaration order, so if the hidden columns are shown
                // they appear as string, key, token, then port.
                if (!string.Equals(_portForwardKey, value, StringComparison.Ordinal))
                {
                    _portForwardKey = value;
                    OnPropertyChanged(@ci.PortForwardKey);
                }
            }
        }
        /// <summary>
        /// 获取 PortForwardToken 属性
        /// </summary>
        [JsonProperty, DisplayName("转发Token")]
        [AutoGenerateColumn(Order = 7, Visible = false)]
        public string? PortForwardToken
        {
            get => _portForwardToken;
            set
            {
                // Same ordinal rule: only an exact character-for-character match skips the
                // notification.
                if (!string.Equals(_portForwardToken, value, StringComparison.Ordinal))
                {
                    _portForwardToken = value;
                    OnPropertyChanged(@ci.PortForwardToken);
                }
            }
        }
        /// <summary>
        /// 获取 PortForwardPort 属性
        /// </summary>
        [JsonProperty, DisplayName("转发端口")]
        [AutoGenerateColumn(Order = 8, Visible = false)]
        public int? PortForwardPort
        {
            get => _portForwardPort;
            set
            {
                // Any int or null is accepted; nothing in this setter checks that the number is a
                // usable port.
                if (!object.Equals(_portForwardPort, value))
                {
                    _portForwardPort = value;
                    OnPropertyChanged(@ci.PortForwardPort);
                }
            }
        }
        /// <summary>
        /// Backing fields are hidden from debugger variable views, so only the properties show.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? _portForwardEnable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _portForwardString;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _portForwardKey;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string? _portForwardToken;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _portForwardPort;
    }
}
