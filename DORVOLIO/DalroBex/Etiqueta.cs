/*
 * Maps one row of the "etiqueta" table to an observable object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. Each public property reads a private backing field declared at
 * the end of the class. Its setter returns early when the incoming value equals the stored one;
 * otherwise it stores the value first and then calls the inherited OnPropertyChanged with the
 * property name, so listeners run only on a real change and always see the new value. The initial
 * values of the backing fields are what a freshly constructed instance holds before any load or
 * assignment.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// DisableSyncStructure tells FreeSql not to create or alter this table from the class, so the
    /// DbType and length attributes below have to match the existing schema rather than define it.
    /// Under opt-in serialization, only members marked [JsonProperty] are read or written. A new
    /// property without that attribute would still map to a column but would be silently left out
    /// of JSON.
    /// </summary>
    [Table(Name = "etiqueta", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class Etiqueta : DORVOLIO.Models.Dto.DataTableBase
    {
#region

        /// <summary>
        /// Primary key. The unsigned bigint column maps to ulong, so negative keys cannot be
        /// represented, and a new instance starts at 0.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo
        {
            get => _DocumentoNo; set
            {
                // Checking equality before assigning keeps repeated or no-op sets from raising
                // change notifications. Assigning before notifying means a handler that reads
                // DocumentoNo gets the updated value.
                if (_DocumentoNo == value) return; _DocumentoNo = value;
                OnPropertyChanged(nameof(DocumentoNo));
            }
        }
        /// <summary>
        /// With no column attribute, FreeSql infers the column from the property name and the
        /// ushort type. A new instance starts with warehouse 1, not 0, because of the field
        /// initializer.
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID
        {
            get => _AlmacenID; set
            {
                if (_AlmacenID == value) return; _AlmacenID = value;
                OnPropertyChanged(nameof(AlmacenID));
            }
        }
        /// <summary>
        /// Stored as a numeric tinyint(1) rather than a bool, so the setter accepts any sbyte
        /// value, not just 0 and 1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => _Bloqueado; set
            {
                if (_Bloqueado == value) return; _Bloqueado = value;
                OnPropertyChanged(nameof(Bloqueado));
            }
        }
        /// <summary>
        /// decimal(12,4) keeps four fractional digits and at most eight integer digits, so the
        /// largest storable magnitude is 99999999.9999.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(12,4)")]
        public decimal CajaTotal
        {
            get => _CajaTotal; set
            {
                if (_CajaTotal == value) return; _CajaTotal = value;
                OnPropertyChanged(nameof(CajaTotal));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(12,4)")]
        public decimal CantidadTotal
        {
            get => _CantidadTotal; set
            {
                if (_CantidadTotal == value) return; _CantidadTotal = value;
                OnPropertyChanged(nameof(CantidadTotal));
            }
        }
        /// <summary>
        /// The column is non-nullable and the backing field starts as "", so a new instance already
        /// satisfies it. The setter itself does not reject null.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(StringLength =60,IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        {
            get => _DocumentoAdjuntoSimbolo; set
            {
                // String == compares contents, so assigning an equal string held in a different
                // instance raises no notification.
                if (_DocumentoAdjuntoSimbolo == value) return; _DocumentoAdjuntoSimbolo = value;
                OnPropertyChanged(nameof(DocumentoAdjuntoSimbolo));
            }
        }
        /// <summary>
        /// 文件交换编号
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType ="bigint(18)")]
        public long DocumentoIntercambioNo
        {
            get => _DocumentoIntercambioNo; set
            {
                if (_DocumentoIntercambioNo == value) return; _DocumentoIntercambioNo = value;
                OnPropertyChanged(nameof(DocumentoIntercambioNo));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor
        {
            get => _DocumentoNoEnServidor; set
            {
                if (_DocumentoNoEnServidor == value) return; _DocumentoNoEnServidor = value;
                OnPropertyChanged(nameof(DocumentoNoEnServidor));
            }
        }
        /// <summary>
        /// 原单编号
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal
        {
            get => _DocumentoNoOriginal; set
            {
                if (_DocumentoNoOriginal == value) return; _DocumentoNoOriginal = value;
                OnPropertyChanged(nameof(DocumentoNoOriginal));
            }
        }
        /// <summary>
        /// Nullable: the lifted == treats null and null as equal, so clearing an already empty date
        /// raises nothing, while null to a date, or a date to null, raises a change.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "date")]
        public DateTime? Fecha
        {
            get => _Fecha; set
            {
                if (_Fecha == value) return; _Fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }
        /// <summary>
        /// On insert, FreeSql uses current_timestamp() for this column instead of the property
        /// value, so the database supplies the entry time. The in-memory value stays
        /// DateTime.MinValue until the row is read back.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada
        {
            get => _FechaEntrada; set
            {
                if (_FechaEntrada == value) return; _FechaEntrada = value;
                OnPropertyChanged(nameof(FechaEntrada));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "datetime")]
        public DateTime? FechaOriginal
        {
            get => _FechaOriginal; set
            {
                if (_FechaOriginal == value) return; _FechaOriginal = value;
                OnPropertyChanged(nameof(FechaOriginal));
            }
        }

        /// <summary>
        /// No column attribute, so the column comes from the uint type and the name; the value
        /// cannot be negative.
        /// </summary>
        [JsonProperty]
        public uint LineaTotal
        {
            get => _LineaTotal; set
            {
                if (_LineaTotal == value) return; _LineaTotal = value;
                OnPropertyChanged(nameof(LineaTotal));
            }
        }
        /// <summary>
        /// The same numeric tinyint(1) flag convention as Bloqueado.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "tinyint(1)")]
        public sbyte Modificando
        {
            get => _Modificando; set
            {
                if (_Modificando == value) return; _Modificando = value;
                OnPropertyChanged(nameof(Modificando));
            }
        }
        [JsonProperty]
        [ColumnAttribute(StringLength =2048)]
        public string Observacion
        {
            get => _Observacion; set
            {
                if (_Observacion == value) return; _Observacion = value;
                OnPropertyChanged(nameof(Observacion));
            }
        }
        [JsonProperty]
        public ushort OperadorID
        {
            get => _OperadorID; set
            {
                if (_OperadorID == value) return; _OperadorID = value;
                OnPropertyChanged(nameof(OperadorID));
            }
        }
        /// <summary>
        /// The setter neither trims nor truncates, so a name longer than 16 characters reaches the
        /// database unchanged.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        {
            get => _OrdenadorNombre; set
            {
                if (_OrdenadorNombre == value) return; _OrdenadorNombre = value;
                OnPropertyChanged(nameof(OrdenadorNombre));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal
        {
            get => _PaqueteTotal; set
            {
                if (_PaqueteTotal == value) return; _PaqueteTotal = value;
                OnPropertyChanged(nameof(PaqueteTotal));
            }
        }
        /// <summary>
        /// The unsigned tinyint maps to byte, giving a range of 0 to 255. A new instance starts at
        /// 1 rather than 0 because of the field initializer.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            get => _PrecioUsado; set
            {
                if (_PrecioUsado == value) return; _PrecioUsado = value;
                OnPropertyChanged(nameof(PrecioUsado));
            }
        }
        [JsonProperty]
        [ColumnAttribute(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        {
            get => _SubTiendaID; set
            {
                if (_SubTiendaID == value) return; _SubTiendaID = value;
                OnPropertyChanged(nameof(SubTiendaID));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar
        {
            get => _TiempoUltimoActualizar; set
            {
                if (_TiempoUltimoActualizar == value) return; _TiempoUltimoActualizar = value;
                OnPropertyChanged(nameof(TiempoUltimoActualizar));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar
        {
            get => _TiempoUltimoEditar; set
            {
                if (_TiempoUltimoEditar == value) return; _TiempoUltimoEditar = value;
                OnPropertyChanged(nameof(TiempoUltimoEditar));
            }
        }
        /// <summary>
        /// Wider than the other totals: decimal(14,4) allows ten integer digits, up to
        /// 9999999999.9999.
        /// </summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(14,4)")]
        public decimal Total
        {
            get => _Total; set
            {
                if (_Total == value) return; _Total = value;
                OnPropertyChanged(nameof(Total));
            }
        }
        [JsonProperty]
        public ushort VerificadorID
        {
            get => _VerificadorID; set
            {
                if (_VerificadorID == value) return; _VerificadorID = value;
                OnPropertyChanged(nameof(VerificadorID));
            }
        }
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal
        {
            get => _VolumenPesoTotal; set
            {
                if (_VolumenPesoTotal == value) return; _VolumenPesoTotal = value;
                OnPropertyChanged(nameof(VolumenPesoTotal));
            }
        }

        #endregion 字段




        /// <summary>
        /// Field initializers run without going through the setters, so constructing an instance
        /// raises no change notifications. Non-zero starting values appear only for _AlmacenID and
        /// _PrecioUsado (both 1).
        /// </summary>
        ulong _DocumentoNo = 0;
        ushort _AlmacenID = 1;
        sbyte _Bloqueado = 0;
        decimal _CajaTotal = 0.0000M;
        decimal _CantidadTotal = 0.0000M;
        string _DocumentoAdjuntoSimbolo = "";
        long _DocumentoIntercambioNo = 0;
        ulong _DocumentoNoEnServidor = 0;
        ulong _DocumentoNoOriginal = 0;
        /// <summary>
        /// Nullable date fields start as null, so an unloaded instance carries no date.
        /// </summary>
        DateTime? _Fecha;
        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue until a value is assigned or loaded.
        /// </summary>
        DateTime _FechaEntrada;
        DateTime? _FechaOriginal;
        uint _LineaTotal = 0;
        sbyte _Modificando = 0;
        string _Observacion = "";
        ushort _OperadorID = 0;
        string _OrdenadorNombre = "";
        decimal _PaqueteTotal = 0.0000M;
        byte _PrecioUsado = 1;
        string _SubTiendaID = "";
        DateTime? _TiempoUltimoActualizar;
        DateTime? _TiempoUltimoEditar;
        decimal _Total = 0.0000M;
        ushort _VerificadorID = 0;
        decimal _VolumenPesoTotal = 0.0000M;



    }
}
