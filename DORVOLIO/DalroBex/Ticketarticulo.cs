/*
 * Maps one row of the ticketarticulo table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Every public property follows one pattern. The getter returns a
 * private backing field. The setter compares the new value with the stored one and returns early
 * when they are equal; otherwise it stores the value and calls the inherited OnPropertyChanged
 * with the property's name. The backing fields hold the starting values, so an instance built in
 * code before any load begins with empty strings, zeros and a null comment.
 */
using System.Diagnostics;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized; every public property here
    /// carries that mark and the backing fields do not. DisableSyncStructure stops FreeSql from
    /// creating or altering the ticketarticulo table from this class, so the column attributes here
    /// must match the existing table rather than define it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn),
     FreeSql.DataAnnotations.Table(Name = "ticketarticulo", DisableSyncStructure = true)]
    public class Ticketarticulo : DataTableBase
    {
        #region Propiedades
        /// <summary>
        /// The equality check is ordinal and so case-sensitive: changing "abc" to "ABC" stores the
        /// new value and raises a notification. The name passed to OnPropertyChanged is a literal
        /// string, so renaming this property means updating that string too.
        /// </summary>
        [FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=20),
         JsonProperty()]
        public string ArticuloID {
            get => _articuloID;
            set {
                if (string.Equals(_articuloID, value, StringComparison.Ordinal))return;
                _articuloID = value;
                OnPropertyChanged("ArticuloID");
            }
        }

        /// <summary>
        /// decimal.Equals compares numeric value, not scale: if the field holds 2.0m, assigning
        /// 2.00m returns early, keeps 2.0m and raises nothing. decimal(12,4) holds at most 8
        /// integer digits and 4 decimals, and the setter accepts any decimal, so keeping within
        /// that range is up to callers.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")]
        public decimal Cantidad {
            get => _cantidad;
            set {
                if (decimal.Equals(_cantidad, value))return;
                _cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=20)]
        public string CodigoBarra {
            get => _codigoBarra;
            set {
                if (string.Equals(_codigoBarra, value, StringComparison.Ordinal))return;
                _codigoBarra = value;
                OnPropertyChanged("CodigoBarra");
            }
        }

        /// <summary>
        /// Stored in a tinyint(1) column, but the sbyte type lets the setter accept any value from
        /// -128 to 127, and the change test is a plain ==.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="tinyint(1)")]
        public sbyte CodigoBarraBalanza {
            get => _codigoBarraBalanza;
            set {
                if (_codigoBarraBalanza == value)return;
                _codigoBarraBalanza = value;
                OnPropertyChanged("CodigoBarraBalanza");
            }
        }

        /// <summary>
        /// Unlike the other string properties, its column is nullable and its field starts as null.
        /// Ordinal comparison treats null and "" as different, so assigning "" to a fresh instance
        /// counts as a change and raises a notification.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(StringLength=1024)]
        public string Comentario {
            get => _comentario;
            set {
                if (string.Equals(_comentario, value, StringComparison.Ordinal))return;
                _comentario = value;
                OnPropertyChanged("Comentario");
            }
        }

        /// <summary>
        /// decimal(5,2) limits the stored value to magnitudes up to 999.99 with two decimals, and
        /// IVA and REQ use the same bound. A value such as 1000.5m still passes the setter
        /// untouched.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")]
        public decimal Descuento {
            get => _descuento;
            set {
                if (decimal.Equals(_descuento, value))return;
                _descuento = value;
                OnPropertyChanged("Descuento");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="tinyint(1)")]
        public sbyte DescuentoCambioProhibido {
            get => _descuentoCambioProhibido;
            set {
                if (_descuentoCambioProhibido == value)return;
                _descuentoCambioProhibido = value;
                OnPropertyChanged("DescuentoCambioProhibido");
            }
        }

        /// <summary>
        /// An unsigned 64-bit value in a bigint(18) unsigned column; it stays 0 until set or
        /// loaded.
        /// </summary>
        [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned"),
         JsonProperty()]
        public ulong DocumentoNo {
            get => _documentoNo;
            set {
                if (_documentoNo == value)return;
                _documentoNo = value;
                OnPropertyChanged("DocumentoNo");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")]
        public decimal IVA {
            get => _iva;
            set {
                if (decimal.Equals(_iva, value))return;
                _iva = value;
                OnPropertyChanged("IVA");
            }
        }

        [FreeSql.DataAnnotations.Column(DbType="tinyint(1)"),
         JsonProperty()]
        public sbyte NecesitaSerialNo {
            get => _necesitaSerialNo;
            set {
                if (_necesitaSerialNo == value)return;
                _necesitaSerialNo = value;
                OnPropertyChanged("NecesitaSerialNo");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=80)]
        public string NombreCN {
            get => _nombreCN;
            set {
                if (string.Equals(_nombreCN, value, StringComparison.Ordinal))return;
                _nombreCN = value;
                OnPropertyChanged("NombreCN");
            }
        }

        /// <summary>
        /// Non-nullable like NombreCN, but the attribute gives no StringLength, so this class sets
        /// no length limit for it.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false)]
        public string NombreES {
            get => _nombreES;
            set {
                if (string.Equals(_nombreES, value, StringComparison.Ordinal))return;
                _nombreES = value;
                OnPropertyChanged("NombreES");
            }
        }

        /// <summary>
        /// Has no Column attribute, so FreeSql maps it by property name and uint type alone.
        /// </summary>
        [JsonProperty()]
        public uint OrdenNo {
            get => _ordenNo;
            set {
                if (_ordenNo == value)return;
                _ordenNo = value;
                OnPropertyChanged("OrdenNo");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")]
        public decimal Precio {
            get => _precio;
            set {
                if (decimal.Equals(_precio, value))return;
                _precio = value;
                OnPropertyChanged("Precio");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")]
        public decimal PrecioCoste {
            get => _precioCoste;
            set {
                if (decimal.Equals(_precioCoste, value))return;
                _precioCoste = value;
                OnPropertyChanged("PrecioCoste");
            }
        }

        /// <summary>
        /// Like OrdenNo, it is mapped without a Column attribute; as a ushort it runs from 0 to
        /// 65535.
        /// </summary>
        [JsonProperty()]
        public ushort PropCount {
            get => _propCount;
            set {
                if (_propCount == value)return;
                _propCount = value;
                OnPropertyChanged("PropCount");
            }
        }

        /// <summary>
        /// Its column limits it to 4 characters; PropID2 below follows the same rules.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=4)]
        public string PropID1 {
            get => _propID1;
            set {
                if (string.Equals(_propID1, value, StringComparison.Ordinal))return;
                _propID1 = value;
                OnPropertyChanged("PropID1");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=4)]
        public string PropID2 {
            get => _propID2;
            set {
                if (string.Equals(_propID2, value, StringComparison.Ordinal))return;
                _propID2 = value;
                OnPropertyChanged("PropID2");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=160)]
        public string Propiedad {
            get => _propiedad;
            set {
                if (string.Equals(_propiedad, value, StringComparison.Ordinal))return;
                _propiedad = value;
                OnPropertyChanged("Propiedad");
            }
        }

        [JsonProperty(),
         FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")]
        public decimal REQ {
            get => _req;
            set {
                if (decimal.Equals(_req, value))return;
                _req = value;
                OnPropertyChanged("REQ");
            }
        }

        /// <summary>
        /// The column is sized to 4096 characters, the largest string column in this table. The
        /// field starts as an empty string, not null.
        /// </summary>
        [JsonProperty(),
         FreeSql.DataAnnotations.Column(IsNullable=false,StringLength=4096)]
        public string SerialNo {
            get => _serialNo;
            set {
                if (string.Equals(_serialNo, value, StringComparison.Ordinal))return;
                _serialNo = value;
                OnPropertyChanged("SerialNo");
            }
        }

        [FreeSql.DataAnnotations.Column(DbType="tinyint(1)"),
         JsonProperty()]
        public sbyte Temporal {
            get => _temporal;
            set {
                if (_temporal == value)return;
                _temporal = value;
                OnPropertyChanged("Temporal");
            }
        }
        #endregion

        #region Miembros de datos


        /// <summary>
        /// Backing fields are hidden from the debugger, so only the properties show when an
        /// instance is inspected. Their initializers set a new instance's state. Literals such as
        /// 0.0000m carry the column's scale, though decimal.Equals treats 0.0000m and 0m as equal.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _articuloID = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _cantidad = 0.0000m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _codigoBarra = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _codigoBarraBalanza = 0;

        /// <summary>
        /// The only string field in this class that starts as null rather than "".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _comentario = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _descuento = 0.00m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _descuentoCambioProhibido = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ulong _documentoNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _iva = 0.00m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _necesitaSerialNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nombreCN = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _nombreES = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private uint _ordenNo = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _precio = 0.0000m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _precioCoste = 0.0000m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ushort _propCount = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _propID1 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _propID2 = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _propiedad = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _req = 0.00m;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _serialNo = "";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private sbyte _temporal = 0;
        #endregion
    }
}
