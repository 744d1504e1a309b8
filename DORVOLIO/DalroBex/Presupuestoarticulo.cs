/*
 * Holds one line item of a document as an entity that FreeSql maps to the table
 * "presupuestoarticulo" and Newtonsoft.Json serializes in opt-in mode, so only members marked
 * [JsonProperty] are written. Each public property wraps a private backing field. Its setter
 * compares the incoming value with the stored one, and only when they differ does it store the
 * value and call the inherited OnPropertyChanged with the matching name from the nested ci class.
 * Column attributes fix the database type, length and nullability of each value.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
#nullable disable
namespace DalroBex
{
    /// <summary>
    /// DisableSyncStructure keeps FreeSql's code-first sync from creating or altering this table,
    /// so the table must already match these column mappings.
    /// </summary>
    [Table(Name = "presupuestoarticulo", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Presupuestoarticulo : DataTableBase
    {
        /// <summary>
        /// Holds the name strings passed to OnPropertyChanged, each equal to its property's name; a
        /// property renamed without its constant would go on reporting changes under the old name.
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
        /// Ordinal comparison treats "a1" and "A1" as different, so a change of case alone stores
        /// the value and raises a notification.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => articuloID;
            set
            {
                // The 20-character limit exists only in the column mapping; this setter stores a
                // string of any length.
                if (String.Equals(articuloID, value, StringComparison.Ordinal))
                    return;
                articuloID = value;
                OnPropertyChanged(ci.ArticuloID);
            }
        }
        /// <summary>
        /// Hides the backing field in the debugger so only the property shows; the same attribute
        /// is on every field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string articuloID = "";

        /// <summary>
        /// decimal(12,4) allows up to 8 integer digits and 4 fraction digits.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => cantidad;
            set
            {
                // decimal.Equals compares numeric value, so setting 2.50M over 2.5M counts as no
                // change and raises no notification, even though the scale differs.
                if (decimal.Equals(cantidad, value))
                    return;
                cantidad = value;
                OnPropertyChanged(ci.Cantidad);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal cantidad = 0.0000M;

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => codigoBarra;
            set
            {
                if (String.Equals(codigoBarra, value, StringComparison.Ordinal))
                    return;
                codigoBarra = value;
                OnPropertyChanged(ci.CodigoBarra);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string codigoBarra = "";

        /// <summary>
        /// Flag columns declared tinyint(1) map to sbyte, so the property accepts any value from
        /// -128 to 127, not only 0 and 1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza
        {
            get => codigoBarraBalanza;
            set
            {
                if (codigoBarraBalanza == value)
                    return;
                codigoBarraBalanza = value;
                OnPropertyChanged(ci.CodigoBarraBalanza);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte codigoBarraBalanza = 0;

        [JsonProperty]
        [Column(StringLength = 1024)]
        public string Comentario
        {
            get => comentario;
            set
            {
                // String.Equals with two nulls returns true, so assigning null to a fresh line
                // raises nothing, while assigning "" replaces null and raises a notification.
                if (String.Equals(comentario, value, StringComparison.Ordinal))
                    return;
                comentario = value;
                OnPropertyChanged(ci.Comentario);
            }
        }
        /// <summary>
        /// Unlike the other strings, this field starts as null, so a new line saved untouched
        /// stores a database null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string comentario = null;

        /// <summary>
        /// decimal(5,2) holds values up to 999.99 with two fraction digits.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => descuento;
            set
            {
                if (decimal.Equals(descuento, value))
                    return;
                descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal descuento = 0.00M;

        /// <summary>
        /// Stored as tinyint(1) like the other flag properties; the same value comparison and
        /// notification rules apply.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido
        {
            get => descuentoCambioProhibido;
            set
            {
                if (descuentoCambioProhibido == value)
                    return;
                descuentoCambioProhibido = value;
                OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte descuentoCambioProhibido = 0;

        /// <summary>
        /// Maps to an unsigned bigint, so the ulong range fits the column without a sign change;
        /// 0UL is the value of a line not yet tied to a document.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo
        {
            get => documentoNo;
            set
            {
                if (documentoNo == value)
                    return;
                documentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ulong documentoNo = 0UL;

        /// <summary>
        /// Uses the same decimal(5,2) mapping as Descuento, with the same 999.99 ceiling.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => iva;
            set
            {
                if (decimal.Equals(iva, value))
                    return;
                iva = value;
                OnPropertyChanged(ci.IVA);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal iva = 0.00M;

        /// <summary>
        /// Another sbyte flag; the setter does not relate this value to SerialNo.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte NecesitaSerialNo
        {
            get => necesitaSerialNo;
            set
            {
                if (necesitaSerialNo == value)
                    return;
                necesitaSerialNo = value;
                OnPropertyChanged(ci.NecesitaSerialNo);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte necesitaSerialNo = 0;

        /// <summary>
        /// Limited to 80 characters in the column, and unlike Comentario it is mapped as NOT NULL.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get => nombreCN;
            set
            {
                if (String.Equals(nombreCN, value, StringComparison.Ordinal))
                    return;
                nombreCN = value;
                OnPropertyChanged(ci.NombreCN);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string nombreCN = "";

        /// <summary>
        /// Has no StringLength, so its column length is whatever FreeSql uses by default for a
        /// string.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string NombreES
        {
            get => nombreES;
            set
            {
                if (String.Equals(nombreES, value, StringComparison.Ordinal))
                    return;
                nombreES = value;
                OnPropertyChanged(ci.NombreES);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string nombreES = "";

        /// <summary>
        /// Has no Column attribute, so FreeSql picks the column type from the uint property type.
        /// </summary>
        [JsonProperty]
        public uint OrdenNo
        {
            get => ordenNo;
            set
            {
                if (ordenNo == value)
                    return;
                ordenNo = value;
                OnPropertyChanged(ci.OrdenNo);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        uint ordenNo = 0;

        /// <summary>
        /// Same decimal(12,4) mapping as Cantidad; value comparison ignores trailing zeros.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get => precio;
            set
            {
                if (decimal.Equals(precio, value))
                    return;
                precio = value;
                OnPropertyChanged(ci.Precio);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal precio = 0.0000M;

        /// <summary>
        /// Also decimal(12,4), so a cost and a price with the same digits compare as equal whatever
        /// their scale.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get => precioCoste;
            set
            {
                if (decimal.Equals(precioCoste, value))
                    return;
                precioCoste = value;
                OnPropertyChanged(ci.PrecioCoste);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal precioCoste = 0.0000M;

        /// <summary>
        /// Has no Column attribute either; its type comes from ushort, range 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort PropCount
        {
            get => propCount;
            set
            {
                if (propCount == value)
                    return;
                propCount = value;
                OnPropertyChanged(ci.PropCount);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ushort propCount = 0;

        /// <summary>
        /// Its column allows at most 4 characters; PropID2 below has the same limit.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get => propID1;
            set
            {
                if (String.Equals(propID1, value, StringComparison.Ordinal))
                    return;
                propID1 = value;
                OnPropertyChanged(ci.PropID1);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propID1 = "";

        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => propID2;
            set
            {
                if (String.Equals(propID2, value, StringComparison.Ordinal))
                    return;
                propID2 = value;
                OnPropertyChanged(ci.PropID2);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propID2 = "";

        /// <summary>
        /// Allows up to 160 characters and is mapped as NOT NULL, defaulting to "".
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get => propiedad;
            set
            {
                if (String.Equals(propiedad, value, StringComparison.Ordinal))
                    return;
                propiedad = value;
                OnPropertyChanged(ci.Propiedad);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string propiedad = "";

        /// <summary>
        /// Same decimal(5,2) mapping and value comparison as IVA and Descuento.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => req;
            set
            {
                if (decimal.Equals(req, value))
                    return;
                req = value;
                OnPropertyChanged(ci.REQ);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        decimal req = 0.00M;

        /// <summary>
        /// Allows up to 4096 characters, the longest column here; ordinal comparison means a change
        /// of case or whitespace alone raises a notification.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get => serialNo;
            set
            {
                if (String.Equals(serialNo, value, StringComparison.Ordinal))
                    return;
                serialNo = value;
                OnPropertyChanged(ci.SerialNo);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string serialNo = "";

        /// <summary>
        /// Last of the sbyte flags, defaulting to 0 like the others.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Temporal
        {
            get => temporal;
            set
            {
                if (temporal == value)
                    return;
                temporal = value;
                OnPropertyChanged(ci.Temporal);
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        sbyte temporal = 0;

    }
}
