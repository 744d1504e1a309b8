/*
 * Holds one record with a title, date, description, details, completion flag, category, maker,
 * brand, model, serial number, colour, handler and a parent reference, for display in a
 * BootstrapBlazor table, export through Magicodes and storage through FreeSql. Each setter
 * compares the new value with its backing field and calls the inherited OnPropertyChanged only
 * when they differ, using a name from the nested ci constants. ID is stored as text and IsEditing
 * is kept out of the database, so those two behave differently from the plain string, bool and
 * date columns.
 */
using System;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in serialization: only ID and IsEditing carry JsonProperty, so Newtonsoft.Json writes
    /// and reads just those two, and Title, WarrantyDate and the other fields stay out of JSON
    /// unless they gain the attribute.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class WarrantyItem : DataTableBase
    {
        /// <summary>
        /// Property-name strings for OnPropertyChanged; each must match its property name exactly,
        /// and IsEditing is listed though it never reaches the database.
        /// </summary>
        public class ci
        {
            public const string Brand = "Brand";
            public const string Category = "Category";
            public const string Details = "Details";
            public const string Factory = "Factory";
            public const string Handler = "Handler";
            public const string HandlerID = "HandlerID";
            public const string ID = "ID";
            public const string IsComplete = "IsComplete";
            public const string IsEditing = "IsEditing";
            public const string Model = "Model";
            public const string PID = "PID";
            public const string SerialNumber = "SerialNumber";
            public const string ThemeColorParameter = "ThemeColorParameter";
            public const string Title = "Title";
            public const string WarrantyDate = "WarrantyDate";
            public const string WarrantyDescription = "WarrantyDescription";
        }
        /// <summary>
        /// ID
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [JsonProperty, Column(MapType = typeof(String), StringLength = 36)]
        public Guid ID { get => _ID; set { if (_ID != value) { _ID = value; OnPropertyChanged(ci.ID); } } }
        /// <summary>
        /// ID maps to a 36-character string column, the length of a Guid in hyphenated form (32 hex
        /// digits plus 4 hyphens), and is hidden from the generated table columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _ID;

        /// <summary>
        /// 标题
        /// </summary>
        [DisplayName("标题")]
        public string Title { get => _Title; set { if (_Title != value) { _Title = value; OnPropertyChanged(ci.Title); } } }
        /// <summary>
        /// String setters use value equality, so assigning an identical string raises no
        /// notification, while switching between null and an empty string does, because the two
        /// differ.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Title;

        /// <summary>
        /// 日期
        /// </summary>
        [DisplayName("日期")]
        public DateTime? WarrantyDate { get => _WarrantyDate; set { if (_WarrantyDate != value) { _WarrantyDate = value; OnPropertyChanged(ci.WarrantyDate); } } }
        /// <summary>
        /// Defaults to the local date and time at construction, not just the date; setting null
        /// clears it and notifies once, and setting null again does nothing since two nulls compare
        /// equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _WarrantyDate = DateTime.Now;

        /// <summary>
        /// The export header is set apart from DisplayName, so renaming one label leaves the other
        /// unchanged.
        /// </summary>
        [ExporterHeader(DisplayName = "内容")]
        /// <summary>
        /// 内容
        /// </summary>
        [DisplayName("内容")]
        public string WarrantyDescription { get => _WarrantyDescription; set { if (_WarrantyDescription != value) { _WarrantyDescription = value; OnPropertyChanged(ci.WarrantyDescription); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _WarrantyDescription;

        /// <summary>
        /// 详细信息
        /// </summary>
        [DisplayName("详细信息")]
        public string Details { get => _Details; set { if (_Details != value) { _Details = value; OnPropertyChanged(ci.Details); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Details;

        /// <summary>
        /// 完成
        /// </summary>
        [DisplayName("完成")]
        public bool IsComplete { get => _IsComplete; set { if (_IsComplete != value) { _IsComplete = value; OnPropertyChanged(ci.IsComplete); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsComplete;

        /// <summary>
        /// 类别
        /// </summary>
        [DisplayName("类别")]
        public string Category { get => _Category; set { if (_Category != value) { _Category = value; OnPropertyChanged(ci.Category); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Category;

        /// <summary>
        /// 厂家
        /// </summary>
        [DisplayName("厂家")]
        public string Factory { get => _Factory; set { if (_Factory != value) { _Factory = value; OnPropertyChanged(ci.Factory); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Factory;

        /// <summary>
        /// 品牌
        /// </summary>
        [DisplayName("品牌")]
        public string Brand { get => _Brand; set { if (_Brand != value) { _Brand = value; OnPropertyChanged(ci.Brand); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Brand;

        /// <summary>
        /// 型号
        /// </summary>
        [DisplayName("型号")]
        public string Model { get => _Model; set { if (_Model != value) { _Model = value; OnPropertyChanged(ci.Model); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Model;

        /// <summary>
        /// 序列号
        /// </summary>
        [DisplayName("序列号")]
        public string SerialNumber { get => _SerialNumber; set { if (_SerialNumber != value) { _SerialNumber = value; OnPropertyChanged(ci.SerialNumber); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SerialNumber;

        /// <summary>
        /// 颜色
        /// </summary>
        [DisplayName("颜色")]
        public string ThemeColorParameter { get => _ThemeColorParameter; set { if (_ThemeColorParameter != value) { _ThemeColorParameter = value; OnPropertyChanged(ci.ThemeColorParameter); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ThemeColorParameter;

        /// <summary>
        /// 编辑中
        /// </summary>
        [DisplayName("编辑中")]
        [JsonProperty, Column(IsIgnore = true)]
        public bool IsEditing { get => _IsEditing; set { if (_IsEditing != value) { _IsEditing = value; OnPropertyChanged(ci.IsEditing); } } }
        /// <summary>
        /// Ignored by FreeSql yet marked for JSON, so a value set here survives serialization but
        /// is never saved or loaded from the database; reloaded records start with false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IsEditing;

        /// <summary>
        /// 经手人ID
        /// </summary>
        [DisplayName("经手人ID")]
        public string HandlerID { get => _HandlerID; set { if (_HandlerID != value) { _HandlerID = value; OnPropertyChanged(ci.HandlerID); } } }
        /// <summary>
        /// HandlerID and Handler are separate strings with no link kept here; setting one leaves
        /// the other unchanged, so both need setting to stay in step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _HandlerID;

        /// <summary>
        /// 经手人
        /// </summary>
        [DisplayName("经手人")]
        public string Handler { get => _Handler; set { if (_Handler != value) { _Handler = value; OnPropertyChanged(ci.Handler); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Handler;
        /// <summary>
        /// 父ID
        /// </summary>
        [DisplayName("父ID")]
        public string PID { get => _PID; set { if (_PID != value) { _PID = value; OnPropertyChanged(ci.PID); } } }
        /// <summary>
        /// PID is plain text while ID is a Guid, so if PID holds another record's ID, that Guid
        /// must be turned into text in the same format on both sides for them to match.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PID;
    }
}
