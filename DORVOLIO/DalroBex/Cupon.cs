/*
 * Maps one row of the cupon table for FreeSql and exposes it to Newtonsoft.Json, keeping each
 * column in a private backing field behind a public property. Every setter compares the new value
 * with the stored one and returns early when they match. Otherwise it stores the value and calls
 * the base class's OnPropertyChanged with the matching constant from the nested ci class, so the
 * call happens only on a real change. DisableSyncStructure tells FreeSql not to create or alter
 * the table from these attributes, so the column attributes have to describe the table as it
 * already exists. With opt-in serialization only members marked [JsonProperty] are written, which
 * here means every public property and none of the fields.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    /// 门店优惠券
    /// 对应表名:cupon
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "cupon", DisableSyncStructure = true)]
    public class Cupon : DataTableBase    {
        /// <summary>
        /// Holds one string constant per mapped property, each equal to that property's name.
        /// Setters pass these to OnPropertyChanged instead of literals, so renaming a property
        /// without updating its constant leaves the call carrying the old name.
        /// </summary>
        public class ci
        {
            public const string Bloqueado = "Bloqueado";
            public const string CreadorID = "CreadorID";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string EmpresaID = "EmpresaID";
            public const string Fecha = "Fecha";
            public const string FechaCaducada = "FechaCaducada";
            public const string FechaInicio = "FechaInicio";
            public const string Importe = "Importe";
            public const string Localizador = "Localizador";
            public const string MiniImporte = "MiniImporte";
            public const string Observacion = "Observacion";
            public const string OrdenadorNombre = "OrdenadorNombre";
            public const string SubTiendaID = "SubTiendaID";
            public const string TiempoCreado = "TiempoCreado";
            public const string TiempoUsado = "TiempoUsado";
            public const string TiendasCadenaIDCreado = "TiendasCadenaIDCreado";
            public const string TiendasCadenaIDUsado = "TiendasCadenaIDUsado";
            public const string Usado = "Usado";
            public const string UsadorID = "UsadorID";
            public const string VerificadorID = "VerificadorID";
        }
        #region Model
        /// <summary>
        /// Primary key, held as ulong to match the unsigned bigint column. A new instance starts at
        /// 0 until a key is assigned.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo {
            get => documentoNo;
            set { 
                 // Returning before the assignment means writing the same key again raises no
                 // change call. Every setter below follows the same compare, assign, notify order.
                 if(documentoNo == value)return;
                 documentoNo = value;
                 OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary>
        /// Mapped to tinyint(1) but typed as sbyte, so the setter accepts any value from -128 to
        /// 127; nothing here limits it to 0 or 1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado {
            get => bloqueado;
            set { 
                 if(bloqueado == value)return;
                 bloqueado = value;
                 OnPropertyChanged(ci.Bloqueado);
            }
        }

        /// <summary>
        /// Has no Column attribute, so FreeSql takes the column name from the property and the
        /// column type from ushort, giving a range of 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort CreadorID {
            get => creadorID;
            set { 
                 if(creadorID == value)return;
                 creadorID = value;
                 OnPropertyChanged(ci.CreadorID);
            }
        }

        /// <summary>
        /// StringLength 64 with IsNullable false maps to a non-null column of up to 64 characters.
        /// The backing field starts as an empty string, so a new instance already holds a non-null
        /// value here; the setter itself checks neither length nor null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID {
            get => deviceUUID;
            set { 
                // Ordinal comparison is case-sensitive and treats null and an empty string as
                // different. Changing "a" to "A", or "" to null, therefore raises a change call,
                // while null to null does not.
                if(string.Equals(deviceUUID, value, StringComparison.Ordinal))return;
                 deviceUUID = value;
                 OnPropertyChanged(ci.DeviceUUID);
            }
        }

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo {
            get => documentoAdjuntoSimbolo;
            set { 
                if(string.Equals(documentoAdjuntoSimbolo, value, StringComparison.Ordinal))return;
                 documentoAdjuntoSimbolo = value;
                 OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }

        /// <summary>
        /// Unlike the other document numbers this one is a signed long against a signed bigint
        /// column, so negative values can be stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo {
            get => documentoIntercambioNo;
            set { 
                 if(documentoIntercambioNo == value)return;
                 documentoIntercambioNo = value;
                 OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }

        /// <summary>
        /// Unsigned like DocumentoNo but a separate column; the setter neither reads nor changes
        /// the key.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor {
            get => documentoNoEnServidor;
            set { 
                 if(documentoNoEnServidor == value)return;
                 documentoNoEnServidor = value;
                 OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }

        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal {
            get => documentoNoOriginal;
            set { 
                 if(documentoNoOriginal == value)return;
                 documentoNoOriginal = value;
                 OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }

        /// <summary>
        /// Held as ulong, so the setter accepts the full unsigned 64-bit range whatever width the
        /// DbType text gives.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID {
            get => empresaID;
            set { 
                 if(empresaID == value)return;
                 empresaID = value;
                 OnPropertyChanged(ci.EmpresaID);
            }
        }

        /// <summary>
        /// A date column held as DateTime?, where null stands for no value stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha {
            get => fecha;
            set { 
                 // Nullable comparison: null equals null, and null never equals a value. Two
                 // values compare by ticks only, so assigning the same instant with a different
                 // DateTimeKind raises no change call. A time-of-day part is kept in the property
                 // even though the column type is date.
                 if(fecha == value)return;
                 fecha = value;
                 OnPropertyChanged(ci.Fecha);
            }
        }

        /// <summary>
        /// Set on its own; nothing here checks it against FechaInicio or Fecha.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? FechaCaducada {
            get => fechaCaducada;
            set { 
                 if(fechaCaducada == value)return;
                 fechaCaducada = value;
                 OnPropertyChanged(ci.FechaCaducada);
            }
        }

        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? FechaInicio {
            get => fechaInicio;
            set { 
                 if(fechaInicio == value)return;
                 fechaInicio = value;
                 OnPropertyChanged(ci.FechaInicio);
            }
        }

        /// <summary>
        /// decimal(14,4) allows 10 digits before the point and 4 after, for example
        /// 1234567890.1234. The C# decimal can hold more, and the setter neither rounds nor checks
        /// the range.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Importe {
            get => importe;
            set { 
                 // Decimal equality ignores scale, so changing 5.0M to 5.0000M counts as no change
                 // and raises nothing.
                 if(importe == value)return;
                 importe = value;
                 OnPropertyChanged(ci.Importe);
            }
        }

        /// <summary>
        /// Non-null column of up to 16 characters, the same mapping as OrdenadorNombre and
        /// SubTiendaID.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string Localizador {
            get => localizador;
            set { 
                if(string.Equals(localizador, value, StringComparison.Ordinal))return;
                 localizador = value;
                 OnPropertyChanged(ci.Localizador);
            }
        }

        /// <summary>
        /// Same precision as Importe; no relation between the two values is enforced here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal MiniImporte {
            get => miniImporte;
            set { 
                 if(miniImporte == value)return;
                 miniImporte = value;
                 OnPropertyChanged(ci.MiniImporte);
            }
        }

        /// <summary>
        /// This is the only string column in the class left nullable, and its backing field starts
        /// as null rather than an empty string.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion {
            get => observacion;
            set { 
                if(string.Equals(observacion, value, StringComparison.Ordinal))return;
                 observacion = value;
                 OnPropertyChanged(ci.Observacion);
            }
        }

        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre {
            get => ordenadorNombre;
            set { 
                if(string.Equals(ordenadorNombre, value, StringComparison.Ordinal))return;
                 ordenadorNombre = value;
                 OnPropertyChanged(ci.OrdenadorNombre);
            }
        }

        /// <summary>
        /// 门店代码。
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID {
            get => subTiendaID;
            set { 
                if(string.Equals(subTiendaID, value, StringComparison.Ordinal))return;
                 subTiendaID = value;
                 OnPropertyChanged(ci.SubTiendaID);
            }
        }

        /// <summary>
        /// Uses a datetime column, so unlike the three date-typed properties the column type itself
        /// includes the time of day.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoCreado {
            get => tiempoCreado;
            set { 
                 if(tiempoCreado == value)return;
                 tiempoCreado = value;
                 OnPropertyChanged(ci.TiempoCreado);
            }
        }

        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUsado {
            get => tiempoUsado;
            set { 
                 if(tiempoUsado == value)return;
                 tiempoUsado = value;
                 OnPropertyChanged(ci.TiempoUsado);
            }
        }

        /// <summary>
        /// Like CreadorID it has no Column attribute. It and TiendasCadenaIDUsado are set
        /// independently of each other.
        /// </summary>
        [JsonProperty]
        public ushort TiendasCadenaIDCreado {
            get => tiendasCadenaIDCreado;
            set { 
                 if(tiendasCadenaIDCreado == value)return;
                 tiendasCadenaIDCreado = value;
                 OnPropertyChanged(ci.TiendasCadenaIDCreado);
            }
        }

        [JsonProperty]
        public ushort TiendasCadenaIDUsado {
            get => tiendasCadenaIDUsado;
            set { 
                 if(tiendasCadenaIDUsado == value)return;
                 tiendasCadenaIDUsado = value;
                 OnPropertyChanged(ci.TiendasCadenaIDUsado);
            }
        }

        /// <summary>
        /// Same sbyte and tinyint(1) mapping as Bloqueado. Setting it does not touch TiempoUsado,
        /// UsadorID or TiendasCadenaIDUsado, which are assigned separately.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Usado {
            get => usado;
            set { 
                 if(usado == value)return;
                 usado = value;
                 OnPropertyChanged(ci.Usado);
            }
        }

        [JsonProperty]
        public ushort UsadorID {
            get => usadorID;
            set { 
                 if(usadorID == value)return;
                 usadorID = value;
                 OnPropertyChanged(ci.UsadorID);
            }
        }

        [JsonProperty]
        public ushort VerificadorID {
            get => verificadorID;
            set { 
                 if(verificadorID == value)return;
                 verificadorID = value;
                 OnPropertyChanged(ci.VerificadorID);
            }
        }
        #endregion
        #region 私有成员
        /// <summary>
        /// Backing fields are hidden from debugger windows, so inspecting an instance shows only
        /// the properties. Their initializers are the values a new instance starts with, and
        /// setting them this way raises no change call.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ulong documentoNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        sbyte bloqueado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort creadorID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string deviceUUID = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string documentoAdjuntoSimbolo = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        long documentoIntercambioNo = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ulong documentoNoEnServidor = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ulong documentoNoOriginal = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ulong empresaID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTime? fecha = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTime? fechaCaducada = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTime? fechaInicio = null;
        /// <summary>
        /// Written with four decimal places to match the column's scale; 0.0000M still compares
        /// equal to 0M.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal importe = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string localizador = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        decimal miniImporte = 0.0000M;
        /// <summary>
        /// Starts as null rather than "", so the first assignment of an empty string counts as a
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string observacion = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string ordenadorNombre = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        string subTiendaID = "";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTime? tiempoCreado = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        DateTime? tiempoUsado = null;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort tiendasCadenaIDCreado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort tiendasCadenaIDUsado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        sbyte usado = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort usadorID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        ushort verificadorID = 0;
        #endregion       
   }
}
