/*
 * Maps one row of the ticketoferta table to an object that serializes to JSON and reports changes.
 * Each public property reads and writes a private backing field. Its setter returns early when the
 * new value equals the stored one; otherwise it stores the value and passes the matching ci
 * constant to the inherited OnPropertyChanged. FreeSql reads the column attributes, but with
 * DisableSyncStructure set it leaves the table's structure as it is.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
    /// <summary>
    /// OptIn means Newtonsoft.Json writes only members marked [JsonProperty], so a property added
    /// without that attribute is left out of JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "ticketoferta", DisableSyncStructure = true)]
    public class Ticketoferta : DataTableBase
    {
        /// <summary>
        /// Each constant equals its property's name and is the argument to OnPropertyChanged. A
        /// renamed property needs its constant renamed too, or the notification still carries the
        /// old name.
        /// </summary>
        public class ci
        {
            public const string Cupon = "Cupon";
            public const string CuponNo = "CuponNo";
            public const string Descuento = "Descuento";
            public const string DescuentoCliente = "DescuentoCliente";
            public const string DocumentoNo = "DocumentoNo";
            public const string Fecha = "Fecha";
            public const string Observacion = "Observacion";
            public const string Punto = "Punto";
            public const string Total = "Total";
            public const string Vale = "Vale";
            public const string ValeNo = "ValeNo";
        }
        /// <summary>
        /// Primary key of the row; bigint(18) unsigned pairs with the unsigned ulong, so no
        /// negative value can be assigned.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => documentoNo; set { if (documentoNo == value) return; documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }
        /// <summary>
        /// decimal.Equals compares numeric value, not scale: with 1.0m stored, assigning 1.00m
        /// returns early, keeps 1.0m and raises nothing. decimal(14,4) allows ten integer and four
        /// fraction digits.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Cupon { get => cupon; set { if (decimal.Equals(cupon, value)) return; cupon = value; OnPropertyChanged(ci.Cupon); } }
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong CuponNo { get => cuponNo; set { if (cuponNo == value) return; cuponNo = value; OnPropertyChanged(ci.CuponNo); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Descuento { get => descuento; set { if (decimal.Equals(descuento, value)) return; descuento = value; OnPropertyChanged(ci.Descuento); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal DescuentoCliente { get => descuentoCliente; set { if (decimal.Equals(descuentoCliente, value)) return; descuentoCliente = value; OnPropertyChanged(ci.DescuentoCliente); } }
        /// <summary>
        /// Nullable.Equals treats null to null as no change, while null to a date, or the reverse,
        /// notifies. The date column type keeps only the day part.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha { get => fecha; set { if (Nullable.Equals(fecha, value)) return; fecha = value; OnPropertyChanged(ci.Fecha); } }
        /// <summary>
        /// The ordinal comparison is case-sensitive, so "abc" to "ABC" notifies, and null to an
        /// empty string counts as a change.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion { get => observacion; set { if (string.Equals(observacion, value, StringComparison.Ordinal)) return; observacion = value; OnPropertyChanged(ci.Observacion); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Punto { get => punto; set { if (decimal.Equals(punto, value)) return; punto = value; OnPropertyChanged(ci.Punto); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Total { get => total; set { if (decimal.Equals(total, value)) return; total = value; OnPropertyChanged(ci.Total); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Vale { get => vale; set { if (decimal.Equals(vale, value)) return; vale = value; OnPropertyChanged(ci.Vale); } }
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong ValeNo { get => valeNo; set { if (valeNo == value) return; valeNo = value; OnPropertyChanged(ci.ValeNo); } }

        /// <summary>
        /// Backing fields are hidden from the debugger so each value appears once, under its
        /// property; their initializers set values without any notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal cupon = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong cuponNo = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuento = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuentoCliente = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? fecha = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal punto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal vale = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong valeNo = 0UL;
    }
}
