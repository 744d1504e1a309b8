using DORVOLIO.Enums;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models
{
    /// <summary>
    /// Only members marked JsonProperty are serialized; every setter skips the change notice when
    /// the value is unchanged, so rebinding the same value raises no update.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SystemAlarm : Dto.DataTableBase
    {

        [JsonProperty]
        [ColumnAttribute(IsIdentity = true)]
        public int ID { get => fjl; set { if (fjl == value) return; fjl = value; this.OnPropertyChanged(API.ci.ID); } }

        /// <summary>
        /// New records start with the creation time, because the backing field is set to
        /// DateTime.Now, not DateTime.MinValue.
        /// </summary>
        [JsonProperty, DisplayName("记录时间")]
        public DateTime AlarmDate { get => fjm; set { if (fjm == value) return; fjm = value; this.OnPropertyChanged(API.ci.AlarmDate); } }

        /// <summary>
        /// The enum is stored as its int value, so reordering or renumbering the enum members
        /// changes the meaning of rows already saved.
        /// </summary>
        [JsonProperty, DisplayName("警报类型"), ColumnAttribute(MapType = typeof(int))]
        public 警报类型 AlarmType { get => fjn; set { if (fjn == value) return; fjn = value; this.OnPropertyChanged(API.ci.AlarmType); } }

        [JsonProperty, DisplayName("警报级别"), ColumnAttribute(MapType = typeof(int))]
        public 警报级别 AlarmLevel { get => fjo; set { if (fjo == value) return; fjo = value; this.OnPropertyChanged(API.ci.AlarmLevel); } }

        /// <summary>
        /// AssociationID and AssociationTable together point at the linked record; zero and null
        /// mean no link.
        /// </summary>
        [JsonProperty, DisplayName("关联ID")]
        public int AssociationID { get => fjp; set { if (fjp == value) return; fjp = value; this.OnPropertyChanged(API.ci.AssociationID); } }
        [JsonProperty, DisplayName("关联表")]
        public string AssociationTable { get => fjq; set { if (fjq == value) return; fjq = value; this.OnPropertyChanged(API.ci.AssociationTable); } }

        /// <summary>
        /// A StringLength of -1 maps to the provider's unbounded text type, so alarm content has no
        /// length cap.
        /// </summary>
        [JsonProperty, ColumnAttribute(StringLength = -1), DisplayName("内容")]
        public string NoteDescription { get => fjr; set { if (fjr == value) return; fjr = value; this.OnPropertyChanged(API.ci.NoteDescription); } }

        [BootstrapBlazor.Components.AutoGenerateColumn(Sortable = true, Filterable = true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
        [JsonProperty, DisplayName("完成")]
        public bool IsComplete { get => fjs; set { if (fjs == value) return; fjs = value; this.OnPropertyChanged(API.ci.IsComplete); } }

        [JsonProperty, DisplayName("颜色")]
        public string ThemeColorParameter { get => fjt; set { if (fjt == value) return; fjt = value; this.OnPropertyChanged(API.ci.ThemeColorParameter); } }

        /// <summary>
        /// Ignored by the database mapping but still serialized, so it travels to clients without
        /// ever being stored.
        /// </summary>
        [JsonProperty, ColumnAttribute(IsIgnore = true), DisplayName("正在编辑")]
        public bool IsEditing { get => fju; set { if (fju == value) return; fju = value; this.OnPropertyChanged(API.ci.IsEditing); } }

        /// <summary>
        /// Nullable, yet a new instance already holds the creation time, so an unhandled alarm is
        /// not shown by a null value here.
        /// </summary>
        [JsonProperty, DisplayName("处理时间")]
        public DateTime? HandledDate { get => fjv; set { if (fjv == value) return; fjv = value; this.OnPropertyChanged(API.ci.HandledDate); } }

        [JsonProperty, DisplayName("处理人ID")]
        public int HandlerID { get => fjw; set { if (fjw == value) return; fjw = value; this.OnPropertyChanged(API.ci.HandlerID); } }

        [JsonProperty, DisplayName("处理人")]
        public string Handlers { get => fjx; set { if (fjx == value) return; fjx = value; this.OnPropertyChanged(API.ci.Handlers); } }

        [JsonProperty, ColumnAttribute(StringLength = -1), DisplayName("处理意见")]
        public string HandledDescription { get => fjy; set { if (fjy == value) return; fjy = value; this.OnPropertyChanged(API.ci.HandledDescription); } }

        /// <summary>
        /// JsonMap stores the whole object as one JSON column; a StringLength of -2 asks for the
        /// provider's largest text type.
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, ColumnAttribute(StringLength = -2), DisplayName("更多信息"), JsonMap]//这行表示这个属性使用JsonMap进行序列化到数据库
        public OrdersfJson fjson
        {
            // The getter never returns null; the first read creates an empty object and keeps it,
            // so callers can set nested values directly.
            get
            {
                try
                {
                    _fJson = _fJson ?? new OrdersfJson(); return _fJson;
                }
                catch (Exception) { return new OrdersfJson(); }

            }
            set
            {
                // This compares with Object.Equals, so a different instance that compares equal
                // raises no notice and is not stored.
                if (Object.Equals(_fJson, value)) return;
                // Null is replaced with an empty object, which keeps the never-null rule for the
                // getter.
                _fJson = value ?? new OrdersfJson();
                this.OnPropertyChanged(API.ci.fjson);
            }
        }

        #region GeneratedCode
#pragma warning disable
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int fjl;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime fjm = DateTime.Now;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private 警报类型 fjn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private 警报级别 fjo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int fjp;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fjq;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fjr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool fjs;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fjt;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool fju;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fjv = new DateTime?(DateTime.Now);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int fjw;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fjx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fjy;
#pragma warning restore
        #endregion

        private OrdersfJson _fJson;
    }
}
