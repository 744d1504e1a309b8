/*
 * Maps rows of the "transportearticulo" table to a FreeSql entity that Newtonsoft.Json can
 * serialize, with each public property wrapping a private c_-prefixed backing field. Every setter
 * compares the incoming value with the stored one and returns early when they match, so
 * OnPropertyChanged from DataTableBase runs only on a real change. Column attributes give FreeSql
 * the database types, lengths and nullability of the existing columns. The backing field
 * initializers set the state a freshly constructed row has before any setter or load runs.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// MemberSerialization.OptIn makes Newtonsoft.Json serialize only members tagged JsonProperty,
    /// which here is every public property, so the private backing fields never appear in JSON.
    /// DisableSyncStructure = true stops FreeSql from creating or altering the table from this
    /// class, so these attributes describe columns rather than define them.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "transportearticulo", DisableSyncStructure = true)]
    public class Transportearticulo : DORVOLIO.Models.Dto.DataTableBase
    {

        /// <summary>
        /// The column is non-null and up to 20 characters, but the setter checks neither length nor
        /// null, so such limits are met only at the database.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID
        {
            get => this.c_ArticuloID;
            set
            {
                // Ordinal comparison is exact and case-sensitive: changing "a1" to "A1" raises a
                // notification, and replacing "" with null also counts as a change.
                if(string.Equals(c_ArticuloID, value, StringComparison.Ordinal))
                    return;
                this.c_ArticuloID = value;
                OnPropertyChanged(nameof(ArticuloID));
            }
        }

        /// <summary>
        /// decimal(12,4) keeps four decimal places and at most eight integer digits, so
        /// 12345678.1234 is the widest value it holds.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Cantidad
        {
            get => this.c_Cantidad;
            set
            {
                // decimal.Equals compares numeric value and ignores scale, so assigning 2.50m
                // while 2.5000m is stored returns early and keeps 2.5000m, with no notification.
                if(decimal.Equals(c_Cantidad, value))
                    return;
                this.c_Cantidad = value;
                OnPropertyChanged(nameof(Cantidad));
            }
        }

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra
        {
            get => this.c_CodigoBarra;
            set
            {
                if(string.Equals(c_CodigoBarra, value, StringComparison.Ordinal))
                    return;
                this.c_CodigoBarra = value;
                OnPropertyChanged(nameof(CodigoBarra));
            }
        }

        /// <summary>
        /// The column is tinyint(1) but the property is SByte, so the setter accepts any value from
        /// -128 to 127; the class attaches no meaning to particular values.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte CodigoBarraBalanza
        {
            get => this.c_CodigoBarraBalanza;
            set
            {
                if(this.c_CodigoBarraBalanza == value)
                    return;
                this.c_CodigoBarraBalanza = value;
                OnPropertyChanged(nameof(CodigoBarraBalanza));
            }
        }

        /// <summary>
        /// Unlike the other string columns, this one is not marked IsNullable = false and its
        /// backing field starts as null, so a new instance has a null Comentario while its other
        /// strings are empty.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 1024)]
        public string Comentario
        {
            get => this.c_Comentario;
            set
            {
                if(string.Equals(c_Comentario, value, StringComparison.Ordinal))
                    return;
                this.c_Comentario = value;
                OnPropertyChanged(nameof(Comentario));
            }
        }

        /// <summary>
        /// decimal(5,2) holds at most 999.99 with two decimal places; IVA and REQ use the same
        /// type, and their backing fields start at 0.00m to match that scale.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => this.c_Descuento;
            set
            {
                if(decimal.Equals(c_Descuento, value))
                    return;
                this.c_Descuento = value;
                OnPropertyChanged(nameof(Descuento));
            }
        }

        /// <summary>
        /// Same tinyint(1)-to-SByte mapping as CodigoBarraBalanza, compared with == so any
        /// differing value raises a notification.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte DescuentoCambioProhibido
        {
            get => this.c_DescuentoCambioProhibido;
            set
            {
                if(this.c_DescuentoCambioProhibido == value)
                    return;
                this.c_DescuentoCambioProhibido = value;
                OnPropertyChanged(nameof(DescuentoCambioProhibido));
            }
        }

        /// <summary>
        /// UInt64 matches the unsigned column, so values above long.MaxValue, up to
        /// 18446744073709551615, fit without turning negative.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoNo
        {
            get => this.c_DocumentoNo;
            set
            {
                if(this.c_DocumentoNo == value)
                    return;
                this.c_DocumentoNo = value;
                OnPropertyChanged(nameof(DocumentoNo));
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal IVA
        {
            get => this.c_IVA;
            set
            {
                if(decimal.Equals(c_IVA, value))
                    return;
                this.c_IVA = value;
                OnPropertyChanged(nameof(IVA));
            }
        }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte NecesitaSerialNo
        {
            get => this.c_NecesitaSerialNo;
            set
            {
                if(this.c_NecesitaSerialNo == value)
                    return;
                this.c_NecesitaSerialNo = value;
                OnPropertyChanged(nameof(NecesitaSerialNo));
            }
        }

        /// <summary>
        /// Limited to 80 characters, while NombreES below is non-null but has no StringLength, so
        /// FreeSql applies its own default length for that column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 80, IsNullable = false)]
        public string NombreCN
        {
            get => this.c_NombreCN;
            set
            {
                if(string.Equals(c_NombreCN, value, StringComparison.Ordinal))
                    return;
                this.c_NombreCN = value;
                OnPropertyChanged(nameof(NombreCN));
            }
        }

        [JsonProperty]
        [Column(IsNullable = false)]
        public string NombreES
        {
            get => this.c_NombreES;
            set
            {
                if(string.Equals(c_NombreES, value, StringComparison.Ordinal))
                    return;
                this.c_NombreES = value;
                OnPropertyChanged(nameof(NombreES));
            }
        }

        /// <summary>
        /// With no Column attribute, OrdenNo gets its column type from FreeSql's default mapping
        /// for UInt32 and its column name from the property name.
        /// </summary>
        [JsonProperty]
        public UInt32 OrdenNo
        {
            get => this.c_OrdenNo;
            set
            {
                if(this.c_OrdenNo == value)
                    return;
                this.c_OrdenNo = value;
                OnPropertyChanged(nameof(OrdenNo));
            }
        }

        /// <summary>
        /// Precio and PrecioCoste share decimal(12,4) with Cantidad, and their backing fields start
        /// at 0.0000m, matching the column's four-place scale.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Precio
        {
            get => this.c_Precio;
            set
            {
                if(decimal.Equals(c_Precio, value))
                    return;
                this.c_Precio = value;
                OnPropertyChanged(nameof(Precio));
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste
        {
            get => this.c_PrecioCoste;
            set
            {
                if(decimal.Equals(c_PrecioCoste, value))
                    return;
                this.c_PrecioCoste = value;
                OnPropertyChanged(nameof(PrecioCoste));
            }
        }

        /// <summary>
        /// PropCount also has no Column attribute; nothing in this class ties its value to PropID1
        /// or PropID2, so keeping them consistent is left to callers.
        /// </summary>
        [JsonProperty]
        public UInt16 PropCount
        {
            get => this.c_PropCount;
            set
            {
                if(this.c_PropCount == value)
                    return;
                this.c_PropCount = value;
                OnPropertyChanged(nameof(PropCount));
            }
        }

        /// <summary>
        /// A non-null column of at most four characters; PropID2 below uses the identical mapping
        /// and comparison.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID1
        {
            get => this.c_PropID1;
            set
            {
                if(string.Equals(c_PropID1, value, StringComparison.Ordinal))
                    return;
                this.c_PropID1 = value;
                OnPropertyChanged(nameof(PropID1));
            }
        }

        [JsonProperty]
        [Column(StringLength = 4, IsNullable = false)]
        public string PropID2
        {
            get => this.c_PropID2;
            set
            {
                if(string.Equals(c_PropID2, value, StringComparison.Ordinal))
                    return;
                this.c_PropID2 = value;
                OnPropertyChanged(nameof(PropID2));
            }
        }

        /// <summary>
        /// Propiedad allows up to 160 characters and, like the other non-null strings, starts as ""
        /// on a new instance.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 160, IsNullable = false)]
        public string Propiedad
        {
            get => this.c_Propiedad;
            set
            {
                if(string.Equals(c_Propiedad, value, StringComparison.Ordinal))
                    return;
                this.c_Propiedad = value;
                OnPropertyChanged(nameof(Propiedad));
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal REQ
        {
            get => this.c_REQ;
            set
            {
                if(decimal.Equals(c_REQ, value))
                    return;
                this.c_REQ = value;
                OnPropertyChanged(nameof(REQ));
            }
        }

        /// <summary>
        /// SerialNo allows up to 4096 characters, the widest string column here; the class never
        /// checks it against NecesitaSerialNo.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 4096, IsNullable = false)]
        public string SerialNo
        {
            get => this.c_SerialNo;
            set
            {
                if(string.Equals(c_SerialNo, value, StringComparison.Ordinal))
                    return;
                this.c_SerialNo = value;
                OnPropertyChanged(nameof(SerialNo));
            }
        }

        /// <summary>
        /// Temporal follows the same SByte pattern, and starts at 0 like every other SByte field
        /// here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public SByte Temporal
        {
            get => this.c_Temporal;
            set
            {
                if(this.c_Temporal == value)
                    return;
                this.c_Temporal = value;
                OnPropertyChanged(nameof(Temporal));
            }
        }


        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable views, so only
        /// the public properties show there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_ArticuloID = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_Cantidad = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_CodigoBarra = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_CodigoBarraBalanza = 0;
        /// <summary>
        /// The only string backing field initialized to null; every other string here starts as "".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Comentario = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_Descuento = 0.00m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_DescuentoCambioProhibido = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt64 c_DocumentoNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_IVA = 0.00m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_NecesitaSerialNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_NombreCN = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_NombreES = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt32 c_OrdenNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_Precio = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_PrecioCoste = 0.0000m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UInt16 c_PropCount = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_PropID1 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_PropID2 = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_Propiedad = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal c_REQ = 0.00m;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string c_SerialNo = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SByte c_Temporal = 0;

    }
}
