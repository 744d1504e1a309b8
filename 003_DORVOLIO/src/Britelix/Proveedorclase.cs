using DORVOLIO;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using Britelix;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq.Expressions;
namespace Britelix
{
    /// <summary>
    /// Only members marked JsonProperty are serialized because of OptIn. DisableSyncStructure stops
    /// FreeSql from creating or altering the proveedorclase table from this class, so the
    /// attributes here must match the existing schema.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "proveedorclase", DisableSyncStructure = true)]
    public class Proveedorclase : DataTableBase
    {
        public class ci
        {
            public const string AgenteID = "AgenteID";
            public const string AutoEmailDocumento = "AutoEmailDocumento";
            public const string Bloqueado = "Bloqueado";
            public const string ChinoProhibido = "ChinoProhibido";
            public const string ClaseID = "ClaseID";
            public const string Descuento = "Descuento";
            public const string Extrajero = "Extrajero";
            public const string FacturaDescuento = "FacturaDescuento";
            public const string FacturaPorcentaje = "FacturaPorcentaje";
            public const string ImprimirArticuloOrden = "ImprimirArticuloOrden";
            public const string MaxSobregiro = "MaxSobregiro";
            public const string NecesitaFactura = "NecesitaFactura";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string Observacion = "Observacion";
            public const string PrecioConIVA = "PrecioConIVA";
            public const string PrecioUsado = "PrecioUsado";
            public const string Privado = "Privado";
            public const string ReglaIVA = "ReglaIVA";
            public const string REQ = "REQ";
            public const string REQREQIncluido = "REQREQIncluido";
            public const string SerSocio = "SerSocio";
            public const string SinIVA = "SinIVA";
            public const string SinIVAIVAIncluido = "SinIVAIVAIncluido";
            public const string TransportistaID = "TransportistaID";
        }
        /// <summary>
        /// ClaseID is the primary key. As a ushort it ranges from 0 to 65535.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true)]
        public ushort ClaseID
        {
            get => eyj;
            // Each setter raises the change event only when the value actually differs, so
            // assigning the same value again is silent.
            set { if (eyj != value) { eyj = value; OnPropertyChanged(ci.ClaseID); } }
        }
        [JsonProperty]
        public ushort AgenteID
        {
            get => eyk;
            set { if (eyk != value) { eyk = value; OnPropertyChanged(ci.AgenteID); } }
        }
        /// <summary>
        /// Flags use sbyte mapped to tinyint(1). They are not limited to 0 and 1 in C#, and several
        /// default to -1.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AutoEmailDocumento
        {
            get => eyl;
            set { if (eyl != value) { eyl = value; OnPropertyChanged(ci.AutoEmailDocumento); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => eym;
            set { if (eym != value) { eym = value; OnPropertyChanged(ci.Bloqueado); } }
        }
        /// <summary>
        /// Caracteres Mandarin
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ChinoProhibido
        {
            get => eyn;
            set { if (eyn != value) { eyn = value; OnPropertyChanged(ci.ChinoProhibido); } }
        }
        /// <summary>
        /// float(5,2) holds at most 999.99 in the column, with two decimals. A percentage such as
        /// 12.345 is stored rounded to 12.35.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento
        {
            get => eyo;
            // With float, NaN != NaN is true, so assigning NaN raises the change event every time,
            // even when NaN is already stored.
            set { if (eyo != value) { eyo = value; OnPropertyChanged(ci.Descuento); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Extrajero
        {
            get => eyp;
            set { if (eyp != value) { eyp = value; OnPropertyChanged(ci.Extrajero); } }
        }
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaDescuento
        {
            get => eyq;
            set { if (eyq != value) { eyq = value; OnPropertyChanged(ci.FacturaDescuento); } }
        }
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje
        {
            get => eyr;
            set { if (eyr != value) { eyr = value; OnPropertyChanged(ci.FacturaPorcentaje); } }
        }
        [JsonProperty]
        public ushort ImprimirArticuloOrden
        {
            get => eys;
            set { if (eys != value) { eys = value; OnPropertyChanged(ci.ImprimirArticuloOrden); } }
        }
        /// <summary>
        /// Sobregiro permitido por proveedor - los hay de 3000 euros de sobregiro....
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(18,4)")]
        public decimal MaxSobregiro
        {
            get => eyt;
            // decimal.Equals ignores scale: 3000m equals 3000.0000m. A change of scale alone
            // raises no event and keeps the old representation.
            set { if (!eyt.Equals(value)) { eyt = value; OnPropertyChanged(ci.MaxSobregiro); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaFactura
        {
            get => eyu;
            set { if (eyu != value) { eyu = value; OnPropertyChanged(ci.NecesitaFactura); } }
        }
        /// <summary>
        /// The column is NOT NULL, but the backing field starts as null. A new instance must get a
        /// name before it is saved.
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreCN
        {
            get => eyv;
            // The comparison is ordinal, so a change of letter case alone, for example "abc" to
            // "ABC", counts as a change and raises the event.
            set { if (!string.Equals(eyv, value, StringComparison.Ordinal)) { eyv = value; OnPropertyChanged(ci.NombreCN); } }
        }
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreES
        {
            get => eyw;
            set { if (!string.Equals(eyw, value, StringComparison.Ordinal)) { eyw = value; OnPropertyChanged(ci.NombreES); } }
        }
        /// <summary>
        /// StringLength = -1 maps to an unbounded text column in FreeSql. IsNullable = false still
        /// applies, as for the names.
        /// </summary>
        [JsonProperty, Column(StringLength = -1, IsNullable = false)]
        public string Observacion
        {
            get => eyx;
            set { if (!string.Equals(eyx, value, StringComparison.Ordinal)) { eyx = value; OnPropertyChanged(ci.Observacion); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte PrecioConIVA
        {
            get => eyy;
            set { if (eyy != value) { eyy = value; OnPropertyChanged(ci.PrecioConIVA); } }
        }
        [JsonProperty]
        public ushort PrecioUsado
        {
            get => eyz;
            set { if (eyz != value) { eyz = value; OnPropertyChanged(ci.PrecioUsado); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Privado
        {
            get => eza;
            set { if (eza != value) { eza = value; OnPropertyChanged(ci.Privado); } }
        }
        [JsonProperty]
        public ushort ReglaIVA
        {
            get => ezb;
            set { if (ezb != value) { ezb = value; OnPropertyChanged(ci.ReglaIVA); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte REQ
        {
            get => ezc;
            set { if (ezc != value) { ezc = value; OnPropertyChanged(ci.REQ); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte REQREQIncluido
        {
            get => ezd;
            set { if (ezd != value) { ezd = value; OnPropertyChanged(ci.REQREQIncluido); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SerSocio
        {
            get => eze;
            set { if (eze != value) { eze = value; OnPropertyChanged(ci.SerSocio); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVA
        {
            get => ezf;
            set { if (ezf != value) { ezf = value; OnPropertyChanged(ci.SinIVA); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVAIVAIncluido
        {
            get => ezg;
            set { if (ezg != value) { ezg = value; OnPropertyChanged(ci.SinIVAIVAIncluido); } }
        }
        [JsonProperty]
        public ushort TransportistaID
        {
            get => ezh;
            set { if (ezh != value) { ezh = value; OnPropertyChanged(ci.TransportistaID); } }
        }
        #region 字段
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort eyj = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort eyk = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eyl = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eym = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eyn = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float eyo = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eyp = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float eyq = default;
        /// <summary>
        /// FacturaPorcentaje starts at 100, not 0. A new record therefore invoices the full
        /// percentage until it is changed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float eyr = 100f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort eys = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal eyt = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eyu = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string eyv; // 60
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string eyw; // 60
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string eyx;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eyy = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort eyz = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eza = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort ezb = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte ezc = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte ezd = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte eze = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte ezf = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte ezg = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort ezh = default;
        #endregion
    }
}
