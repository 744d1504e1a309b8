/*
 * Models an alarm record that FreeSql maps to a table and Newtonsoft.Json serializes on an opt-in
 * basis, with DisplayName captions and BootstrapBlazor column hints. Every scalar setter returns
 * early when the new value equals the stored one and otherwise calls the inherited
 * OnPropertyChanged, so notifications mark real changes only. Two date fields start at
 * construction time. Extra data lives in an OrdersfJson object kept in one column and created
 * lazily, so reading it never gives null.
 */
using DORVOLIO.Enums;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SystemAlarm : Dto.DataTableBase
    {

        /// <summary>
        /// IsIdentity lets the database assign ID on insert, so a new instance holds 0 until the
        /// database gives it a value.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(IsIdentity = true)]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; this.OnPropertyChanged(API.ci.ID); } }

        [JsonProperty, DisplayName("记录时间")]
        public DateTime AlarmDate { get => _alarmDate; set { if (_alarmDate == value) return; _alarmDate = value; this.OnPropertyChanged(API.ci.AlarmDate); } }

        /// <summary>
        /// MapType int stores the enum as its numeric value, here and on AlarmLevel, so renumbering
        /// enum members changes the meaning of existing rows.
        /// </summary>
        [JsonProperty, DisplayName("警报类型"), ColumnAttribute(MapType = typeof(int))]
        public 警报类型 AlarmType { get => _alarmType; set { if (_alarmType == value) return; _alarmType = value; this.OnPropertyChanged(API.ci.AlarmType); } }

        [JsonProperty, DisplayName("警报级别"), ColumnAttribute(MapType = typeof(int))]
        public 警报级别 AlarmLevel { get => _alarmLevel; set { if (_alarmLevel == value) return; _alarmLevel = value; this.OnPropertyChanged(API.ci.AlarmLevel); } }

        [JsonProperty, DisplayName("关联ID")]
        public int AssociationID { get => _associationID; set { if (_associationID == value) return; _associationID = value; this.OnPropertyChanged(API.ci.AssociationID); } }
        [JsonProperty, DisplayName("关联表")]
        public string AssociationTable { get => _associationTable; set { if (_associationTable == value) return; _associationTable = value; this.OnPropertyChanged(API.ci.AssociationTable); } }

        /// <summary>
        /// A StringLength of -1 asks FreeSql for an unbounded text column instead of a fixed-length
        /// one. HandledDescription uses the same setting.
        /// </summary>
        [JsonProperty, ColumnAttribute(StringLength = -1), DisplayName("内容")]
        public string NoteDescription { get => _noteDescription; set { if (_noteDescription == value) return; _noteDescription = value; this.OnPropertyChanged(API.ci.NoteDescription); } }

        [BootstrapBlazor.Components.AutoGenerateColumn(Sortable = true, Filterable = true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
        [JsonProperty, DisplayName("完成")]
        public bool IsComplete { get => _isComplete; set { if (_isComplete == value) return; _isComplete = value; this.OnPropertyChanged(API.ci.IsComplete); } }

        [JsonProperty, DisplayName("颜色")]
        public string ThemeColorParameter { get => _themeColorParameter; set { if (_themeColorParameter == value) return; _themeColorParameter = value; this.OnPropertyChanged(API.ci.ThemeColorParameter); } }

        /// <summary>
        /// IsIgnore keeps this out of the table, but JsonProperty still serializes it. It travels
        /// in JSON yet is false on any object loaded from the database.
        /// </summary>
        [JsonProperty, ColumnAttribute(IsIgnore = true), DisplayName("正在编辑")]
        public bool IsEditing { get => _isEditing; set { if (_isEditing == value) return; _isEditing = value; this.OnPropertyChanged(API.ci.IsEditing); } }

        /// <summary>
        /// Nullable, yet the backing field starts at DateTime.Now, so a new alarm reports a handled
        /// time before anyone handles it. It is null only when set so explicitly or loaded as null.
        /// </summary>
        [JsonProperty, DisplayName("处理时间")]
        public DateTime? HandledDate { get => _handledDate; set { if (_handledDate == value) return; _handledDate = value; this.OnPropertyChanged(API.ci.HandledDate); } }

        [JsonProperty, DisplayName("处理人ID")]
        public int HandlerID { get => _handlerID; set { if (_handlerID == value) return; _handlerID = value; this.OnPropertyChanged(API.ci.HandlerID); } }

        [JsonProperty, DisplayName("处理人")]
        public string Handlers { get => _handlers; set { if (_handlers == value) return; _handlers = value; this.OnPropertyChanged(API.ci.Handlers); } }

        [JsonProperty, ColumnAttribute(StringLength = -1), DisplayName("处理意见")]
        public string HandledDescription { get => _handledDescription; set { if (_handledDescription == value) return; _handledDescription = value; this.OnPropertyChanged(API.ci.HandledDescription); } }

        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty, ColumnAttribute(StringLength = -2), DisplayName("更多信息"), JsonMap]//这行表示这个属性使用JsonMap进行序列化到数据库
        public OrdersfJson fjson
        {
            // Creates and stores an empty OrdersfJson on first read, so callers can write into
            // fjson without a null check. That first read changes state but raises no
            // notification.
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
                // Object.Equals treats two nulls as equal and otherwise defers to OrdersfJson's
                // Equals. Assigning null while the field is still null does nothing. Assigning
                // null later stores a fresh empty object and notifies.
                if (Object.Equals(_fJson, value)) return;
                _fJson = value ?? new OrdersfJson();
                this.OnPropertyChanged(API.ci.fjson);
            }
        }

        #region GeneratedCode
#pragma warning disable
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ID;
        /// <summary>
        /// Local time at construction, so a new alarm is stamped when it is created, not when it is
        /// saved.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _alarmDate = DateTime.Now;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private 警报类型 _alarmType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private 警报级别 _alarmLevel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _associationID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _associationTable;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _noteDescription;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isComplete;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _themeColorParameter;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isEditing;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _handledDate = new DateTime?(DateTime.Now);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _handlerID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _handlers;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _handledDescription;
#pragma warning restore
        #endregion

        /// <summary>
        /// Sits outside the generated region and starts null. Only the fjson getter and setter fill
        /// it.
        /// </summary>
        private OrdersfJson _fJson;
    }
}
