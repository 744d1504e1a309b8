using BootstrapBlazor.Components;

using Newtonsoft.Json;

using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// 完整模型
    /// </summary>
	[JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "ZALNOVIK.ZSORDER", DisableSyncStructure = true)]
    public class sage_Orders_PROTO_Full : sage_Orders_PROTO
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public sage_Orders_PROTO_Full()
        {

        }

        /// <summary>
        /// 获得/设置 AUUID_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string AUUID_0
        {
            // The string fields here start as string.Empty rather than null, so a newly
            // constructed order reads empty text until a query or a caller assigns a value.
            get => _AUUID_0;
            set
            {
                // Ordinal comparison means a change of letter case alone counts as a new value,
                // and it is stored and notified.
                if (string.Equals(_AUUID_0, value, StringComparison.Ordinal))
                    return;
                _AUUID_0 = value;
                OnPropertyChanged(nameof(AUUID_0));
            }
        }

        /// <summary>
        /// 获得/设置 CLOSEDATE_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public DateTime CLOSEDATE_0
        {
            // The DateTime properties in this class are not nullable, so before any assignment
            // they read as DateTime.MinValue.
            get => _CLOSEDATE_0;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so assigning the same instant
                // tagged Utc instead of Unspecified keeps the stored Kind and raises nothing.
                if (DateTime.Equals(_CLOSEDATE_0, value))
                    return;
                _CLOSEDATE_0 = value;
                OnPropertyChanged(nameof(CLOSEDATE_0));
            }
        }

        /// <summary>
        /// 获得/设置 CREDATTIM_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public DateTime CREDATTIM_0
        {
            get => _CREDATTIM_0;
            set
            {
                // Only a difference in ticks counts as a change: two values one tick apart are
                // stored and notified, while values with equal ticks are not.
                if (DateTime.Equals(_CREDATTIM_0, value))
                    return;
                _CREDATTIM_0 = value;
                OnPropertyChanged(nameof(CREDATTIM_0));
            }
        }

        /// <summary>
        /// 获得/设置 CREUSR_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string CREUSR_0
        {
            // The nvarchar DbType marks this as a Unicode text column, like every other string
            // column in both classes.
            get => _CREUSR_0;
            set
            {
                if (string.Equals(_CREUSR_0, value, StringComparison.Ordinal))
                    return;
                _CREUSR_0 = value;
                OnPropertyChanged(nameof(CREUSR_0));
            }
        }

        /// <summary>
        /// 获得/设置 EMPLOYE_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string EMPLOYE_0
        {
            get => _EMPLOYE_0;
            set
            {
                // Under ordinal comparison, assigning null over the initial empty string is a
                // change, so the field then holds null and later reads return null.
                if (string.Equals(_EMPLOYE_0, value, StringComparison.Ordinal))
                    return;
                _EMPLOYE_0 = value;
                OnPropertyChanged(nameof(EMPLOYE_0));
            }
        }

        /// <summary>
        /// 获得/设置 ORDERTIME_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public DateTime ORDERTIME_0
        {
            // This value is kept apart from the inherited ORDERDATE_0; neither setter touches the
            // other, so updating one leaves the other as it was.
            get => _ORDERTIME_0;
            set
            {
                if (DateTime.Equals(_ORDERTIME_0, value))
                    return;
                _ORDERTIME_0 = value;
                OnPropertyChanged(nameof(ORDERTIME_0));
            }
        }

        /// <summary>
        /// 获得/设置 PROCESSSTAT3_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string PROCESSSTAT3_0
        {
            // This continues the PROCESSSTAT series from the base class, but unlike PROCESSSTAT1_0
            // and PROCESSSTAT2_0 it is hidden in generated tables.
            get => _PROCESSSTAT3_0;
            set
            {
                if (string.Equals(_PROCESSSTAT3_0, value, StringComparison.Ordinal))
                    return;
                _PROCESSSTAT3_0 = value;
                OnPropertyChanged(nameof(PROCESSSTAT3_0));
            }
        }

        /// <summary>
        /// 获得/设置 PROCESSSTAT4_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string PROCESSSTAT4_0
        {
            get => _PROCESSSTAT4_0;
            set
            {
                // Equal strings return early, so assigning the same text again raises no
                // notification.
                if (string.Equals(_PROCESSSTAT4_0, value, StringComparison.Ordinal))
                    return;
                _PROCESSSTAT4_0 = value;
                OnPropertyChanged(nameof(PROCESSSTAT4_0));
            }
        }

        /// <summary>
        /// 获得/设置 PROCESSSTAT5_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string PROCESSSTAT5_0
        {
            get => _PROCESSSTAT5_0;
            set
            {
                // This follows the same pattern as PROCESSSTAT3_0 and PROCESSSTAT4_0, and each of
                // the three notifies only its own name.
                if (string.Equals(_PROCESSSTAT5_0, value, StringComparison.Ordinal))
                    return;
                _PROCESSSTAT5_0 = value;
                OnPropertyChanged(nameof(PROCESSSTAT5_0));
            }
        }

        /// <summary>
        /// 获得/设置 STAT_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string STAT_0
        {
            // STAT_0 is separate from the inherited ESTADO_0; setting it neither changes nor
            // notifies ESTADO_0.
            get => _STAT_0;
            set
            {
                if (string.Equals(_STAT_0, value, StringComparison.Ordinal))
                    return;
                _STAT_0 = value;
                OnPropertyChanged(nameof(STAT_0));
            }
        }

        /// <summary>
        /// 获得/设置 UPDDATTIM_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public DateTime UPDDATTIM_0
        {
            get => _UPDDATTIM_0;
            set
            {
                // As with the other DateTime setters, a value with the same ticks is ignored even
                // when its Kind differs.
                if (DateTime.Equals(_UPDDATTIM_0, value))
                    return;
                _UPDDATTIM_0 = value;
                OnPropertyChanged(nameof(UPDDATTIM_0));
            }
        }

        /// <summary>
        /// 获得/设置 UPDTICK_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        public int UPDTICK_0
        {
            get => _UPDTICK_0;
            set
            {
                // Plain integer comparison: assigning 5 over a stored 5 returns early, while
                // assigning 6 stores the value and notifies.
                if (_UPDTICK_0 == value)
                    return;
                _UPDTICK_0 = value;
                OnPropertyChanged(nameof(UPDTICK_0));
            }
        }

        /// <summary>
        /// 获得/设置 UPDUSR_0
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "nvarchar")]
        public string UPDUSR_0
        {
            // Like every setter, this passes its own name through nameof, so renaming the property
            // keeps the notification name in step.
            get => _UPDUSR_0;
            set
            {
                if (string.Equals(_UPDUSR_0, value, StringComparison.Ordinal))
                    return;
                _UPDUSR_0 = value;
                OnPropertyChanged(nameof(UPDUSR_0));
            }
        }

        #region 后台属性

        /// <summary>
        /// AUUID_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _AUUID_0 = string.Empty;

        /// <summary>
        /// CREUSR_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CREUSR_0 = string.Empty;

        /// <summary>
        /// EMPLOYE_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EMPLOYE_0 = string.Empty;

        /// <summary>
        /// PROCESSSTAT3_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PROCESSSTAT3_0 = string.Empty;

        /// <summary>
        /// PROCESSSTAT4_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PROCESSSTAT4_0 = string.Empty;

        /// <summary>
        /// PROCESSSTAT5_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PROCESSSTAT5_0 = string.Empty;

        /// <summary>
        /// STAT_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _STAT_0 = string.Empty;

        /// <summary>
        /// UPDUSR_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UPDUSR_0 = string.Empty;
        #endregion

        #region 后台字段

        /// <summary>
        /// CLOSEDATE_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _CLOSEDATE_0;

        /// <summary>
        /// CREDATTIM_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _CREDATTIM_0;

        /// <summary>
        /// ORDERTIME_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _ORDERTIME_0;

        /// <summary>
        /// UPDDATTIM_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _UPDDATTIM_0;

        /// <summary>
        /// UPDTICK_0
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _UPDTICK_0;
        #endregion
    }

}
