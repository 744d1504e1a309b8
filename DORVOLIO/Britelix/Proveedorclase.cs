/*
 * Maps one row of the proveedorclase table for FreeSql and Json.NET, with one property per column.
 * Every property reads and writes a private backing field, and its setter stores a new value and
 * calls the inherited OnPropertyChanged only when that value differs from the stored one. The name
 * passed to OnPropertyChanged comes from the matching constant in the nested ci class. Attributes
 * drive the mapping: JsonProperty picks what Json.NET serializes, and Column sets the key,
 * database type, length and nullability. Field initializers set the values a new instance holds
 * before anything is assigned.
 */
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
    /// MemberSerialization.OptIn makes Json.NET serialize only members marked JsonProperty, so the
    /// private fields are left out. DisableSyncStructure stops FreeSql from creating or altering
    /// the table from this class, so the database schema must already match these columns.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "proveedorclase", DisableSyncStructure = true)]
    public class Proveedorclase : DataTableBase
    {
        /// <summary>
        /// Each constant equals the name of the property it belongs to, and each setter passes its
        /// constant to OnPropertyChanged; renaming a property without changing its constant would
        /// raise notifications under the old name.
        /// </summary>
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
        /// Primary key of the table; as a ushort it holds 0 to 65535, and a new instance starts at
        /// 0.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true)]
        public ushort ClaseID
        {
            get => _claseID;
            // Setters assign and notify only on a real change, so assigning 5 twice raises a
            // single notification, and assigning the current value raises none; the same pattern
            // holds for every property below.
            set { if (_claseID != value) { _claseID = value; OnPropertyChanged(ci.ClaseID); } }
        }
        [JsonProperty]
        public ushort AgenteID
        {
            get => _agenteID;
            set { if (_agenteID != value) { _agenteID = value; OnPropertyChanged(ci.AgenteID); } }
        }
        /// <summary>
        /// The tinyint(1) flag columns are held as sbyte, so C# accepts any value from -128 to 127,
        /// not just 0 and 1.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AutoEmailDocumento
        {
            get => _autoEmailDocumento;
            set { if (_autoEmailDocumento != value) { _autoEmailDocumento = value; OnPropertyChanged(ci.AutoEmailDocumento); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => _bloqueado;
            set { if (_bloqueado != value) { _bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
        }
        /// <summary>
        /// Caracteres Mandarin
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ChinoProhibido
        {
            get => _chinoProhibido;
            set { if (_chinoProhibido != value) { _chinoProhibido = value; OnPropertyChanged(ci.ChinoProhibido); } }
        }
        /// <summary>
        /// The column is declared float(5,2): five digits in all with two after the point, so the
        /// largest magnitude it can hold is 999.99.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento
        {
            get => _descuento;
            // The float check is an exact comparison, and because NaN != NaN is true, assigning
            // NaN raises a notification every time even when NaN is already stored.
            set { if (_descuento != value) { _descuento = value; OnPropertyChanged(ci.Descuento); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Extrajero
        {
            get => _extrajero;
            set { if (_extrajero != value) { _extrajero = value; OnPropertyChanged(ci.Extrajero); } }
        }
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaDescuento
        {
            get => _facturaDescuento;
            set { if (_facturaDescuento != value) { _facturaDescuento = value; OnPropertyChanged(ci.FacturaDescuento); } }
        }
        /// <summary>
        /// A new instance starts at 100 here, taken from the field initializer, while the other
        /// float columns start at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje
        {
            get => _facturaPorcentaje;
            set { if (_facturaPorcentaje != value) { _facturaPorcentaje = value; OnPropertyChanged(ci.FacturaPorcentaje); } }
        }
        [JsonProperty]
        public ushort ImprimirArticuloOrden
        {
            get => _imprimirArticuloOrden;
            set { if (_imprimirArticuloOrden != value) { _imprimirArticuloOrden = value; OnPropertyChanged(ci.ImprimirArticuloOrden); } }
        }
        /// <summary>
        /// Sobregiro permitido por proveedor - los hay de 3000 euros de sobregiro....
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(18,4)")]
        public decimal MaxSobregiro
        {
            get => _maxSobregiro;
            // Decimal equality is numeric and ignores scale, so moving the stored 0.0000m to 0m
            // counts as no change and raises no notification.
            set { if (!_maxSobregiro.Equals(value)) { _maxSobregiro = value; OnPropertyChanged(ci.MaxSobregiro); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaFactura
        {
            get => _necesitaFactura;
            set { if (_necesitaFactura != value) { _necesitaFactura = value; OnPropertyChanged(ci.NecesitaFactura); } }
        }
        /// <summary>
        /// Declared non-null with a length of 60, but the backing field has no initializer, so it
        /// is null until something is assigned.
        /// </summary>
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreCN
        {
            get => _nombreCN;
            // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a change;
            // moving from the initial null to any non-null string also raises a notification.
            set { if (!string.Equals(_nombreCN, value, StringComparison.Ordinal)) { _nombreCN = value; OnPropertyChanged(ci.NombreCN); } }
        }
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string NombreES
        {
            get => _nombreES;
            set { if (!string.Equals(_nombreES, value, StringComparison.Ordinal)) { _nombreES = value; OnPropertyChanged(ci.NombreES); } }
        }
        /// <summary>
        /// A StringLength of -1 tells FreeSql to map the column to an unbounded text type rather
        /// than a sized varchar.
        /// </summary>
        [JsonProperty, Column(StringLength = -1, IsNullable = false)]
        public string Observacion
        {
            get => _observacion;
            set { if (!string.Equals(_observacion, value, StringComparison.Ordinal)) { _observacion = value; OnPropertyChanged(ci.Observacion); } }
        }
        /// <summary>
        /// A new instance starts at -1 here rather than 0, set by its field initializer.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte PrecioConIVA
        {
            get => _precioConIVA;
            set { if (_precioConIVA != value) { _precioConIVA = value; OnPropertyChanged(ci.PrecioConIVA); } }
        }
        /// <summary>
        /// Stored as a plain ushort with no DbType, so FreeSql picks the column type from the CLR
        /// type.
        /// </summary>
        [JsonProperty]
        public ushort PrecioUsado
        {
            get => _precioUsado;
            set { if (_precioUsado != value) { _precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Privado
        {
            get => _privado;
            set { if (_privado != value) { _privado = value; OnPropertyChanged(ci.Privado); } }
        }
        [JsonProperty]
        public ushort ReglaIVA
        {
            get => _reglaIVA;
            set { if (_reglaIVA != value) { _reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte REQ
        {
            get => _REQ;
            set { if (_REQ != value) { _REQ = value; OnPropertyChanged(ci.REQ); } }
        }
        /// <summary>
        /// Like PrecioConIVA and SinIVAIVAIncluido, this flag starts at -1 on a new instance.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte REQREQIncluido
        {
            get => _REQREQIncluido;
            set { if (_REQREQIncluido != value) { _REQREQIncluido = value; OnPropertyChanged(ci.REQREQIncluido); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SerSocio
        {
            get => _serSocio;
            set { if (_serSocio != value) { _serSocio = value; OnPropertyChanged(ci.SerSocio); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVA
        {
            get => _sinIVA;
            set { if (_sinIVA != value) { _sinIVA = value; OnPropertyChanged(ci.SinIVA); } }
        }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SinIVAIVAIncluido
        {
            get => _sinIVAIVAIncluido;
            set { if (_sinIVAIVAIncluido != value) { _sinIVAIVAIncluido = value; OnPropertyChanged(ci.SinIVAIVAIncluido); } }
        }
        /// <summary>
        /// A ushort key value, 0 on a new instance until it is assigned.
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID
        {
            get => _transportistaID;
            set { if (_transportistaID != value) { _transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
        }
        #region 字段
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only
        /// the properties show there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _claseID = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _agenteID = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _autoEmailDocumento = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _bloqueado = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _chinoProhibido = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _descuento = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _extrajero = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _facturaDescuento = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float _facturaPorcentaje = 100f;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _imprimirArticuloOrden = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _maxSobregiro = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _necesitaFactura = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreCN; // 60
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreES; // 60
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _observacion;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _precioConIVA = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _precioUsado = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _privado = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _reglaIVA = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _REQ = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _REQREQIncluido = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _serSocio = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _sinIVA = default;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _sinIVAIVAIncluido = -1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _transportistaID = default;
        #endregion
    }
}
