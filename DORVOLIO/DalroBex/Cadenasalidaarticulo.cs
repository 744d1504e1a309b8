/*
 * Maps one row of the cadenasalidaarticulo table to a FreeSql entity that Newtonsoft.Json can also
 * serialize. Every property has a private backing field with a default value. Each setter compares
 * the new value with the stored one, returns early when they are equal, and otherwise stores the
 * value and calls the inherited OnPropertyChanged with the matching name from the nested ci class.
 * DisableSyncStructure stops FreeSql from creating or altering the table from this class, so the
 * column attributes describe an existing schema rather than one FreeSql builds.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Cadena Salida Artículo
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    [FreeSql.DataAnnotations.Table(Name = "cadenasalidaarticulo", DisableSyncStructure = true)]
    public class Cadenasalidaarticulo : DataTableBase
    {
        /// <summary>
        /// Holds the column names as constants that match the property names exactly; the setters
        /// pass these strings to OnPropertyChanged, so renaming a property without updating its
        /// constant here makes the notification carry the old name.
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
        /// Text key of the article, declared as a non-null column of 20 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => _ArticuloID;
            set
            {
                // Ordinal comparison makes the check exact and case-sensitive, so "abc" replacing
                // "ABC" counts as a change and raises a notification; an equal value returns
                // before any assignment or notification.
                if (string.Equals(_ArticuloID, value, StringComparison.Ordinal))
                    return;
                _ArticuloID = value;
                // The notification runs after the field is assigned, so a handler that reads
                // ArticuloID back gets the new value.
                OnPropertyChanged(ci.ArticuloID);
            }
        }
        /// <summary>
        /// Column decimal(12,4) holds up to 8 integer digits and 4 fraction digits, for example
        /// 99999999.9999 at most.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => _Cantidad;
            set
            {
                // decimal.Equals compares by value, not by scale: setting 2.5M when 2.5000M is
                // stored returns early, keeps the stored 2.5000M and raises nothing.
                if (decimal.Equals(_Cantidad, value))
                    return;
                _Cantidad = value;
                OnPropertyChanged(ci.Cantidad);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => _CodigoBarra;
            set
            {
                if (string.Equals(_CodigoBarra, value, StringComparison.Ordinal))
                    return;
                _CodigoBarra = value;
                OnPropertyChanged(ci.CodigoBarra);
            }
        }
        /// <summary>
        /// Stored as tinyint(1); SByte spans the same signed range of -128 to 127, and the setter
        /// compares with plain equality.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte CodigoBarraBalanza
        {
            get => _CodigoBarraBalanza;
            set
            {
                if (_CodigoBarraBalanza == value)
                    return;
                _CodigoBarraBalanza = value;
                OnPropertyChanged(ci.CodigoBarraBalanza);
            }
        }
        /// <summary>
        /// Unlike the other text columns this one is not marked non-nullable.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 1024)]
        public string Comentario
        {
            get => _Comentario;
            set
            {
                // Because the backing field starts as null, setting an empty string counts as a
                // change, since string.Equals(null, "") is false; setting null again afterwards is
                // also a change.
                if (string.Equals(_Comentario, value, StringComparison.Ordinal))
                    return;
                _Comentario = value;
                OnPropertyChanged(ci.Comentario);
            }
        }
        /// <summary>
        /// Column decimal(5,2) allows 3 integer digits and 2 fraction digits, so the largest value
        /// is 999.99.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => _Descuento;
            set
            {
                if (decimal.Equals(_Descuento, value))
                    return;
                _Descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }
        /// <summary>
        /// Another tinyint(1) flag column; like the others it is compared with == and notifies only
        /// on a real change.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte DescuentoCambioProhibido
        {
            get => _DescuentoCambioProhibido;
            set
            {
                if (_DescuentoCambioProhibido == value)
                    return;
                _DescuentoCambioProhibido = value;
                OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }
        /// <summary>
        /// Unsigned bigint maps to ulong, so values above long.MaxValue can round-trip without
        /// turning negative.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            get => _DocumentoNo;
            set
            {
                if (_DocumentoNo == value)
                    return;
                _DocumentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }
        /// <summary>
        /// Shares the decimal(5,2) range of Descuento, capped at 999.99.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => _IVA;
            set
            {
                if (decimal.Equals(_IVA, value))
                    return;
                _IVA = value;
                OnPropertyChanged(ci.IVA);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte NecesitaSerialNo
        {
            get => _NecesitaSerialNo;
            set
            {
                if (_NecesitaSerialNo == value)
                    return;
                _NecesitaSerialNo = value;
                OnPropertyChanged(ci.NecesitaSerialNo);
            }
        }
        /// <summary>
        /// Non-null text column declared with a length of 80 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get => _NombreCN;
            set
            {
                if (string.Equals(_NombreCN, value, StringComparison.Ordinal))
                    return;
                _NombreCN = value;
                OnPropertyChanged(ci.NombreCN);
            }
        }
        /// <summary>
        /// Unlike the neighbouring text columns, no StringLength is given here, so FreeSql's
        /// default length mapping for string applies to this non-null column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false)]
        public string NombreES
        {
            get => _NombreES;
            set
            {
                if (string.Equals(_NombreES, value, StringComparison.Ordinal))
                    return;
                _NombreES = value;
                OnPropertyChanged(ci.NombreES);
            }
        }
        /// <summary>
        /// Has no Column attribute, so its column type and nullability follow FreeSql's default
        /// mapping for uint.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo
        {
            get => _OrdenNo;
            set
            {
                if (_OrdenNo == value)
                    return;
                _OrdenNo = value;
                OnPropertyChanged(ci.OrdenNo);
            }
        }
        /// <summary>
        /// Same decimal(12,4) column shape as Cantidad, allowing four fraction digits.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get => _Precio;
            set
            {
                if (decimal.Equals(_Precio, value))
                    return;
                _Precio = value;
                OnPropertyChanged(ci.Precio);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get => _PrecioCoste;
            set
            {
                if (decimal.Equals(_PrecioCoste, value))
                    return;
                _PrecioCoste = value;
                OnPropertyChanged(ci.PrecioCoste);
            }
        }
        /// <summary>
        /// Also has no Column attribute; FreeSql's default mapping for ushort applies, which limits
        /// the value to 0 through 65535.
        /// </summary>
        [JsonProperty]
        public ushort PropCount
        {
            get => _PropCount;
            set
            {
                if (_PropCount == value)
                    return;
                _PropCount = value;
                OnPropertyChanged(ci.PropCount);
            }
        }
        /// <summary>
        /// Non-null text column declared with a length of 4 characters; PropID2 below has the same
        /// shape.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get => _PropID1;
            set
            {
                if (string.Equals(_PropID1, value, StringComparison.Ordinal))
                    return;
                _PropID1 = value;
                OnPropertyChanged(ci.PropID1);
            }
        }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => _PropID2;
            set
            {
                if (string.Equals(_PropID2, value, StringComparison.Ordinal))
                    return;
                _PropID2 = value;
                OnPropertyChanged(ci.PropID2);
            }
        }
        /// <summary>
        /// Non-null text column declared with a length of 160 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get => _Propiedad;
            set
            {
                if (string.Equals(_Propiedad, value, StringComparison.Ordinal))
                    return;
                _Propiedad = value;
                OnPropertyChanged(ci.Propiedad);
            }
        }
        /// <summary>
        /// Another decimal(5,2) column whose largest value is 999.99.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => _REQ;
            set
            {
                if (decimal.Equals(_REQ, value))
                    return;
                _REQ = value;
                OnPropertyChanged(ci.REQ);
            }
        }
        /// <summary>
        /// The widest non-null text column in this class, declared at 4096 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get => _SerialNo;
            set
            {
                if (string.Equals(_SerialNo, value, StringComparison.Ordinal))
                    return;
                _SerialNo = value;
                OnPropertyChanged(ci.SerialNo);
            }
        }
        /// <summary>
        /// Last of the tinyint(1) columns, mapped to SByte like the others.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public SByte Temporal
        {
            get => _Temporal;
            set
            {
                if (_Temporal == value)
                    return;
                _Temporal = value;
                OnPropertyChanged(ci.Temporal);
            }
        }


        #region 属性变更

        #region ArticuloID
        /// <summary>
        /// Backing fields are hidden from the debugger so that only the properties show when an
        /// instance is inspected; the empty-string default keeps a new instance's non-null text
        /// column from starting as null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ArticuloID = "";
        #endregion

        #region Cantidad
        /// <summary>
        /// The default is written with four fraction digits to match the decimal(12,4) scale of its
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Cantidad = 0.0000M;
        #endregion

        #region CodigoBarra
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _CodigoBarra = "";
        #endregion

        #region CodigoBarraBalanza
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _CodigoBarraBalanza = 0;
        #endregion

        #region Comentario
        /// <summary>
        /// Only text field that starts as null, which is consistent with its column being the only
        /// text column not declared non-nullable.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Comentario = null;
        #endregion

        #region Descuento
        /// <summary>
        /// The default is written with two fraction digits to match the decimal(5,2) scale.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Descuento = 0.00M;
        #endregion

        #region DescuentoCambioProhibido
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _DescuentoCambioProhibido = 0;
        #endregion

        #region DocumentoNo
        /// <summary>
        /// A new instance starts at document number 0 until a value is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoNo = 0;
        #endregion

        #region IVA
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _IVA = 0.00M;
        #endregion

        #region NecesitaSerialNo
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _NecesitaSerialNo = 0;
        #endregion

        #region NombreCN
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NombreCN = "";
        #endregion

        #region NombreES
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NombreES = "";
        #endregion

        #region OrdenNo
        /// <summary>
        /// Zero default for the unattributed uint column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _OrdenNo = 0;
        #endregion

        #region Precio
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Precio = 0.0000M;
        #endregion

        #region PrecioCoste
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _PrecioCoste = 0.0000M;
        #endregion

        #region PropCount
        /// <summary>
        /// Zero default for the unattributed ushort column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _PropCount = 0;
        #endregion

        #region PropID1
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _PropID1 = "";
        #endregion

        #region PropID2
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _PropID2 = "";
        #endregion

        #region Propiedad
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Propiedad = "";
        #endregion

        #region REQ
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _REQ = 0.00M;
        #endregion

        #region SerialNo
        /// <summary>
        /// Starts empty rather than null, in line with the non-null SerialNo column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SerialNo = "";
        #endregion

        #region Temporal
        /// <summary>
        /// Zero default for the last flag column; every SByte field in this class starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte _Temporal = 0;
        #endregion
        #endregion
    }
}
