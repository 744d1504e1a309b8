/*
 * Holds one row of the albaranarticulo table as an object that raises change notifications, that
 * FreeSql maps to columns and that Newtonsoft.Json serializes. Each public property wraps a
 * private field that starts as an empty string or zero. Its setter compares the incoming value
 * with the stored one and only then assigns it and calls OnPropertyChanged from DataTableBase,
 * passing the matching name from the nested ci class. Setting a property to the value it already
 * holds neither writes nor notifies. No property reads another, so they can be set in any order.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// OptIn serializes only members marked JsonProperty; every property below carries it, so all
    /// twenty-two properties round-trip through JSON. DisableSyncStructure tells FreeSql not to
    /// create or alter the table from this class, so the Column attributes describe an existing
    /// schema rather than generate one.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "albaranarticulo", DisableSyncStructure = true)]
    public class Albaranarticulo : DataTableBase
    {
        /// <summary>
        /// Each constant equals the name of the property that passes it to OnPropertyChanged.
        /// Renaming a property without changing its constant would notify under a name that no
        /// longer matches any property.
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
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => articuloID;
            // Ordinal comparison is case-sensitive, so changing "a1" to "A1" counts as a change
            // and notifies. Assigning null while the field holds "" also counts as a change and
            // stores null.
            set
            {
                if (string.Equals(articuloID, value, StringComparison.Ordinal))
                    return;
                articuloID = value;
                OnPropertyChanged(ci.ArticuloID);
            }
        }

        /// <summary>
        /// Starting as an empty string gives a new object a non-null value for this non-nullable
        /// column before anything is assigned.
        /// </summary>
        private string articuloID = "";

        /// <summary>
        /// decimal(12,4) holds eight integer digits and four decimals, at most 99999999.9999;
        /// Precio and PrecioCoste use the same type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => cantidad;
            set
            {
                // decimal.Equals compares numeric value, not scale. With 2.5 stored, assigning
                // 2.50 returns here, so no notification fires and the field keeps 2.5.
                if (decimal.Equals(cantidad, value))
                    return;
                cantidad = value;
                OnPropertyChanged(ci.Cantidad);
            }
        }

        private decimal cantidad = 0.0000M;

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => codigoBarra;
            set
            {
                if (string.Equals(codigoBarra, value, StringComparison.Ordinal))
                    return;
                codigoBarra = value;
                OnPropertyChanged(ci.CodigoBarra);
            }
        }

        private string codigoBarra = "";

        /// <summary>
        /// The tinyint(1) column is read as a signed byte rather than a bool. Any different value,
        /// such as 0 to 1, assigns and notifies.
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

        private sbyte codigoBarraBalanza = 0;

        /// <summary>
        /// Unlike most text columns here, IsNullable is not set to false. The 1024 length exists
        /// only in the mapping; the setter stores strings of any length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024)]
        public string Comentario
        {
            get => comentario;
            set
            {
                if (string.Equals(comentario, value, StringComparison.Ordinal))
                    return;
                comentario = value;
                OnPropertyChanged(ci.Comentario);
            }
        }

        private string comentario = "";

        /// <summary>
        /// decimal(5,2) allows three integer digits and two decimals, at most 999.99; IVA and REQ
        /// use the same column type.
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

        private decimal descuento = 0.00M;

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

        private sbyte descuentoCambioProhibido = 0;

        /// <summary>
        /// The unsigned bigint maps to ulong, so values above long.MaxValue still fit on the .NET
        /// side.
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

        private ulong documentoNo = 0UL;

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => iVA;
            set
            {
                if (decimal.Equals(iVA, value))
                    return;
                iVA = value;
                OnPropertyChanged(ci.IVA);
            }
        }

        private decimal iVA = 0.00M;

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

        private sbyte necesitaSerialNo = 0;

        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get => nombreCN;
            set
            {
                if (string.Equals(nombreCN, value, StringComparison.Ordinal))
                    return;
                nombreCN = value;
                OnPropertyChanged(ci.NombreCN);
            }
        }

        private string nombreCN = "";

        /// <summary>
        /// No StringLength is given here, unlike the other non-nullable text columns.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string NombreES
        {
            get => nombreES;
            set
            {
                if (string.Equals(nombreES, value, StringComparison.Ordinal))
                    return;
                nombreES = value;
                OnPropertyChanged(ci.NombreES);
            }
        }

        private string nombreES = "";

        /// <summary>
        /// With no Column attribute, FreeSql maps this property by its name and its uint type.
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

        private uint ordenNo = 0U;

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

        private decimal precio = 0.0000M;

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

        private decimal precioCoste = 0.0000M;

        /// <summary>
        /// Also mapped without a Column attribute; as a ushort it holds 0 to 65535.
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

        private ushort propCount = 0;

        /// <summary>
        /// The column allows four characters, as it does for PropID2. The setter does not trim or
        /// reject longer strings.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get => propID1;
            set
            {
                if (string.Equals(propID1, value, StringComparison.Ordinal))
                    return;
                propID1 = value;
                OnPropertyChanged(ci.PropID1);
            }
        }

        private string propID1 = "";

        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => propID2;
            set
            {
                if (string.Equals(propID2, value, StringComparison.Ordinal))
                    return;
                propID2 = value;
                OnPropertyChanged(ci.PropID2);
            }
        }

        private string propID2 = "";

        [JsonProperty]
        [Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get => propiedad;
            set
            {
                if (string.Equals(propiedad, value, StringComparison.Ordinal))
                    return;
                propiedad = value;
                OnPropertyChanged(ci.Propiedad);
            }
        }

        private string propiedad = "";

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => rEQ;
            set
            {
                if (decimal.Equals(rEQ, value))
                    return;
                rEQ = value;
                OnPropertyChanged(ci.REQ);
            }
        }

        private decimal rEQ = 0.00M;

        /// <summary>
        /// At 4096 characters this is the largest declared length in the class.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get => serialNo;
            set
            {
                if (string.Equals(serialNo, value, StringComparison.Ordinal))
                    return;
                serialNo = value;
                OnPropertyChanged(ci.SerialNo);
            }
        }

        private string serialNo = "";

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Temporal
        {
            get => temporal;
            set
            {
                // Because the field already starts at 0, setting Temporal to 0 on a new object
                // returns here without notifying.
                if (temporal == value)
                    return;
                temporal = value;
                OnPropertyChanged(ci.Temporal);
            }
        }

        private sbyte temporal = 0;
    }
}
