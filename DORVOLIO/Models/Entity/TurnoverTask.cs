/*
 * Holds one year's turnover quota as twelve monthly decimal amounts, a year and an identity key,
 * for display in a BootstrapBlazor table, storage through FreeSql and JSON exchange through
 * Newtonsoft.Json. Every setter compares the new value with its backing field and calls the
 * inherited OnPropertyChanged only when they differ, passing a name from the nested ci constants,
 * so reassigning an equal value raises nothing. A new instance starts with the current year and
 * 10000 in each month.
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
    /// With opt-in serialization only members marked JsonProperty are written and read; here that
    /// covers id, Year and all twelve quotas, so a new property needs the attribute to appear in
    /// JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TurnoverTask : DataTableBase
    {
        /// <summary>
        /// Property-name strings passed to OnPropertyChanged; each must match its property name
        /// exactly, or the change is reported under another name.
        /// </summary>
        public class ci
        {
            public const string id = "id";
            public const string Quota1 = "Quota1";
            public const string Quota10 = "Quota10";
            public const string Quota11 = "Quota11";
            public const string Quota12 = "Quota12";
            public const string Quota2 = "Quota2";
            public const string Quota3 = "Quota3";
            public const string Quota4 = "Quota4";
            public const string Quota5 = "Quota5";
            public const string Quota6 = "Quota6";
            public const string Quota7 = "Quota7";
            public const string Quota8 = "Quota8";
            public const string Quota9 = "Quota9";
            public const string Year = "Year";
        }
        /// <summary>
        /// Identity column, so the database assigns id on insert; the generated table sorts on it
        /// descending by default and places it first.
        /// </summary>
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
        [DisplayName("ID"), JsonProperty, Column(IsIdentity = true)]
        public int id { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(ci.id); } } }
        /// <summary>
        /// Backing fields are hidden from the debugger so only the property shows when an instance
        /// is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [JsonProperty]
        [DisplayName("年份")]
        public int Year { get => _year; set { if (_year != value) { _year = value; OnPropertyChanged(ci.Year); } } }
        /// <summary>
        /// Read from the local clock at construction, so an instance created on 31 December and
        /// saved after midnight keeps the earlier year; deserialization replaces it when the JSON
        /// carries Year.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _year = DateTime.Now.Year;

        [JsonProperty]
        [DisplayName("1月")]
        public decimal Quota1 { get => _quota1; set { if (_quota1 != value) { _quota1 = value; OnPropertyChanged(ci.Quota1); } } }
        /// <summary>
        /// Decimal inequality compares numeric value, not scale: assigning 10000.00m here keeps
        /// 10000m in the field and raises no notification, because the two are equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota1 = 10000;

        [JsonProperty]
        [DisplayName("2月")]
        public decimal Quota2 { get => _quota2; set { if (_quota2 != value) { _quota2 = value; OnPropertyChanged(ci.Quota2); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota2 = 10000;

        [JsonProperty]
        [DisplayName("3月")]
        public decimal Quota3 { get => _quota3; set { if (_quota3 != value) { _quota3 = value; OnPropertyChanged(ci.Quota3); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota3 = 10000;

        [JsonProperty]
        [DisplayName("4月")]
        public decimal Quota4 { get => _quota4; set { if (_quota4 != value) { _quota4 = value; OnPropertyChanged(ci.Quota4); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota4 = 10000;

        [JsonProperty]
        [DisplayName("5月")]
        public decimal Quota5 { get => _quota5; set { if (_quota5 != value) { _quota5 = value; OnPropertyChanged(ci.Quota5); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota5 = 10000;

        [JsonProperty]
        [DisplayName("6月")]
        public decimal Quota6 { get => _quota6; set { if (_quota6 != value) { _quota6 = value; OnPropertyChanged(ci.Quota6); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota6 = 10000;

        [JsonProperty]
        [DisplayName("7月")]
        public decimal Quota7 { get => _quota7; set { if (_quota7 != value) { _quota7 = value; OnPropertyChanged(ci.Quota7); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota7 = 10000;

        [JsonProperty]
        [DisplayName("8月")]
        public decimal Quota8 { get => _quota8; set { if (_quota8 != value) { _quota8 = value; OnPropertyChanged(ci.Quota8); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota8 = 10000;

        [JsonProperty]
        [DisplayName("9月")]
        public decimal Quota9 { get => _quota9; set { if (_quota9 != value) { _quota9 = value; OnPropertyChanged(ci.Quota9); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota9 = 10000;

        [JsonProperty]
        [DisplayName("10月")]
        public decimal Quota10 { get => _quota10; set { if (_quota10 != value) { _quota10 = value; OnPropertyChanged(ci.Quota10); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota10 = 10000;

        [JsonProperty]
        [DisplayName("11月")]
        public decimal Quota11 { get => _quota11; set { if (_quota11 != value) { _quota11 = value; OnPropertyChanged(ci.Quota11); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota11 = 10000;

        /// <summary>
        /// No yearly total is stored in this type; any sum has to be built from the twelve monthly
        /// properties.
        /// </summary>
        [JsonProperty]
        [DisplayName("12月")]
        public decimal Quota12 { get => _quota12; set { if (_quota12 != value) { _quota12 = value; OnPropertyChanged(ci.Quota12); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _quota12 = 10000;
    }
}
