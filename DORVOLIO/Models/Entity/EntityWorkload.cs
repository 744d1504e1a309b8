/*
 * Holds one workload record as nullable counts, identifiers and a start and end time, each exposed
 * as a property over a private backing field. Every setter compares the new value to the stored
 * one and, only when they differ, stores it and calls OnPropertyChanged with the matching name
 * from the nested ci constants. Assigning an equal value therefore leaves the field untouched and
 * raises nothing. The attributes on each property drive JSON serialization and the database
 * identity column.
 */
using System;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Every member is marked JsonProperty, so the whole record serializes; a new field needs the
    /// attribute to be included.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Workload : DataTableBase
    {
        /// <summary>
        /// Each constant's text equals the name of the property it is passed for, so a renamed
        /// property needs its constant renamed too, or change notices will carry the old name.
        /// </summary>
        public class ci
        {
            public const string Bultos = "Bultos";
            public const string Bultos2nd = "Bultos2nd";
            public const string EmployeeID = "EmployeeID";
            public const string End = "End";
            public const string OrgOrderID = "OrgOrderID";
            public const string Quantity = "Quantity";
            public const string SKU = "SKU";
            public const string SplitOrderID = "SplitOrderID";
            public const string Start = "Start";
            public const string WorkloadID = "WorkloadID";
        }
        /// <summary>
        /// Identity column: the database assigns the number on insert, so it stays 0 until saved.
        /// </summary>
        [JsonProperty, Column(IsIdentity = true)]
        public int WorkloadID { get => _WorkloadID; set { if (_WorkloadID != value) { _WorkloadID = value; OnPropertyChanged(ci.WorkloadID); } } }
        /// <summary>
        /// Hides the backing field from debugger variable views so only the property shows; every
        /// backing field below does the same.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _WorkloadID;

        /// <summary>
        /// All counts are nullable, so an unset value stays null rather than 0 and must be checked
        /// before arithmetic.
        /// </summary>
        [JsonProperty]
        public int? Bultos { get => _Bultos; set { if (_Bultos != value) { _Bultos = value; OnPropertyChanged(ci.Bultos); } } }
        /// <summary>
        /// The lifted comparison on int? treats two nulls as equal, so setting null over null
        /// raises no notice, while null to 0 counts as a change and does.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Bultos;

        [JsonProperty]
        public int? Bultos2nd { get => _Bultos2nd; set { if (_Bultos2nd != value) { _Bultos2nd = value; OnPropertyChanged(ci.Bultos2nd); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Bultos2nd;

        [JsonProperty]
        public int? EmployeeID { get => _EmployeeID; set { if (_EmployeeID != value) { _EmployeeID = value; OnPropertyChanged(ci.EmployeeID); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _EmployeeID;

        /// <summary>
        /// Start and End are independent nullable values; nothing here checks that End is after
        /// Start.
        /// </summary>
        [JsonProperty]
        public DateTime? End { get => _End; set { if (_End != value) { _End = value; OnPropertyChanged(ci.End); } } }
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// DateTimeKind is seen as no change and the old Kind is kept.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _End;

        [JsonProperty]
        public int? OrgOrderID { get => _OrgOrderID; set { if (_OrgOrderID != value) { _OrgOrderID = value; OnPropertyChanged(ci.OrgOrderID); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _OrgOrderID;

        [JsonProperty]
        public int? Quantity { get => _Quantity; set { if (_Quantity != value) { _Quantity = value; OnPropertyChanged(ci.Quantity); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Quantity;

        [JsonProperty]
        public int? SKU { get => _SKU; set { if (_SKU != value) { _SKU = value; OnPropertyChanged(ci.SKU); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SKU;

        [JsonProperty]
        public int? SplitOrderID { get => _SplitOrderID; set { if (_SplitOrderID != value) { _SplitOrderID = value; OnPropertyChanged(ci.SplitOrderID); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SplitOrderID;

        /// <summary>
        /// Start uses the same tick-only comparison as End, so a Kind-only change is not stored
        /// either.
        /// </summary>
        [JsonProperty]
        public DateTime? Start { get => _Start; set { if (_Start != value) { _Start = value; OnPropertyChanged(ci.Start); } } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _Start;
    }
}
