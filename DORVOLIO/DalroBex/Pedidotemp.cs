/*
 * Maps one row of the pedidotemp table to a FreeSql entity that Newtonsoft.Json can also
 * serialize. Because the class opts in to JSON members, only properties marked JsonProperty are
 * written or read, and every property declared here carries that mark. DisableSyncStructure keeps
 * FreeSql from creating or altering the table from this class, so the Column attributes describe
 * an existing schema rather than generate one. The property initializers give a newly constructed
 * row its values until a caller assigns others.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace DalroBex
{
    /// <summary>
    /// pedidotemp
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "pedidotemp", DisableSyncStructure = true)]
    public class Pedidotemp : DataTableBase
    {
        #region 属性

        /// <summary>
        /// The only primary key declared here, typed UInt64 to match the unsigned bigint column, so
        /// every value from 0 up to the UInt64 maximum round-trips.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned", IsPrimary = true)]
        public UInt64 DocumentoNo { get; set; } = default;
                
        /// <summary>
        /// There is no Column attribute, so FreeSql derives the column type from UInt16 through its
        /// own type mapping.
        /// </summary>
        [JsonProperty]
        public UInt16 AgenteID { get; set; } = default;
                
        /// <summary>
        /// Starts at 1 rather than 0, so a new row carries 1 here unless the caller sets another
        /// value.
        /// </summary>
        [JsonProperty]
        public UInt16 AlmacenID { get; set; } = 1;
                
        /// <summary>
        /// Flags like this are tinyint(1) columns typed SByte rather than bool, so callers compare
        /// numbers, and any value from -128 to 127 survives a round trip.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte Anulado { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte Bloqueado { get; set; } = default;
                
        /// <summary>
        /// With decimal(12,4), four places are decimals and eight are integer digits, so the
        /// largest storable value is 99,999,999.9999, and the initializer 0.0000M uses that scale.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public Decimal CajaTotal { get; set; } = 0.0000M;
                
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public Decimal CantidadTotal { get; set; } = 0.0000M;
                
        /// <summary>
        /// An unsigned tinyint fits Byte exactly, 0 to 255; the (2) only sets display width.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public Byte ClienteIVAClase { get; set; } = default;
                
        /// <summary>
        /// Unlike most identifier columns here, this one is signed, so negative values can be
        /// stored.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(12)")]
        public Int64 ClienteLoginID { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public Byte ClienteReglaIVA { get; set; } = default;
                
        /// <summary>
        /// The decimal(5,2) type tops out at 999.99, so a value such as 1000.00 does not fit this
        /// column or Descuento2 and DescuentoExtra.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public Decimal Descuento { get; set; } = 0.00M;
                
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public Decimal Descuento2 { get; set; } = 0.00M;
                
        /// <summary>
        /// Uses decimal(10,4), wider than the (5,2) columns, with a largest value of 999,999.9999.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(10,4)")]
        public Decimal DescuentoDirecto { get; set; } = 0.0000M;
                
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public Decimal DescuentoExtra { get; set; } = 0.00M;
                
        [JsonProperty]
        [Column( DbType = "decimal(10,4)")]
        public Decimal DescuentoTotal { get; set; } = 0.0000M;
                
        /// <summary>
        /// Non-nullable strings start as empty strings, so inserting a new row sends an empty value
        /// instead of null; StringLength caps this column at 64 characters.
        /// </summary>
        [JsonProperty]
        [Column( StringLength = 64, IsNullable = false)]
        public String DeviceUUID { get; set; } = @"";
                
        [JsonProperty]
        [Column( StringLength = 60, IsNullable = false)]
        public String DocumentoAdjuntoSimbolo { get; set; } = @"";
                
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoDestinoNo { get; set; } = default;
                
        [JsonProperty]
        [Column( StringLength = 40, IsNullable = false)]
        public String DocumentoDestinoTipo { get; set; } = @"";
                
        /// <summary>
        /// No StringLength is given, so the column width comes from FreeSql's default string
        /// mapping.
        /// </summary>
        [JsonProperty]
        [Column( IsNullable = false)]
        public String DocumentoHash { get; set; } = @"";
                
        /// <summary>
        /// A signed bigint, unlike the unsigned document numbers around it, so its values can be
        /// negative.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(18)")]
        public Int64 DocumentoIntercambioNo { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoNoEnServidor { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoNoOriginal { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public UInt64 DocumentoOrigenNo { get; set; } = default;
                
        [JsonProperty]
        [Column( StringLength = 40, IsNullable = false)]
        public String DocumentoOrigenTipo { get; set; } = @"";
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte EmailMandado { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "bigint(12) unsigned")]
        public UInt64 EmpresaID { get; set; } = default;
                
        /// <summary>
        /// decimal(14,4) is the widest decimal type in the class, reaching 9,999,999,999.9999;
        /// Total uses the same type.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(14,4)")]
        public Decimal EnvioGasto { get; set; } = 0.0000M;
                
        /// <summary>
        /// The nullable type lets a read-back NULL load as null instead of failing.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha { get; set; } = default;
                
        /// <summary>
        /// Like Fecha, this is a date column, so only the day is stored and any time part is
        /// dropped.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? FechaAlbaran { get; set; } = default;
                
        /// <summary>
        /// Non-nullable, and InsertValueSql makes FreeSql use current_timestamp() on insert instead
        /// of this property's default, so the stored value is the database time at insert.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada { get; set; } = default;
                
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? FechaOriginal { get; set; } = default;
                
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? FechaStock { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public Decimal Ganancias { get; set; } = 0.0000M;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte HayAdjunto { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte Imprimido { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public Byte IVASerie { get; set; } = default;
                
        [JsonProperty]
        public UInt32 LineaTotal { get; set; } = default;
                
        [JsonProperty]
        public UInt64 LogID { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte Modificando { get; set; } = default;
                
        /// <summary>
        /// The only string column left nullable, and it defaults to null, so a new row inserts NULL
        /// here rather than an empty string; it holds up to 2048 characters.
        /// </summary>
        [JsonProperty]
        [Column( StringLength = 2048)]
        public String Observacion { get; set; } = null;
                
        [JsonProperty]
        public UInt16 OperadorID { get; set; } = default;
                
        [JsonProperty]
        [Column( StringLength = 16, IsNullable = false)]
        public String OrdenadorNombre { get; set; } = @"";
                
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public Decimal PaqueteTotal { get; set; } = 0.0000M;
                
        /// <summary>
        /// Like AlmacenID, this starts at 1 rather than 0.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public Byte PrecioUsado { get; set; } = 1;
                
        /// <summary>
        /// ProgressID and ProgressStatus have no Column attribute, so their column types come from
        /// FreeSql's mapping of Byte.
        /// </summary>
        [JsonProperty]
        public Byte ProgressID { get; set; } = default;
                
        [JsonProperty]
        public Byte ProgressStatus { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public Byte ReglaIVA { get; set; } = default;
                
        [JsonProperty]
        [Column( StringLength = 16, IsNullable = false)]
        public String SubTiendaID { get; set; } = @"";
                
        [JsonProperty]
        public UInt16 SucursalID { get; set; } = default;
                
        /// <summary>
        /// Nullable datetime columns keep an unset value as null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar { get; set; } = default;
                
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "decimal(14,4)")]
        public Decimal Total { get; set; } = 0.0000M;
                
        [JsonProperty]
        public UInt16 TransporteModoID { get; set; } = default;
                
        [JsonProperty]
        public UInt16 TransportistaID { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte UsarClienteReglaIVA { get; set; } = default;
                
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public SByte UsarFechaStock { get; set; } = default;
                
        [JsonProperty]
        public UInt16 VerificadorID { get; set; } = default;
                
        /// <summary>
        /// The last mapped column, stored with the same decimal(12,4) limits as CajaTotal.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public Decimal VolumenPesoTotal { get; set; } = 0.0000M;

        #endregion
    }
}
