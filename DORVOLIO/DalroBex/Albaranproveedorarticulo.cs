/*
 * Maps one row of the albaranproveedorarticulo table to an object that FreeSql reads and writes
 * and Newtonsoft.Json serializes. Each property keeps its value in a private backing field. Its
 * setter returns early when the new value equals the stored one. Otherwise it stores the value and
 * calls the base class's OnPropertyChanged with that property's name, taken from the nested ci
 * constants. Column attributes give FreeSql each column's database type, length and nullability,
 * and the field initializers supply the values a new instance starts with.
 */
using DalroBex;
using System;
using DORVOLIO.API;
using System.Net.Http;
using DORVOLIO.Models.Dto;
using System.Linq.Expressions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using FreeSql;
namespace DalroBex
{
    /// <summary>
    /// OptIn makes Newtonsoft.Json serialize only members marked JsonProperty, so the private
    /// backing fields never appear in the JSON. DisableSyncStructure tells FreeSql not to create or
    /// alter this table from the class, so editing an attribute here changes only how the mapping
    /// reads the table, not the table itself.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "albaranproveedorarticulo", DisableSyncStructure = true)]
    public class Albaranproveedorarticulo : DataTableBase
    {		
        /// <summary>
        /// Each constant's value is exactly its own name, which is also the name of the matching
        /// property. The setters pass these constants, so a notification always carries the
        /// property name; renaming a property without renaming its constant would make the two
        /// differ.
        /// </summary>
        public class ci
        {
            public const string ArticuloID = "ArticuloID";
            public const string Cantidad = "Cantidad";
            public const string CodigoBarra = "CodigoBarra";
            public const string CodigoBarraBalanza = "CodigoBarraBalanza";
            public const string Comentario = "Comentario";
            public const string Descuento = "Descuento";
            public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
            public const string DocumentoNo = "DocumentoNo";
            public const string IVA = "IVA";
            public const string NecesitaSerialNo = "NecesitaSerialNo";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string OrdenNo = "OrdenNo";
            public const string Precio = "Precio";
            public const string PrecioCoste = "PrecioCoste";
            public const string PropCount = "PropCount";
            public const string PropID1 = "PropID1";
            public const string PropID2 = "PropID2";
            public const string Propiedad = "Propiedad";
            public const string REQ = "REQ";
            public const string SerialNo = "SerialNo";
            public const string Temporal = "Temporal";
        }
        /// <summary>
        /// The column is NOT NULL with at most 20 characters; the backing field starts as an empty
        /// string, so a new instance never holds null here unless one is assigned.
        /// </summary>
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get { return _articuloID; }
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture: changing "abc" to
                // "ABC" counts as a change and notifies, while assigning the same text again does
                // nothing. Null and an empty string are different values, so assigning null over
                // "" also notifies.
                if (string.Equals(_articuloID, value, StringComparison.Ordinal) == true) { return; };
                _articuloID = value;
                this.OnPropertyChanged(ci.ArticuloID);
            }
        }
        /// <summary>
        /// Hidden from the debugger's variable windows, so only the ArticuloID property shows when
        /// inspecting an instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _articuloID = "";
        /// <summary>
        /// decimal(12,4) keeps four digits after the point and up to eight before it, so
        /// 12345678.1234 is the largest magnitude the column holds.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. If 2.5m is stored and
                // 2.50m is assigned, this returns early, so no notification is raised and the
                // field keeps the old scale.
                if (decimal.Equals(_cantidad, value)) { return; };
                _cantidad = value;
                this.OnPropertyChanged(ci.Cantidad);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cantidad = 0.0000m;
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get { return _codigoBarra; }
            set
            {
                if (string.Equals(_codigoBarra, value, StringComparison.Ordinal) == true) { return; };
                _codigoBarra = value;
                this.OnPropertyChanged(ci.CodigoBarra);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _codigoBarra = "";
        /// <summary>
        /// tinyint(1) is read into a signed byte. The setter accepts any value from -128 to 127 and
        /// only compares it with the stored one.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza
        {
            get { return _codigoBarraBalanza; }
            set
            {
                if (_codigoBarraBalanza == value) { return; };
                _codigoBarraBalanza = value;
                this.OnPropertyChanged(ci.CodigoBarraBalanza);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _codigoBarraBalanza = 0;
        /// <summary>
        /// Unlike every other string column in this class, Comentario is not declared NOT NULL, and
        /// its field starts as null, so code reading it must handle a missing comment. It holds up
        /// to 1024 characters.
        /// </summary>
        [JsonProperty, Column(StringLength = 1024)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (string.Equals(_comentario, value, StringComparison.Ordinal) == true) { return; };
                _comentario = value;
                this.OnPropertyChanged(ci.Comentario);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _comentario = null;
        /// <summary>
        /// decimal(5,2) holds values up to 999.99 with two decimals; IVA and REQ use the same
        /// column type and the same scale-ignoring equality check.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                if (decimal.Equals(_descuento, value)) { return; };
                _descuento = value;
                this.OnPropertyChanged(ci.Descuento);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuento = 0.00m;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido
        {
            get { return _descuentoCambioProhibido; }
            set
            {
                if (_descuentoCambioProhibido == value) { return; };
                _descuentoCambioProhibido = value;
                this.OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _descuentoCambioProhibido = 0;
        /// <summary>
        /// Mapped to an unsigned 64-bit column so the full ulong range can be stored. The setter
        /// uses plain equality because there is no case or scale to ignore.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            get { return _documentoNo; }
            set
            {
                if (_documentoNo == value) { return; };
                _documentoNo = value;
                this.OnPropertyChanged(ci.DocumentoNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoNo = (ulong)0;
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get { return _iva; }
            set
            {
                if (decimal.Equals(_iva, value)) { return; };
                _iva = value;
                this.OnPropertyChanged(ci.IVA);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _iva = 0.00m;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo
        {
            get { return _necesitaSerialNo; }
            set
            {
                if (_necesitaSerialNo == value) { return; };
                _necesitaSerialNo = value;
                this.OnPropertyChanged(ci.NecesitaSerialNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _necesitaSerialNo = 0;
        [JsonProperty, Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get { return _nombreCN; }
            set
            {
                if (string.Equals(_nombreCN, value, StringComparison.Ordinal) == true) { return; };
                _nombreCN = value;
                this.OnPropertyChanged(ci.NombreCN);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreCN = "";
        /// <summary>
        /// Only NOT NULL is declared here, with no StringLength. This differs from NombreCN, which
        /// is limited to 80 characters.
        /// </summary>
        [JsonProperty, Column(IsNullable = false)]
        public string NombreES
        {
            get { return _nombreES; }
            set
            {
                if (string.Equals(_nombreES, value, StringComparison.Ordinal) == true) { return; };
                _nombreES = value;
                this.OnPropertyChanged(ci.NombreES);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _nombreES = "";
        /// <summary>
        /// There is no Column attribute, so FreeSql maps this uint by property name and type alone.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo
        {
            get { return _ordenNo; }
            set
            {
                if (_ordenNo == value) { return; };
                _ordenNo = value;
                this.OnPropertyChanged(ci.OrdenNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _ordenNo = 0;
        /// <summary>
        /// Uses the same decimal(12,4) type and early return on equal value as Cantidad;
        /// PrecioCoste below is mapped the same way.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                if (decimal.Equals(_precio, value)) { return; };
                _precio = value;
                this.OnPropertyChanged(ci.Precio);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _precio = 0.0000m;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get { return _precioCoste; }
            set
            {
                if (decimal.Equals(_precioCoste, value)) { return; };
                _precioCoste = value;
                this.OnPropertyChanged(ci.PrecioCoste);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _precioCoste = 0.0000m;
        /// <summary>
        /// A ushort with no column attribute, so it ranges from 0 to 65535 and is mapped by name
        /// and type only.
        /// </summary>
        [JsonProperty]
        public ushort PropCount
        {
            get { return _propCount; }
            set
            {
                if (_propCount == value) { return; };
                _propCount = value;
                this.OnPropertyChanged(ci.PropCount);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _propCount = 0;
        /// <summary>
        /// At most four characters and NOT NULL, like PropID2; both start empty.
        /// </summary>
        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get { return _propID1; }
            set
            {
                if (string.Equals(_propID1, value, StringComparison.Ordinal) == true) { return; };
                _propID1 = value;
                this.OnPropertyChanged(ci.PropID1);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID1 = "";
        [JsonProperty, Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get { return _propID2; }
            set
            {
                if (string.Equals(_propID2, value, StringComparison.Ordinal) == true) { return; };
                _propID2 = value;
                this.OnPropertyChanged(ci.PropID2);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propID2 = "";
        [JsonProperty, Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get { return _propiedad; }
            set
            {
                if (string.Equals(_propiedad, value, StringComparison.Ordinal) == true) { return; };
                _propiedad = value;
                this.OnPropertyChanged(ci.Propiedad);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _propiedad = "";
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get { return _req; }
            set
            {
                if (decimal.Equals(_req, value)) { return; };
                _req = value;
                this.OnPropertyChanged(ci.REQ);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _req = 0.00m;
        /// <summary>
        /// The largest string column in this class at 4096 characters; it is NOT NULL and starts
        /// empty.
        /// </summary>
        [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get { return _serialNo; }
            set
            {
                if (string.Equals(_serialNo, value, StringComparison.Ordinal) == true) { return; };
                _serialNo = value;
                this.OnPropertyChanged(ci.SerialNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _serialNo = "";
        /// <summary>
        /// The last of the tinyint(1) values. Like the others it defaults to 0 and notifies only
        /// when the stored byte actually changes.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Temporal
        {
            get { return _temporal; }
            set
            {
                if (_temporal == value) { return; };
                _temporal = value;
                this.OnPropertyChanged(ci.Temporal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _temporal = 0;
    }
}
