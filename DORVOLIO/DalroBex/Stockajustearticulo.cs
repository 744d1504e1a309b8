/*
 * Holds one row of the stockajustearticulo table as an object that FreeSql maps to columns and
 * Json.NET serializes. Every public property uses the same setter pattern: compare the new value
 * with the backing field, return early if they are equal, otherwise store it and call
 * OnPropertyChanged with the matching name from PropertyNames. A change call therefore happens
 * only when a value actually differs. The private fields set the values a newly constructed row
 * starts with.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// In opt-in mode only members marked JsonProperty are written and read, so a new property
    /// without that attribute is left out of JSON both ways. DisableSyncStructure on the Table
    /// attribute stops FreeSql from creating or altering the table from this class, so the column
    /// attributes must match the existing schema.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "stockajustearticulo", DisableSyncStructure = true)]
    public class Stockajustearticulo : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Ordinal comparison is case-sensitive, so replacing "ab12" with "AB12" counts as a change
        /// and calls OnPropertyChanged. The column is 20 characters and NOT NULL, which is why the
        /// backing field starts as "" rather than null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get => _articuloID; set { if (string.Equals(_articuloID, value, StringComparison.Ordinal)) return; _articuloID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ArticuloID); } }
        /// <summary>
        /// decimal(12,4) holds at most 8 integer digits and 4 decimals, up to 99999999.9999.
        /// decimal.Equals compares numeric value, so setting 2.50M over a stored 2.5M returns early
        /// and the field keeps 2.5.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad { get => _cantidad; set { if (decimal.Equals(_cantidad, value)) return; _cantidad = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Cantidad); } }
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra { get => _codigoBarra; set { if (string.Equals(_codigoBarra, value, StringComparison.Ordinal)) return; _codigoBarra = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.CodigoBarra); } }
        /// <summary>
        /// The tinyint(1) columns in this class are held as sbyte, so the setter accepts any value
        /// from -128 to 127 and does not itself restrict it to 0 or 1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza { get => _codigoBarraBalanza; set { if (_codigoBarraBalanza == value) return; _codigoBarraBalanza = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.CodigoBarraBalanza); } }
        /// <summary>
        /// Unlike most string columns here, this one is not marked NOT NULL, and its field starts
        /// as null. string.Equals(null, null) is true, so assigning null to a new row makes no
        /// OnPropertyChanged call.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024)]
        public string Comentario { get => _comentario; set { if (string.Equals(_comentario, value, StringComparison.Ordinal)) return; _comentario = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Comentario); } }
        /// <summary>
        /// decimal(5,2) allows at most 999.99, with two decimal places.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => _descuento; set { if (decimal.Equals(_descuento, value)) return; _descuento = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Descuento); } }
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get => _descuentoCambioProhibido; set { if (_descuentoCambioProhibido == value) return; _descuentoCambioProhibido = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DescuentoCambioProhibido); } }
        /// <summary>
        /// An unsigned bigint maps to ulong, so the range is 0 to 18446744073709551615, with no
        /// negative numbers.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoNo); } }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA { get => _iva; set { if (decimal.Equals(_iva, value)) return; _iva = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.IVA); } }
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo { get => _necesitaSerialNo; set { if (_necesitaSerialNo == value) return; _necesitaSerialNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.NecesitaSerialNo); } }
        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string NombreCN { get => _nombreCN; set { if (string.Equals(_nombreCN, value, StringComparison.Ordinal)) return; _nombreCN = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.NombreCN); } }
        /// <summary>
        /// This column is NOT NULL but has no StringLength, unlike NombreCN's 80, so its length is
        /// left to FreeSql's default string mapping.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string NombreES { get => _nombreES; set { if (string.Equals(_nombreES, value, StringComparison.Ordinal)) return; _nombreES = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.NombreES); } }
        /// <summary>
        /// There is no Column attribute, so FreeSql takes the column name and type from the uint
        /// property alone.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo { get => _ordenNo; set { if (_ordenNo == value) return; _ordenNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.OrdenNo); } }
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Precio { get => _precio; set { if (decimal.Equals(_precio, value)) return; _precio = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Precio); } }
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste { get => _precioCoste; set { if (decimal.Equals(_precioCoste, value)) return; _precioCoste = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PrecioCoste); } }
        [JsonProperty]
        public ushort PropCount { get => _propCount; set { if (_propCount == value) return; _propCount = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropCount); } }
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID1 { get => _propID1; set { if (string.Equals(_propID1, value, StringComparison.Ordinal)) return; _propID1 = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropID1); } }
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID2 { get => _propID2; set { if (string.Equals(_propID2, value, StringComparison.Ordinal)) return; _propID2 = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PropID2); } }
        [JsonProperty]
        [Column(StringLength = 160, IsNullable = false)]
        public string Propiedad { get => _propiedad; set { if (string.Equals(_propiedad, value, StringComparison.Ordinal)) return; _propiedad = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Propiedad); } }
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ { get => _req; set { if (decimal.Equals(_req, value)) return; _req = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.REQ); } }
        /// <summary>
        /// At 4096 characters this is the widest column in the class.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo { get => _serialNo; set { if (string.Equals(_serialNo, value, StringComparison.Ordinal)) return; _serialNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.SerialNo); } }
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Temporal { get => _temporal; set { if (_temporal == value) return; _temporal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Temporal); } }
        /// <summary>
        /// Hiding each backing field from the debugger means a value appears once, under its
        /// property, when the object is inspected.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _articuloID = "";
        /// <summary>
        /// Decimal defaults are written with the column's scale: 0.0000M for decimal(12,4) here and
        /// 0.00M for the decimal(5,2) fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cantidad = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codigoBarra = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _codigoBarraBalanza = 0;
        /// <summary>
        /// A null default means a new row leaves Comentario null in the database unless it is
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _comentario = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuento = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _descuentoCambioProhibido = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _iva = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _necesitaSerialNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreCN = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreES = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _ordenNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _precio = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _precioCoste = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _propCount = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID1 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID2 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propiedad = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _req = 0.00M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _serialNo = "";
        /// <summary>
        /// Like the other sbyte fields, Temporal starts at 0 on a new instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _temporal = 0;
    }
}
