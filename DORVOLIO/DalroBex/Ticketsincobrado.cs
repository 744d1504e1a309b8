/*
 * Maps one row of the ticketsincobrado table to a JSON-serializable object that reports every real
 * change of a value. Each property keeps its value in a private field. The setter compares old and
 * new values and returns early when they match; otherwise it stores the value and hands the ci
 * name constant to the inherited OnPropertyChanged. Properties with an explicit DbType follow that
 * column type, while the ushort properties carry no Column attribute and are mapped by FreeSql
 * from their CLR type. With DisableSyncStructure set, FreeSql neither creates nor alters the
 * table.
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
    /// Only [JsonProperty] members are serialized, so each new property needs that attribute to
    /// appear in JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "ticketsincobrado", DisableSyncStructure = true)]
    public class Ticketsincobrado : DataTableBase
    {
        /// <summary>
        /// Constants match their property names exactly and are what the setters pass to
        /// OnPropertyChanged. Renaming a property without its constant leaves notifications on the
        /// old name.
        /// </summary>
        public class ci
        {
            public const string AgenteID = "AgenteID";
            public const string Bloqueado = "Bloqueado";
            public const string CobroTotal = "CobroTotal";
            public const string DescuentoExtra = "DescuentoExtra";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            public const string Fecha = "Fecha";
            public const string Observacion = "Observacion";
            public const string OperadorID = "OperadorID";
            public const string SucursalID = "SucursalID";
            public const string Total = "Total";
            public const string TransporteModoID = "TransporteModoID";
            public const string TransportistaID = "TransportistaID";
            public const string VerificadorID = "VerificadorID";
        }
        /// <summary>
        /// Primary key; the unsigned ulong matches bigint(18) unsigned.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => documentoNo; set { if (documentoNo == value) return; documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }
        /// <summary>
        /// With no Column attribute, FreeSql maps this by convention. A ushort holds 0 to 65535,
        /// and a larger int needs an explicit cast that wraps in unchecked code: (ushort)70000
        /// gives 4464.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID { get => agenteID; set { if (agenteID == value) return; agenteID = value; OnPropertyChanged(ci.AgenteID); } }
        /// <summary>
        /// The sbyte setter accepts any value from -128 to 127, not only the 0 and 1 that
        /// tinyint(1) suggests.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get => bloqueado; set { if (bloqueado == value) return; bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal CobroTotal { get => cobroTotal; set { if (decimal.Equals(cobroTotal, value)) return; cobroTotal = value; OnPropertyChanged(ci.CobroTotal); } }
        /// <summary>
        /// decimal(5,2) allows at most 999.99, which is narrower than the decimal(14,4) columns.
        /// The field starts at 0.00m, which decimal.Equals still treats as equal to 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra { get => descuentoExtra; set { if (decimal.Equals(descuentoExtra, value)) return; descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }
        /// <summary>
        /// IsNullable = false makes the column NOT NULL, and the field starts non-null for that
        /// reason. The setter itself still accepts null, and its ordinal comparison treats null and
        /// empty as different values.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID { get => deviceUUID; set { if (string.Equals(deviceUUID, value, StringComparison.Ordinal)) return; deviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }
        /// <summary>
        /// Uses the same bigint(18) unsigned type as DocumentoNo, so values move between these
        /// columns without conversion.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor { get => documentoNoEnServidor; set { if (documentoNoEnServidor == value) return; documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal { get => documentoNoOriginal; set { if (documentoNoOriginal == value) return; documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }
        /// <summary>
        /// Still a ulong; in MySQL-style DDL the 12 is a display width and does not narrow the
        /// stored range.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID { get => empresaID; set { if (empresaID == value) return; empresaID = value; OnPropertyChanged(ci.EmpresaID); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto { get => envioGasto; set { if (decimal.Equals(envioGasto, value)) return; envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }
        /// <summary>
        /// Nullable.Equals makes null to null a no-op, while null to a date notifies. The date
        /// column keeps only the day part.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha { get => fecha; set { if (Nullable.Equals(fecha, value)) return; fecha = value; OnPropertyChanged(ci.Fecha); } }
        /// <summary>
        /// The ordinal, case-sensitive comparison means a change of letter case alone notifies.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion { get => observacion; set { if (string.Equals(observacion, value, StringComparison.Ordinal)) return; observacion = value; OnPropertyChanged(ci.Observacion); } }
        /// <summary>
        /// This and the other ushort IDs below have no Column attribute and share the 0 to 65535
        /// range.
        /// </summary>
        [JsonProperty]
        public ushort OperadorID { get => operadorID; set { if (operadorID == value) return; operadorID = value; OnPropertyChanged(ci.OperadorID); } }
        [JsonProperty]
        public ushort SucursalID { get => sucursalID; set { if (sucursalID == value) return; sucursalID = value; OnPropertyChanged(ci.SucursalID); } }
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Total { get => total; set { if (decimal.Equals(total, value)) return; total = value; OnPropertyChanged(ci.Total); } }
        [JsonProperty]
        public ushort TransporteModoID { get => transporteModoID; set { if (transporteModoID == value) return; transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }
        [JsonProperty]
        public ushort TransportistaID { get => transportistaID; set { if (transportistaID == value) return; transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
        [JsonProperty]
        public ushort VerificadorID { get => verificadorID; set { if (verificadorID == value) return; verificadorID = value; OnPropertyChanged(ci.VerificadorID); } }

        /// <summary>
        /// Fields are hidden from the debugger so values show once, under their properties. Their
        /// initializers raise no notification, because only the setters call OnPropertyChanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort agenteID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal cobroTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuentoExtra = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string deviceUUID = @"";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong documentoNoEnServidor = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong documentoNoOriginal = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong empresaID = 0UL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal envioGasto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? fecha = default;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort operadorID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort sucursalID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort transporteModoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort transportistaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort verificadorID = 0;
    }
}
