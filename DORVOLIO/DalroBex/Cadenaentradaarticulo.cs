/*
 * Maps one row of the cadenaentradaarticulo table to an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. Each stored value lives in a private field with its own default.
 * Each public property carries both the column mapping and the JSON opt-in marker. Every setter
 * compares the incoming value with the field and returns when they are equal; otherwise it stores
 * the value and calls the inherited OnPropertyChanged with the matching name from the nested
 * constant class. The properties share no state beyond their own fields, so there is no required
 * call order after construction.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;
using FreeSql;
#pragma warning disable
// ReSharper disable All

#nullable disable
#pragma warning disable CA1050
namespace DalroBex
{
    /// <summary>
    /// With MemberSerialization.OptIn only members marked JsonProperty are serialized, and every
    /// public property here carries that marker, so a new property added without it is left out of
    /// JSON. DisableSyncStructure stops FreeSql from creating or altering the table, so the column
    /// attributes below describe an existing schema rather than shaping it.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "cadenaentradaarticulo", DisableSyncStructure = true)]
    public class Cadenaentradaarticulo : DataTableBase
    {
        /// <summary>
        /// Holds one string constant per property, each equal to that property's name, so the
        /// setters pass a compile-checked name to OnPropertyChanged. Renaming a property without
        /// also changing its constant leaves notifications reporting the old name.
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
        /// Text fields start as empty strings rather than null, matching IsNullable = false on
        /// their columns, so a new instance can be inserted without filling every text property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string articuloID = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 20, IsNullable = false)]
        public string ArticuloID { get => articuloID ; set { if ( string.Equals(articuloID, value)  ) return; articuloID = value; OnPropertyChanged( ci.ArticuloID); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal cantidad = 0.0000M;

        /// <summary>
        /// decimal(12,4) keeps four decimal places and at most eight integer digits, so the largest
        /// storable value is 99999999.9999; Precio and PrecioCoste use the same column type.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)" )]
        public decimal Cantidad { get => cantidad ; set { if ( decimal.Equals(cantidad, value)  ) return; cantidad = value; OnPropertyChanged( ci.Cantidad); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string codigoBarra = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 20, IsNullable = false)]
        public string CodigoBarra { get => codigoBarra ; set { if ( string.Equals(codigoBarra, value)  ) return; codigoBarra = value; OnPropertyChanged( ci.CodigoBarra); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte codigoBarraBalanza = 0;

        /// <summary>
        /// tinyint(1) columns map to sbyte here, so these flags are handled as numbers rather than
        /// bool, and the setter accepts any sbyte from -128 to 127.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)" )]
        public sbyte CodigoBarraBalanza { get => codigoBarraBalanza ; set { if ( codigoBarraBalanza == value) return; codigoBarraBalanza = value; OnPropertyChanged( ci.CodigoBarraBalanza); } }
        /// <summary>
        /// Unlike the other text fields this one starts as null, and its column omits IsNullable =
        /// false, so a comment that was never set stays null rather than an empty string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string comentario = null;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 1024 )]
        public string Comentario { get => comentario ; set { if ( string.Equals(comentario, value)  ) return; comentario = value; OnPropertyChanged( ci.Comentario); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;

        /// <summary>
        /// decimal(5,2) allows two decimal places and three integer digits, so values go up to
        /// 999.99; IVA and REQ use the same column type.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)" )]
        public decimal Descuento { get => descuento ; set { if ( decimal.Equals(descuento, value)  ) return; descuento = value; OnPropertyChanged( ci.Descuento); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte descuentoCambioProhibido = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)" )]
        public sbyte DescuentoCambioProhibido { get => descuentoCambioProhibido ; set { if ( descuentoCambioProhibido == value) return; descuentoCambioProhibido = value; OnPropertyChanged( ci.DescuentoCambioProhibido); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0;

        /// <summary>
        /// The unsigned column type maps to ulong, so a document number can never be negative in
        /// code.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned" )]
        public ulong DocumentoNo { get => documentoNo ; set { if ( documentoNo == value) return; documentoNo = value; OnPropertyChanged( ci.DocumentoNo); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iVA = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)" )]
        public decimal IVA { get => iVA ; set { if ( decimal.Equals(iVA, value)  ) return; iVA = value; OnPropertyChanged( ci.IVA); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte necesitaSerialNo = 0;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)" )]
        public sbyte NecesitaSerialNo { get => necesitaSerialNo ; set { if ( necesitaSerialNo == value) return; necesitaSerialNo = value; OnPropertyChanged( ci.NecesitaSerialNo); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombreCN = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 80, IsNullable = false)]
        public string NombreCN { get => nombreCN ; set { if ( string.Equals(nombreCN, value)  ) return; nombreCN = value; OnPropertyChanged( ci.NombreCN); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nombreES = (@"");

        /// <summary>
        /// IsNullable = false is given without a StringLength, so the column length is left to
        /// FreeSql's defaults for string.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column( IsNullable = false)]
        public string NombreES { get => nombreES ; set { if ( string.Equals(nombreES, value)  ) return; nombreES = value; OnPropertyChanged( ci.NombreES); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint ordenNo = 0;

        /// <summary>
        /// This property has no Column attribute, so FreeSql maps the uint by its default type
        /// mapping under the property name.
        /// </summary>
        [JsonProperty]
         public uint OrdenNo { get => ordenNo ; set { if ( ordenNo == value) return; ordenNo = value; OnPropertyChanged( ci.OrdenNo); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal precio = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)" )]
        public decimal Precio { get => precio ; set { if ( decimal.Equals(precio, value)  ) return; precio = value; OnPropertyChanged( ci.Precio); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal precioCoste = 0.0000M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)" )]
        public decimal PrecioCoste { get => precioCoste ; set { if ( decimal.Equals(precioCoste, value)  ) return; precioCoste = value; OnPropertyChanged( ci.PrecioCoste); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort propCount = 0;

        /// <summary>
        /// Like OrdenNo, this ushort has no Column attribute and uses FreeSql's default mapping;
        /// the setter accepts 0 to 65535.
        /// </summary>
        [JsonProperty]
         public ushort PropCount { get => propCount ; set { if ( propCount == value) return; propCount = value; OnPropertyChanged( ci.PropCount); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string propID1 = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 4, IsNullable = false)]
        public string PropID1 { get => propID1 ; set { if ( string.Equals(propID1, value)  ) return; propID1 = value; OnPropertyChanged( ci.PropID1); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string propID2 = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 4, IsNullable = false)]
        public string PropID2 { get => propID2 ; set { if ( string.Equals(propID2, value)  ) return; propID2 = value; OnPropertyChanged( ci.PropID2); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string propiedad = (@"");

        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 160, IsNullable = false)]
        public string Propiedad { get => propiedad ; set { if ( string.Equals(propiedad, value)  ) return; propiedad = value; OnPropertyChanged( ci.Propiedad); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal rEQ = 0.00M;

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)" )]
        public decimal REQ { get => rEQ ; set { if ( decimal.Equals(rEQ, value)  ) return; rEQ = value; OnPropertyChanged( ci.REQ); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string serialNo = (@"");

        /// <summary>
        /// SerialNo has the widest text column, at 4096 characters. As elsewhere, the setter stores
        /// whatever is assigned and does not enforce that length.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column( StringLength = 4096, IsNullable = false)]
        public string SerialNo { get => serialNo ; set { if ( string.Equals(serialNo, value)  ) return; serialNo = value; OnPropertyChanged( ci.SerialNo); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte temporal = 0;

        /// <summary>
        /// Like the other flags, Temporal defaults to 0 and notifies only when the new sbyte
        /// differs from the stored one.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)" )]
        public sbyte Temporal { get => temporal ; set { if ( temporal == value) return; temporal = value; OnPropertyChanged( ci.Temporal); } }
    }
}
#pragma warning restore
#pragma warning restore CA1050
