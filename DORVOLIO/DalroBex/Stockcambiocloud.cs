/*
 * Maps one row of the stockcambiocloud table. It has the same item, property-code, quantity and
 * warehouse columns as stockcambio, plus an update timestamp. Every property is opt-in serialized
 * and uses the compare-then-store setter, which calls OnPropertyChanged only when the value
 * differs. As with the other entities, FreeSql is told not to create or alter this table.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "stockcambiocloud", DisableSyncStructure = true)]
    public class Stockcambiocloud : DataTableBase
    {
        [JsonProperty]
        public ushort AlmacenID { get => _almacenID; set { if (_almacenID == value) return; _almacenID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.AlmacenID); } }
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get => _articuloID; set { if (string.Equals(_articuloID, value, StringComparison.Ordinal)) return; _articuloID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ArticuloID); } }
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad { get => _cantidad; set { if (decimal.Equals(_cantidad, value)) return; _cantidad = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Cantidad); } }
        [JsonProperty]
        public ushort PropCount { get => _propCount; set { if (_propCount == value) return; _propCount = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropCount); } }
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID1 { get => _propID1; set { if (string.Equals(_propID1, value, StringComparison.Ordinal)) return; _propID1 = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropID1); } }
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID2 { get => _propID2; set { if (string.Equals(_propID2, value, StringComparison.Ordinal)) return; _propID2 = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropID2); } }
        /// <summary>
        /// InsertValueSql makes FreeSql write current_timestamp() into the column on insert instead
        /// of the property value, so the database clock supplies the stored time. DateTime.Equals
        /// compares ticks only and ignores Kind, so assigning the same instant labelled Utc instead
        /// of Local returns early and makes no call.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public DateTime UpdateTimeStamp { get => _updateTimeStamp; set { if (DateTime.Equals(_updateTimeStamp, value)) return; _updateTimeStamp = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.UpdateTimeStamp); } }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _almacenID = 1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _articuloID = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cantidad = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _propCount = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID1 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID2 = "";
        /// <summary>
        /// No initializer, so a new instance holds default(DateTime), 0001-01-01 00:00:00, until it
        /// is assigned or read back from the database.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _updateTimeStamp;
    }
}
