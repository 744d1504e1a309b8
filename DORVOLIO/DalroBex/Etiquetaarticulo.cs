/*
 * Maps one row of the etiquetaarticulo table to a change-notifying object for FreeSql and
 * Newtonsoft.Json. Each public property wraps a private backing field. Its setter compares the
 * incoming value with the stored one and returns early when they match. Otherwise it stores the
 * value and calls the inherited OnPropertyChanged with the property's name, so listeners hear only
 * about real changes. The Column attributes pin each property to a column type and length, and the
 * field initializers give a fresh instance its starting values.
 */
#nullable enable
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
namespace DalroBex
{
    /// <summary>
    /// With MemberSerialization.OptIn, only members marked JsonProperty are serialized, so the
    /// private fields stay out of the JSON. DisableSyncStructure tells FreeSql not to create or
    /// alter this table, so the Column settings below must match a table that already exists.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "etiquetaarticulo", DisableSyncStructure = true)]
    public class Etiquetaarticulo : DataTableBase
    {
        #region Properties

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => articuloID;
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture, so changing "abc" to
                // "ABC" stores the new value and raises the notification. Assigning the same text
                // returns without notifying. The static string.Equals also treats two nulls as
                // equal.
                if (string.Equals(articuloID, value, StringComparison.Ordinal))
                    return;
                articuloID = value;
                OnPropertyChanged(nameof(ArticuloID));
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => cantidad;
            set
            {
                // decimal.Equals compares numeric value only, not scale. Setting 1.00M over a
                // stored 1.0000M counts as no change, so the field keeps 1.0000M and no
                // notification is raised.
                if (decimal.Equals(cantidad, value))
                    return;
                cantidad = value;
                OnPropertyChanged(nameof(Cantidad));
            }
        }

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
                OnPropertyChanged(nameof(CodigoBarra));
            }
        }

        /// <summary>
        /// A tinyint(1) column is exposed as a signed byte rather than a bool. The setter accepts
        /// any sbyte and only compares it for equality.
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
                OnPropertyChanged(nameof(CodigoBarraBalanza));
            }
        }

        /// <summary>
        /// Comentario is the only string column here without IsNullable = false. That lets it hold
        /// the null its backing field starts with.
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
                OnPropertyChanged(nameof(Comentario));
            }
        }

        /// <summary>
        /// decimal(5,2) holds at most 999.99, with two places after the point.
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
                OnPropertyChanged(nameof(Descuento));
            }
        }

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
                OnPropertyChanged(nameof(DescuentoCambioProhibido));
            }
        }

        /// <summary>
        /// An unsigned bigint column maps to ulong, so DocumentoNo cannot be negative on the C#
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
                OnPropertyChanged(nameof(DocumentoNo));
            }
        }

        /// <summary>
        /// IVA shares the decimal(5,2) layout of Descuento and REQ.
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
                OnPropertyChanged(nameof(IVA));
            }
        }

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
                OnPropertyChanged(nameof(NecesitaSerialNo));
            }
        }

        /// <summary>
        /// NombreCN is limited to 80 characters, while NombreES below sets no StringLength and
        /// takes whatever length the mapping gives it by default.
        /// </summary>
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
                OnPropertyChanged(nameof(NombreCN));
            }
        }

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
                OnPropertyChanged(nameof(NombreES));
            }
        }

        /// <summary>
        /// OrdenNo has no Column attribute, so its column name and type come from FreeSql's
        /// conventions for a uint property.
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
                OnPropertyChanged(nameof(OrdenNo));
            }
        }

        /// <summary>
        /// Precio and PrecioCoste use decimal(12,4), the same layout as Cantidad, with four places
        /// after the point.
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
                OnPropertyChanged(nameof(Precio));
            }
        }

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
                OnPropertyChanged(nameof(PrecioCoste));
            }
        }

        /// <summary>
        /// PropCount, like OrdenNo, has no Column attribute and is mapped by convention as an
        /// unsigned 16-bit value.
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
                OnPropertyChanged(nameof(PropCount));
            }
        }

        /// <summary>
        /// PropID1 and PropID2 are limited to 4 characters each.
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
                OnPropertyChanged(nameof(PropID1));
            }
        }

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
                OnPropertyChanged(nameof(PropID2));
            }
        }

        /// <summary>
        /// Propiedad allows up to 160 characters.
        /// </summary>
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
                OnPropertyChanged(nameof(Propiedad));
            }
        }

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
                OnPropertyChanged(nameof(REQ));
            }
        }

        /// <summary>
        /// SerialNo has the largest length of the string columns at 4096 characters.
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
                OnPropertyChanged(nameof(SerialNo));
            }
        }

        /// <summary>
        /// Temporal follows the same tinyint(1)-as-sbyte pattern as the other flag columns, with no
        /// range check in the setter.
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
                OnPropertyChanged(nameof(Temporal));
            }
        }

        #endregion

        #region Atributos 

        /// <summary>
        /// Non-nullable string fields start as empty strings, so a fresh instance meets their
        /// IsNullable = false columns without any property being set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string articuloID = "";

        /// <summary>
        /// The literal 0.0000M carries a scale of four, matching decimal(12,4). A new instance's
        /// Cantidad therefore formats as "0.0000" rather than "0". Because the setter compares by
        /// value, assigning 0M later leaves this scale in place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal cantidad = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string codigoBarra = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte codigoBarraBalanza = 0;

        /// <summary>
        /// The default here is a null reference. A fresh instance therefore stores a database null
        /// unless Comentario is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string comentario = null!;

        /// <summary>
        /// 0.00M carries a scale of two, matching the decimal(5,2) column of Descuento.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuento = 0.00M;

        /// <summary>
        /// Flag fields start at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte descuentoCambioProhibido = 0;

        /// <summary>
        /// Numeric identifiers start at zero until the caller assigns them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoNo = 0;

        /// <summary>
        /// The two-place zero matches IVA's decimal(5,2) column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal iva = 0.00M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte necesitaSerialNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string nombreCN = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string nombreES = "";

        /// <summary>
        /// ordenNo starts at zero, like the other unsigned counters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint ordenNo = 0;

        /// <summary>
        /// The four-place zero literals for precio and precioCoste match their decimal(12,4)
        /// columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal precio = 0.0000M;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal precioCoste = 0.0000M;

        /// <summary>
        /// propCount starts at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort propCount = 0;

        /// <summary>
        /// Both property identifiers start empty, matching their non-nullable columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string propID1 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string propID2 = "";

        /// <summary>
        /// propiedad starts empty for the same reason.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string propiedad = "";

        /// <summary>
        /// The two-place zero matches REQ's decimal(5,2) column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal rEQ = 0.00M;

        /// <summary>
        /// serialNo starts empty, so the 4096-character column receives an empty string rather than
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string serialNo = "";

        /// <summary>
        /// temporal starts at 0, like the other sbyte flags.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte temporal = 0;

        #endregion
    }
}
