/*
 * Maps one row of the stockcambio table, pairing an item and two property codes with a quantity
 * and a warehouse number. Only JsonProperty members are serialized. FreeSql is told not to change
 * the table structure. Each setter returns early on an equal value and otherwise stores it and
 * calls OnPropertyChanged with the name from PropertyNames.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "stockcambio", DisableSyncStructure = true)]
    public class Stockcambio : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// AlmacenID has no Column attribute, so FreeSql maps the ushort property directly; its
        /// range is 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID { get => _almacenID; set { if (_almacenID == value) return; _almacenID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.AlmacenID); } }
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get => _articuloID; set { if (string.Equals(_articuloID, value, StringComparison.Ordinal)) return; _articuloID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ArticuloID); } }
        /// <summary>
        /// decimal.Equals compares numeric value, so 3.0M replacing 3M is no change and makes no
        /// call.
        /// </summary>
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
        /// Defaults to 1, not 0, so a new row that is never assigned an AlmacenID is saved with
        /// AlmacenID 1.
        /// </summary>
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
    }
}
