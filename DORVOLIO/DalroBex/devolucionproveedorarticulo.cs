/*
 * Maps one row of the devolucionproveedorarticulo table, with columns such as ArticuloID,
 * Cantidad, Precio, PrecioCoste, IVA, REQ, Descuento, barcode, names, properties and SerialNo,
 * tied to a document through DocumentoNo. Every property follows one pattern: the setter compares
 * the new value with its backing field and returns early when they are equal; otherwise it stores
 * the value and calls DataTableBase's OnPropertyChanged with the matching API.ci key. A repeated
 * assignment therefore raises no notification. The backing fields are declared after the
 * properties, and their initializers are the values a new instance reports before anything is
 * loaded or set.
 */
using System;
using System.Diagnostics;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using API = DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// With OptIn, Newtonsoft serializes only members marked JsonProperty, so the backing fields
    /// never appear in JSON themselves. DisableSyncStructure stops FreeSql from creating or
    /// altering the table from this class, so editing these attributes does not change the database
    /// schema.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "devolucionproveedorarticulo", DisableSyncStructure = true)]
    public class Devolucionproveedorarticulo : DataTableBase
	{
         /// <summary>
         /// The 20-character limit exists only in the column mapping; the setter accepts a string
         /// of any length.
         /// </summary>
         [JsonProperty]
         [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
         public System.String ArticuloID
         {
             get => _ArticuloID;
             set
             {
                 // Ordinal comparison is case-sensitive, and null and "" count as different, so
                 // changing only letter case, or assigning null to a fresh instance, stores the
                 // value and notifies.
                 if (string.Equals(_ArticuloID, value, StringComparison.Ordinal)) return;
                 _ArticuloID = value;
                 OnPropertyChanged(API.ci.ArticuloID);
             }
         }

        /// <summary>
        /// decimal(12,4) leaves 8 digits before the point and 4 after, so the largest value is
        /// 99999999.9999. The setter itself does no rounding.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public System.Decimal Cantidad
        {
            get => _Cantidad;
            set
            {
                // The static Equals boxes both decimals and compares them by value, ignoring
                // scale. If the field holds 2.5m and 2.50m is assigned, the method returns early,
                // and the field keeps 2.5m with no notification.
                if (Equals(_Cantidad, value)) return;
                _Cantidad = value;
                OnPropertyChanged(API.ci.Cantidad);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable = false)]
        public System.String CodigoBarra
        {
            get => _CodigoBarra;
            set
            {
                if (string.Equals(_CodigoBarra, value, StringComparison.Ordinal)) return;
                _CodigoBarra = value;
                OnPropertyChanged(API.ci.CodigoBarra);
            }
        }

        /// <summary>
        /// Stored as tinyint(1) but held as a signed byte, so the setter accepts any value from
        /// -128 to 127, not just 0 and 1. The other SByte flags in this class behave the same way.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public System.SByte CodigoBarraBalanza
        {
            get => _CodigoBarraBalanza;
            set
            {
                if (_CodigoBarraBalanza == value) return;
                _CodigoBarraBalanza = value;
                OnPropertyChanged(API.ci.CodigoBarraBalanza);
            }
        }

        /// <summary>
        /// This is the only text column here without IsNullable = false, which matches its backing
        /// field starting as null; it allows up to 1024 characters.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 1024)]
        public System.String Comentario
        {
            get => _Comentario;
            set
            {
                if (string.Equals(_Comentario, value, StringComparison.Ordinal)) return;
                _Comentario = value;
                OnPropertyChanged(API.ci.Comentario);
            }
        }

        /// <summary>
        /// decimal(5,2) leaves 3 digits before the point, so the largest value is 999.99. IVA and
        /// REQ use the same shape.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public System.Decimal Descuento
        {
            get => _Descuento;
            set
            {
                if (Equals(_Descuento, value)) return;
                _Descuento = value;
                OnPropertyChanged(API.ci.Descuento);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public System.SByte DescuentoCambioProhibido
        {
            get => _DescuentoCambioProhibido;
            set
            {
                if (_DescuentoCambioProhibido == value) return;
                _DescuentoCambioProhibido = value;
                OnPropertyChanged(API.ci.DescuentoCambioProhibido);
            }
        }

        /// <summary>
        /// An unsigned bigint maps to UInt64, so the full ulong range fits in memory. Nothing in
        /// this class marks the column as a key.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public System.UInt64 DocumentoNo
        {
            get => _DocumentoNo;
            set
            {
                if (_DocumentoNo == value) return;
                _DocumentoNo = value;
                OnPropertyChanged(API.ci.DocumentoNo);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public System.Decimal IVA
        {
            get => _IVA;
            set
            {
                if (Equals(_IVA, value)) return;
                _IVA = value;
                OnPropertyChanged(API.ci.IVA);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public System.SByte NecesitaSerialNo
        {
            get => _NecesitaSerialNo;
            set
            {
                if (_NecesitaSerialNo == value) return;
                _NecesitaSerialNo = value;
                OnPropertyChanged(API.ci.NecesitaSerialNo);
            }
        }

        /// <summary>
        /// Limited to 80 characters in the mapping and not nullable; the backing field starts as
        /// "".
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)]
        public System.String NombreCN
        {
            get => _NombreCN;
            set
            {
                if (string.Equals(_NombreCN, value, StringComparison.Ordinal)) return;
                _NombreCN = value;
                OnPropertyChanged(API.ci.NombreCN);
            }
        }

        /// <summary>
        /// Not nullable, but with no StringLength, so FreeSql's default string length applies to
        /// this column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsNullable = false)]
        public System.String NombreES
        {
            get => _NombreES;
            set
            {
                if (string.Equals(_NombreES, value, StringComparison.Ordinal)) return;
                _NombreES = value;
                OnPropertyChanged(API.ci.NombreES);
            }
        }

        /// <summary>
        /// Has no Column attribute, so FreeSql maps it by property name and by its UInt32 type,
        /// which gives a range of 0 to 4294967295.
        /// </summary>
        [JsonProperty]
        public System.UInt32 OrdenNo
        {
            get => _OrdenNo;
            set
            {
                if (_OrdenNo == value) return;
                _OrdenNo = value;
                OnPropertyChanged(API.ci.OrdenNo);
            }
        }

        /// <summary>
        /// Uses the same decimal(12,4) shape as Cantidad and PrecioCoste, with the same
        /// value-based, scale-ignoring equality check.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public System.Decimal Precio
        {
            get => _Precio;
            set
            {
                if (Equals(_Precio, value)) return;
                _Precio = value;
                OnPropertyChanged(API.ci.Precio);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public System.Decimal PrecioCoste
        {
            get => _PrecioCoste;
            set
            {
                if (Equals(_PrecioCoste, value)) return;
                _PrecioCoste = value;
                OnPropertyChanged(API.ci.PrecioCoste);
            }
        }

        /// <summary>
        /// Also has no Column attribute; as a UInt16 it holds 0 to 65535.
        /// </summary>
        [JsonProperty]
        public System.UInt16 PropCount
        {
            get => _PropCount;
            set
            {
                if (_PropCount == value) return;
                _PropCount = value;
                OnPropertyChanged(API.ci.PropCount);
            }
        }

        /// <summary>
        /// Limited to 4 characters in the mapping, like PropID2, and compared ordinally in the
        /// setter.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
        public System.String PropID1
        {
            get => _PropID1;
            set
            {
                if (string.Equals(_PropID1, value, StringComparison.Ordinal)) return;
                _PropID1 = value;
                OnPropertyChanged(API.ci.PropID1);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4, IsNullable = false)]
        public System.String PropID2
        {
            get => _PropID2;
            set
            {
                if (string.Equals(_PropID2, value, StringComparison.Ordinal)) return;
                _PropID2 = value;
                OnPropertyChanged(API.ci.PropID2);
            }
        }

        /// <summary>
        /// Allows up to 160 characters and is not nullable.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 160, IsNullable = false)]
        public System.String Propiedad
        {
            get => _Propiedad;
            set
            {
                if (string.Equals(_Propiedad, value, StringComparison.Ordinal)) return;
                _Propiedad = value;
                OnPropertyChanged(API.ci.Propiedad);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public System.Decimal REQ
        {
            get => _REQ;
            set
            {
                if (Equals(_REQ, value)) return;
                _REQ = value;
                OnPropertyChanged(API.ci.REQ);
            }
        }

        /// <summary>
        /// At 4096 characters, this is the widest text column in the class; it is still one string
        /// per row.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 4096, IsNullable = false)]
        public System.String SerialNo
        {
            get => _SerialNo;
            set
            {
                if (string.Equals(_SerialNo, value, StringComparison.Ordinal)) return;
                _SerialNo = value;
                OnPropertyChanged(API.ci.SerialNo);
            }
        }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public System.SByte Temporal
        {
            get => _Temporal;
            set
            {
                if (_Temporal == value) return;
                _Temporal = value;
                OnPropertyChanged(API.ci.Temporal);
            }
        }

        /// <summary>
        /// The fields are listed after the properties. Each initializer sets the value a new
        /// instance reports and the value that goes out if the property is never assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _ArticuloID = "";
        /// <summary>
        /// The literal's scale is kept for formatting: 0.0000m prints as "0.0000", while 0.00m,
        /// used for the decimal(5,2) fields, prints as "0.00". The equality check in the setters
        /// treats them as equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _Cantidad = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _CodigoBarra = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.SByte _CodigoBarraBalanza = 0;
        /// <summary>
        /// The other text fields start as "".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _Comentario = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _Descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.SByte _DescuentoCambioProhibido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt64 _DocumentoNo = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _IVA = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.SByte _NecesitaSerialNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _NombreCN = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _NombreES = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt32 _OrdenNo = 0u;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _Precio = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _PrecioCoste = 0.0000m;
        /// <summary>
        /// Starts at 0, and since this is a UInt16, it cannot go negative.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.UInt16 _PropCount = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _PropID1 = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _PropID2 = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _Propiedad = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Decimal _REQ = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.String _SerialNo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.SByte _Temporal = 0;
    }
}
