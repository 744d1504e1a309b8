/*
 * Maps one row of the devolucionarticulo table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Every property has a private backing field with a default, and a
 * setter that returns early when the new value equals the stored one. Otherwise the setter stores
 * the value and calls OnPropertyChanged with the matching name from the nested ci class. Change
 * notification therefore fires only on real changes, so repeated identical assignments wake no
 * listeners.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using DORVOLIO.API;
using DORVOLIO.Extensions;

namespace DalroBex
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized, so a new property added without
    /// that attribute is left out of JSON. DisableSyncStructure keeps FreeSql from creating or
    /// altering this table's structure, so schema changes must be made in the database itself.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "devolucionarticulo", DisableSyncStructure = true)]
    public class Devolucionarticulo : DORVOLIO.Models.Dto.DataTableBase 
    {
        /// <summary>
        /// Holds the property names as constants passed to OnPropertyChanged. Each value must equal
        /// its property's name, or notifications would report the wrong property. Adding a property
        /// means adding its constant here too.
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
            /// StringLength 20 caps the column width, and IsNullable false makes it non-null,
            /// matching the empty-string default below. The ordinal comparison in the setter is
            /// case-sensitive, so changing "ab" to "AB" raises a notification.
            /// </summary>
            [JsonProperty, Column(StringLength = 20, IsNullable = false)]
            public string ArticuloID { get => _ArticuloID; set { if (string.Equals(_ArticuloID , value, StringComparison.Ordinal)) return; _ArticuloID = value; OnPropertyChanged(ci.ArticuloID);}}
                     private string _ArticuloID = "";

            /// <summary>
            /// decimal(12,4) holds 12 digits with 4 after the point, so the largest value is
            /// 99,999,999.9999. decimal.Equals compares numeric value and ignores scale: assigning
            /// 2.00M when 2.0M is stored returns early, keeping 2.0M and raising nothing.
            /// </summary>
            [JsonProperty, Column(DbType = "decimal(12,4)")]
            public decimal Cantidad { get => _Cantidad; set { if (decimal.Equals(_Cantidad , value)) return; _Cantidad = value; OnPropertyChanged(ci.Cantidad);}}
                     private decimal _Cantidad = 0.0000M;

            [JsonProperty, Column(StringLength = 20, IsNullable = false)]
            public string CodigoBarra { get => _CodigoBarra; set { if (string.Equals(_CodigoBarra , value, StringComparison.Ordinal)) return; _CodigoBarra = value; OnPropertyChanged(ci.CodigoBarra);}}
                     private string _CodigoBarra = "";

            /// <summary>
            /// tinyint(1) is mapped to sbyte rather than bool, so the property accepts any value
            /// from -128 to 127, not only 0 and 1.
            /// </summary>
            [JsonProperty, Column(DbType = "tinyint(1)")]
            public sbyte CodigoBarraBalanza { get => _CodigoBarraBalanza; set { if (_CodigoBarraBalanza == value) return; _CodigoBarraBalanza = value; OnPropertyChanged(ci.CodigoBarraBalanza);}}
                     private sbyte _CodigoBarraBalanza = 0;

            /// <summary>
            /// Unlike the other strings, this column is nullable and its field starts as null.
            /// Setting it from null to "" counts as a change, because ordinal equality treats null
            /// and empty as different.
            /// </summary>
            [JsonProperty, Column(StringLength = 1024)]
            public string Comentario { get => _Comentario; set { if (string.Equals(_Comentario , value, StringComparison.Ordinal)) return; _Comentario = value; OnPropertyChanged(ci.Comentario);}}
                     private string _Comentario = null;

            /// <summary>
            /// decimal(5,2) allows values up to 999.99 with two decimal places.
            /// </summary>
            [JsonProperty, Column(DbType = "decimal(5,2)")]
            public decimal Descuento { get => _Descuento; set { if (decimal.Equals(_Descuento , value)) return; _Descuento = value; OnPropertyChanged(ci.Descuento);}}
                     private decimal _Descuento = 0.00M;

            [JsonProperty, Column(DbType = "tinyint(1)")]
            public sbyte DescuentoCambioProhibido { get => _DescuentoCambioProhibido; set { if (_DescuentoCambioProhibido == value) return; _DescuentoCambioProhibido = value; OnPropertyChanged(ci.DescuentoCambioProhibido);}}
                     private sbyte _DescuentoCambioProhibido = 0;

            /// <summary>
            /// The unsigned bigint column matches the ulong type, so neither side can hold a
            /// negative value.
            /// </summary>
            [JsonProperty, Column(DbType = "bigint(18) unsigned")]
            public ulong DocumentoNo { get => _DocumentoNo; set { if (_DocumentoNo == value) return; _DocumentoNo = value; OnPropertyChanged(ci.DocumentoNo);}}
                     private ulong _DocumentoNo = 0;

            [JsonProperty, Column(DbType = "decimal(5,2)")]
            public decimal IVA { get => _IVA; set { if (decimal.Equals(_IVA , value)) return; _IVA = value; OnPropertyChanged(ci.IVA);}}
                     private decimal _IVA = 0.00M;

            [JsonProperty, Column(DbType = "tinyint(1)")]
            public sbyte NecesitaSerialNo { get => _NecesitaSerialNo; set { if (_NecesitaSerialNo == value) return; _NecesitaSerialNo = value; OnPropertyChanged(ci.NecesitaSerialNo);}}
                     private sbyte _NecesitaSerialNo = 0;

            [JsonProperty, Column(StringLength = 80, IsNullable = false)]
            public string NombreCN { get => _NombreCN; set { if (string.Equals(_NombreCN , value, StringComparison.Ordinal)) return; _NombreCN = value; OnPropertyChanged(ci.NombreCN);}}
                     private string _NombreCN = "";

            /// <summary>
            /// No StringLength is given, so the length is left to FreeSql's default for strings,
            /// while the column stays non-null.
            /// </summary>
            [JsonProperty, Column( IsNullable = false)]
            public string NombreES { get => _NombreES; set { if (string.Equals(_NombreES , value, StringComparison.Ordinal)) return; _NombreES = value; OnPropertyChanged(ci.NombreES);}}
                     private string _NombreES = "";

            /// <summary>
            /// Without a Column attribute, FreeSql derives the column type from uint and the column
            /// name from the property.
            /// </summary>
            [JsonProperty]
            public uint OrdenNo { get => _OrdenNo; set { if (_OrdenNo == value) return; _OrdenNo = value; OnPropertyChanged(ci.OrdenNo);}}
                     private uint _OrdenNo = 0;

            [JsonProperty, Column(DbType = "decimal(12,4)")]
            public decimal Precio { get => _Precio; set { if (decimal.Equals(_Precio , value)) return; _Precio = value; OnPropertyChanged(ci.Precio);}}
                     private decimal _Precio = 0.0000M;

            [JsonProperty, Column(DbType = "decimal(12,4)")]
            public decimal PrecioCoste { get => _PrecioCoste; set { if (decimal.Equals(_PrecioCoste , value)) return; _PrecioCoste = value; OnPropertyChanged(ci.PrecioCoste);}}
                     private decimal _PrecioCoste = 0.0000M;

            /// <summary>
            /// Mapped from ushort like OrdenNo from uint, so it ranges from 0 to 65535.
            /// </summary>
            [JsonProperty]
            public ushort PropCount { get => _PropCount; set { if (_PropCount == value) return; _PropCount = value; OnPropertyChanged(ci.PropCount);}}
                     private ushort _PropCount = 0;

            /// <summary>
            /// PropID1 and PropID2 each allow only four characters.
            /// </summary>
            [JsonProperty, Column(StringLength = 4, IsNullable = false)]
            public string PropID1 { get => _PropID1; set { if (string.Equals(_PropID1 , value, StringComparison.Ordinal)) return; _PropID1 = value; OnPropertyChanged(ci.PropID1);}}
                     private string _PropID1 = "";

            [JsonProperty, Column(StringLength = 4, IsNullable = false)]
            public string PropID2 { get => _PropID2; set { if (string.Equals(_PropID2 , value, StringComparison.Ordinal)) return; _PropID2 = value; OnPropertyChanged(ci.PropID2);}}
                     private string _PropID2 = "";

            [JsonProperty, Column(StringLength = 160, IsNullable = false)]
            public string Propiedad { get => _Propiedad; set { if (string.Equals(_Propiedad , value, StringComparison.Ordinal)) return; _Propiedad = value; OnPropertyChanged(ci.Propiedad);}}
                     private string _Propiedad = "";

            [JsonProperty, Column(DbType = "decimal(5,2)")]
            public decimal REQ { get => _REQ; set { if (decimal.Equals(_REQ , value)) return; _REQ = value; OnPropertyChanged(ci.REQ);}}
                     private decimal _REQ = 0.00M;

            /// <summary>
            /// At 4096 characters this is the largest explicit StringLength on the entity.
            /// </summary>
            [JsonProperty, Column(StringLength = 4096, IsNullable = false)]
            public string SerialNo { get => _SerialNo; set { if (string.Equals(_SerialNo , value, StringComparison.Ordinal)) return; _SerialNo = value; OnPropertyChanged(ci.SerialNo);}}
                     private string _SerialNo = "";

            /// <summary>
            /// Uses the same tinyint(1)-to-sbyte mapping as the other flag columns, and starts at
            /// 0.
            /// </summary>
            [JsonProperty, Column(DbType = "tinyint(1)")]
            public sbyte Temporal { get => _Temporal; set { if (_Temporal == value) return; _Temporal = value; OnPropertyChanged(ci.Temporal);}}
                     private sbyte _Temporal = 0;

    }
}
