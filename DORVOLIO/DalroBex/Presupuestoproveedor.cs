/*
 * Holds one row of the presupuestoproveedor table as a FreeSql entity whose properties are also
 * opted in to Newtonsoft JSON, so the same object is used for database mapping and for JSON
 * payloads. Each property wraps a private field with its own default. Its setter returns early on
 * an equal value; otherwise it stores the new value and then calls the inherited OnPropertyChanged
 * with the matching constant from the nested ci class. DisableSyncStructure keeps FreeSql from
 * creating or altering the table from this class, so the column types declared here must already
 * match the existing table.
 */
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core.Models;
using System;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using DalroBex;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// Only members marked with JsonProperty are written to or read from JSON, so a new property
    /// needs that attribute too or it will be left out of the payload.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "presupuestoproveedor", DisableSyncStructure = true)]
    public class Presupuestoproveedor : DataTableBase
    {
        /// <summary>
        /// Each constant's text equals the name of one property, and setters pass the constant to
        /// OnPropertyChanged instead of a string literal. The list is alphabetical. The properties
        /// below follow the same order, except that DocumentoNo, the primary key, comes first.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// If a constant's text drifted from its property's name, OnPropertyChanged would be
            /// handed a name that matches no property, so rename both together.
            /// </summary>
            public const string AgenteID = "AgenteID";
            public const string AlmacenID = "AlmacenID";
            public const string Anulado = "Anulado";
            public const string Bloqueado = "Bloqueado";
            public const string CajaTotal = "CajaTotal";
            public const string CantidadTotal = "CantidadTotal";
            public const string Descuento = "Descuento";
            public const string Descuento2 = "Descuento2";
            public const string DescuentoDirecto = "DescuentoDirecto";
            public const string DescuentoExtra = "DescuentoExtra";
            public const string DescuentoTotal = "DescuentoTotal";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoDestinoNo = "DocumentoDestinoNo";
            public const string DocumentoDestinoTipo = "DocumentoDestinoTipo";
            public const string DocumentoHash = "DocumentoHash";
            public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            public const string Fecha = "Fecha";
            public const string FechaAlbaranProveedor = "FechaAlbaranProveedor";
            public const string FechaEntrada = "FechaEntrada";
            public const string FechaOriginal = "FechaOriginal";
            public const string FechaStock = "FechaStock";
            public const string Ganancias = "Ganancias";
            public const string HayAdjunto = "HayAdjunto";
            public const string Imprimido = "Imprimido";
            public const string IVASerie = "IVASerie";
            public const string LineaTotal = "LineaTotal";
            public const string LogID = "LogID";
            public const string Modificando = "Modificando";
            public const string Observacion = "Observacion";
            public const string OperadorID = "OperadorID";
            public const string OrdenadorNombre = "OrdenadorNombre";
            public const string PaqueteTotal = "PaqueteTotal";
            public const string PrecioUsado = "PrecioUsado";
            public const string ProgressID = "ProgressID";
            public const string ProgressStatus = "ProgressStatus";
            public const string ReglaIVA = "ReglaIVA";
            public const string SubTiendaID = "SubTiendaID";
            public const string SucursalID = "SucursalID";
            public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
            public const string TiempoUltimoEditar = "TiempoUltimoEditar";
            public const string Total = "Total";
            public const string TransporteModoID = "TransporteModoID";
            public const string TransportistaID = "TransportistaID";
            public const string UsarFechaStock = "UsarFechaStock";
            public const string VerificadorID = "VerificadorID";
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// Starts at 0 until a key is assigned or loaded. The (18) in bigint(18) is only a MySQL
        /// display width, so the unsigned column holds the whole ulong range from 0 to
        /// 18446744073709551615.
        /// </summary>
        private ulong documentoNo = 0;
        /// <summary>
        /// Marked IsPrimary, so FreeSql uses this value to find the row on update and delete, and
        /// each row needs a distinct number.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo
        {
            get => documentoNo;
            set
            {
                // Assigning the value it already holds returns early, so no change notification is
                // raised and listeners never see a no-op edit. Every setter below follows the same
                // rule.
                if (this.documentoNo.Equals(value)) return;
                this.documentoNo = value;
                // This call runs only after the field has been written, so a handler that reads
                // DocumentoNo during the notification sees the new key rather than the old one.
                OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary>
        /// No Column attribute is set, so FreeSql maps this property by its name and CLR type.
        /// </summary>
        private ushort agenteID = 0;
        /// <summary>
        /// As a ushort, the value ranges from 0 to 65535, and it stays 0 until a caller sets it.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID
        {
            get => agenteID;
            set
            {
                if (this.agenteID.Equals(value)) return;
                this.agenteID = value;
                OnPropertyChanged(ci.AgenteID);
            }
        }

        /// <summary>
        /// Unlike the other IDs, this one starts at 1, so a new record refers to entry 1 rather
        /// than to 0.
        /// </summary>
        private ushort almacenID = 1;
        /// <summary>
        /// Because the field starts at 1, assigning 1 to a fresh record returns early and raises
        /// nothing, while assigning 0 is a real change and raises one.
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID
        {
            get => almacenID;
            set
            {
                if (this.almacenID.Equals(value)) return;
                this.almacenID = value;
                OnPropertyChanged(ci.AlmacenID);
            }
        }

        /// <summary>
        /// The tinyint(1) flags are held as sbyte, not bool. 0 means off, and any other value
        /// reaches the database as given.
        /// </summary>
        private sbyte anulado = 0;
        /// <summary>
        /// In MySQL, tinyint(1) is a signed tinyint whose (1) is only a display width. It holds
        /// -128 to 127, the same range as sbyte, so no value of this property overflows the column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Anulado
        {
            get => anulado;
            set
            {
                if (this.anulado.Equals(value)) return;
                this.anulado = value;
                OnPropertyChanged(ci.Anulado);
            }
        }

        /// <summary>
        /// Setting this flag to 1 twice in a row raises one notification, not two, because the
        /// second call finds the value already stored.
        /// </summary>
        private sbyte bloqueado = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => bloqueado;
            set
            {
                if (this.bloqueado.Equals(value)) return;
                this.bloqueado = value;
                OnPropertyChanged(ci.Bloqueado);
            }
        }

        /// <summary>
        /// The decimal(12,4) column keeps four fractional digits and at most eight integer digits,
        /// so the largest value it holds is 99999999.9999.
        /// </summary>
        private decimal cajaTotal = 0.0000m;
        /// <summary>
        /// A C# decimal can hold more fractional digits than the column keeps. For example,
        /// 1.23456m keeps five decimals in memory but only four in the database, so the difference
        /// appears only after the row is saved and read back.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal
        {
            get => cajaTotal;
            set
            {
                // Decimal equality ignores scale, so setting 5.0m over 5.0000m counts as no change
                // and raises nothing.
                if (this.cajaTotal.Equals(value)) return;
                this.cajaTotal = value;
                OnPropertyChanged(ci.CajaTotal);
            }
        }

        private decimal cantidadTotal = 0.0000m;
        /// <summary>
        /// This has the same decimal(12,4) bounds as CajaTotal. The setter accepts any decimal, so
        /// a value above 99999999.9999 is not caught here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal
        {
            get => cantidadTotal;
            set
            {
                if (this.cantidadTotal.Equals(value)) return;
                this.cantidadTotal = value;
                OnPropertyChanged(ci.CantidadTotal);
            }
        }

        /// <summary>
        /// The decimal(5,2) column keeps two fractional digits, so the value ranges from -999.99 to
        /// 999.99; 12.345 is stored with only two decimals.
        /// </summary>
        private decimal descuento = 0.00m;
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => descuento;
            set
            {
                if (this.descuento.Equals(value)) return;
                this.descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }

        /// <summary>
        /// This uses the same decimal(5,2) bounds as Descuento, so 1000.00 does not fit the column,
        /// even though the setter accepts it.
        /// </summary>
        private decimal descuento2 = 0.00m;
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento2
        {
            get => descuento2;
            set
            {
                if (this.descuento2.Equals(value)) return;
                this.descuento2 = value;
                OnPropertyChanged(ci.Descuento2);
            }
        }

        /// <summary>
        /// The decimal(10,4) column leaves six integer digits, so the largest value it holds is
        /// 999999.9999.
        /// </summary>
        private decimal descuentoDirecto = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto
        {
            get => descuentoDirecto;
            set
            {
                if (this.descuentoDirecto.Equals(value)) return;
                this.descuentoDirecto = value;
                OnPropertyChanged(ci.DescuentoDirecto);
            }
        }

        /// <summary>
        /// This is another decimal(5,2) value, with Descuento's range of -999.99 to 999.99. This
        /// class stores it as given and does not combine it with Descuento or Descuento2.
        /// </summary>
        private decimal descuentoExtra = 0.00m;
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra
        {
            get => descuentoExtra;
            set
            {
                if (this.descuentoExtra.Equals(value)) return;
                this.descuentoExtra = value;
                OnPropertyChanged(ci.DescuentoExtra);
            }
        }

        /// <summary>
        /// This has the decimal(10,4) bounds of DescuentoDirecto. The value is held as assigned and
        /// is not derived here from the other discount properties.
        /// </summary>
        private decimal descuentoTotal = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal
        {
            get => descuentoTotal;
            set
            {
                if (this.descuentoTotal.Equals(value)) return;
                this.descuentoTotal = value;
                OnPropertyChanged(ci.DescuentoTotal);
            }
        }

        /// <summary>
        /// StringLength 64 bounds the stored text. A longer value is not checked here, so it is
        /// left to the database to reject or cut.
        /// </summary>
        private string deviceUUID = "";
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        {
            get => deviceUUID;
            set
            {
                // Strings are compared by value with ordinal ==. A null and an empty string count
                // as different, so replacing "" with null raises a change. The column itself is
                // declared non-nullable.
                if (this.deviceUUID == value) return;
                this.deviceUUID = value;
                OnPropertyChanged(ci.DeviceUUID);
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null to match IsNullable = false. Up to 60
        /// characters fit, and the setter does not trim longer text.
        /// </summary>
        private string documentoAdjuntoSimbolo = "";
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        {
            get => documentoAdjuntoSimbolo;
            set
            {
                if (this.documentoAdjuntoSimbolo == value) return;
                this.documentoAdjuntoSimbolo = value;
                OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }

        /// <summary>
        /// This is the same unsigned bigint type as DocumentoNo but without IsPrimary, so this
        /// mapping lets several rows carry the same number.
        /// </summary>
        private ulong documentoDestinoNo = 0;
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo
        {
            get => documentoDestinoNo;
            set
            {
                if (this.documentoDestinoNo.Equals(value)) return;
                this.documentoDestinoNo = value;
                OnPropertyChanged(ci.DocumentoDestinoNo);
            }
        }

        /// <summary>
        /// Up to 40 characters fit, the same as DocumentoOrigenTipo. It starts empty to match the
        /// non-nullable column.
        /// </summary>
        private string documentoDestinoTipo = "";
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo
        {
            get => documentoDestinoTipo;
            set
            {
                if (this.documentoDestinoTipo == value) return;
                this.documentoDestinoTipo = value;
                OnPropertyChanged(ci.DocumentoDestinoTipo);
            }
        }

        /// <summary>
        /// No StringLength is given, so the column length falls to FreeSql's default for strings.
        /// The column stays non-nullable.
        /// </summary>
        private string documentoHash = "";
        [JsonProperty]
        [Column(IsNullable = false)]
        public string DocumentoHash
        {
            get => documentoHash;
            set
            {
                // The == comparison is ordinal and case-sensitive, so a hash that differs only in
                // letter case counts as a change and raises a notification.
                if (this.documentoHash == value) return;
                this.documentoHash = value;
                OnPropertyChanged(ci.DocumentoHash);
            }
        }

        /// <summary>
        /// This is the only document number here that is signed (long, bigint(18)). Negative values
        /// can be stored, unlike the unsigned document numbers.
        /// </summary>
        private long documentoIntercambioNo = 0;
        [JsonProperty]
        [Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo
        {
            get => documentoIntercambioNo;
            set
            {
                if (this.documentoIntercambioNo.Equals(value)) return;
                this.documentoIntercambioNo = value;
                OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }

        /// <summary>
        /// This is another unsigned bigint number that defaults to 0. Unlike
        /// DocumentoIntercambioNo, it cannot hold a negative value.
        /// </summary>
        private ulong documentoNoEnServidor = 0;
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor
        {
            get => documentoNoEnServidor;
            set
            {
                if (this.documentoNoEnServidor.Equals(value)) return;
                this.documentoNoEnServidor = value;
                OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }

        /// <summary>
        /// This has the same unsigned bigint mapping and default of 0 as DocumentoNoEnServidor. No
        /// setter here copies one document number into another.
        /// </summary>
        private ulong documentoNoOriginal = 0;
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal
        {
            get => documentoNoOriginal;
            set
            {
                if (this.documentoNoOriginal.Equals(value)) return;
                this.documentoNoOriginal = value;
                OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }

        /// <summary>
        /// This uses the same bigint(18) unsigned mapping as DocumentoDestinoNo. Its companion
        /// text, DocumentoOrigenTipo, is likewise limited to 40 characters.
        /// </summary>
        private ulong documentoOrigenNo = 0;
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo
        {
            get => documentoOrigenNo;
            set
            {
                if (this.documentoOrigenNo.Equals(value)) return;
                this.documentoOrigenNo = value;
                OnPropertyChanged(ci.DocumentoOrigenNo);
            }
        }

        private string documentoOrigenTipo = "";
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo
        {
            get => documentoOrigenTipo;
            set
            {
                if (this.documentoOrigenTipo == value) return;
                this.documentoOrigenTipo = value;
                OnPropertyChanged(ci.DocumentoOrigenTipo);
            }
        }

        /// <summary>
        /// This is another tinyint(1) flag held as sbyte, starting at 0. Nothing in this class sets
        /// it automatically, so its value is whatever callers assign.
        /// </summary>
        private sbyte emailMandado = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado
        {
            get => emailMandado;
            set
            {
                if (this.emailMandado.Equals(value)) return;
                this.emailMandado = value;
                OnPropertyChanged(ci.EmailMandado);
            }
        }

        /// <summary>
        /// Declared as bigint(12) unsigned, unlike the bigint(18) document numbers. The C# type is
        /// still ulong.
        /// </summary>
        private ulong empresaID = 0;
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID
        {
            get => empresaID;
            set
            {
                if (this.empresaID.Equals(value)) return;
                this.empresaID = value;
                OnPropertyChanged(ci.EmpresaID);
            }
        }

        /// <summary>
        /// The decimal(14,4) column leaves ten integer digits, so the largest value it holds is
        /// 9999999999.9999.
        /// </summary>
        private decimal envioGasto = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            get => envioGasto;
            set
            {
                if (this.envioGasto.Equals(value)) return;
                this.envioGasto = value;
                OnPropertyChanged(ci.EnvioGasto);
            }
        }

        /// <summary>
        /// The date column keeps only the day. A value carrying a time of day reads back at
        /// midnight after a save and reload, and then no longer equals the value first assigned.
        /// </summary>
        private DateTime? fecha;
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha
        {
            get => fecha;
            set
            {
                // Nullable Equals treats two nulls as equal, so clearing a date that is already
                // null raises nothing.
                if (this.fecha.Equals(value)) return;
                this.fecha = value;
                OnPropertyChanged(ci.Fecha);
            }
        }

        /// <summary>
        /// This is also a date column, so any time of day is dropped on storage. Leaving it null
        /// stores NULL, because the property is nullable and no IsNullable = false is given.
        /// </summary>
        private DateTime? fechaAlbaranProveedor;
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? FechaAlbaranProveedor
        {
            get => fechaAlbaranProveedor;
            set
            {
                if (this.fechaAlbaranProveedor.Equals(value)) return;
                this.fechaAlbaranProveedor = value;
                OnPropertyChanged(ci.FechaAlbaranProveedor);
            }
        }

        /// <summary>
        /// On insert the database stamps this column with current_timestamp(), not with the value
        /// held here. Until it is set or loaded, the field holds DateTime.MinValue, because it is
        /// not nullable.
        /// </summary>
        private DateTime fechaEntrada;
        [JsonProperty]
        [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada
        {
            get => fechaEntrada;
            set
            {
                // A plain DateTime compares both ticks and kind here, so only an identical value
                // skips the notification.
                if (this.fechaEntrada.Equals(value)) return;
                // Assigning a value before insert still updates the property in memory. The
                // inserted column value comes from InsertValueSql, though, so the two can differ
                // until the row is read back.
                this.fechaEntrada = value;
                OnPropertyChanged(ci.FechaEntrada);
            }
        }

        /// <summary>
        /// The datetime column keeps the time of day, unlike Fecha's date column. Null is allowed
        /// and is the default.
        /// </summary>
        private DateTime? fechaOriginal;
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? FechaOriginal
        {
            get => fechaOriginal;
            set
            {
                if (this.fechaOriginal.Equals(value)) return;
                this.fechaOriginal = value;
                OnPropertyChanged(ci.FechaOriginal);
            }
        }

        /// <summary>
        /// This is a nullable datetime like FechaOriginal. Setting it does not change
        /// UsarFechaStock, and setting UsarFechaStock does not change it.
        /// </summary>
        private DateTime? fechaStock;
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? FechaStock
        {
            get => fechaStock;
            set
            {
                if (this.fechaStock.Equals(value)) return;
                this.fechaStock = value;
                OnPropertyChanged(ci.FechaStock);
            }
        }

        /// <summary>
        /// decimal(12,4) without unsigned also accepts negatives down to -99999999.9999, so values
        /// below zero can be stored here.
        /// </summary>
        private decimal ganancias = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Ganancias
        {
            get => ganancias;
            set
            {
                if (this.ganancias.Equals(value)) return;
                this.ganancias = value;
                OnPropertyChanged(ci.Ganancias);
            }
        }

        /// <summary>
        /// Setting this flag does not touch DocumentoAdjuntoSimbolo, and setting that property does
        /// not touch this flag. Keeping the two consistent is up to callers.
        /// </summary>
        private sbyte hayAdjunto = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto
        {
            get => hayAdjunto;
            set
            {
                if (this.hayAdjunto.Equals(value)) return;
                this.hayAdjunto = value;
                OnPropertyChanged(ci.HayAdjunto);
            }
        }

        /// <summary>
        /// This tinyint(1) flag starts at 0. Because equal values return early, re-marking an
        /// already flagged record raises nothing.
        /// </summary>
        private sbyte imprimido = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Imprimido
        {
            get => imprimido;
            set
            {
                if (this.imprimido.Equals(value)) return;
                this.imprimido = value;
                OnPropertyChanged(ci.Imprimido);
            }
        }

        /// <summary>
        /// The unsigned tinyint column matches byte, so the range is 0 to 255.
        /// </summary>
        private byte ivaSerie = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie
        {
            get => ivaSerie;
            set
            {
                if (this.ivaSerie.Equals(value)) return;
                this.ivaSerie = value;
                OnPropertyChanged(ci.IVASerie);
            }
        }

        /// <summary>
        /// Without a Column attribute, this uint maps by FreeSql's convention for unsigned int.
        /// </summary>
        private uint lineaTotal = 0;
        [JsonProperty]
        public uint LineaTotal
        {
            get => lineaTotal;
            set
            {
                if (this.lineaTotal.Equals(value)) return;
                this.lineaTotal = value;
                OnPropertyChanged(ci.LineaTotal);
            }
        }

        /// <summary>
        /// This maps by convention as an unsigned 64-bit column.
        /// </summary>
        private ulong logID = 0;
        [JsonProperty]
        public ulong LogID
        {
            get => logID;
            set
            {
                if (this.logID.Equals(value)) return;
                this.logID = value;
                OnPropertyChanged(ci.LogID);
            }
        }

        /// <summary>
        /// This is another sbyte flag. No member of this class sets or clears it, so it changes
        /// only when a caller assigns it.
        /// </summary>
        private sbyte modificando = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Modificando
        {
            get => modificando;
            set
            {
                if (this.modificando.Equals(value)) return;
                this.modificando = value;
                OnPropertyChanged(ci.Modificando);
            }
        }

        /// <summary>
        /// Unlike the other string columns, this column carries no IsNullable = false.
        /// </summary>
        private string observacion = null;
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get => observacion;
            set
            {
                // String == is a static operator, so this comparison works even when the field or
                // the new value is null. Calling observacion.Equals(value) would throw while the
                // field is still at its null default.
                if (this.observacion == value) return;
                this.observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }

        /// <summary>
        /// This is a ushort with no Column attribute, so FreeSql maps it by convention. Values
        /// range from 0 to 65535 and start at 0.
        /// </summary>
        private ushort operadorID = 0;
        [JsonProperty]
        public ushort OperadorID
        {
            get => operadorID;
            set
            {
                if (this.operadorID.Equals(value)) return;
                this.operadorID = value;
                OnPropertyChanged(ci.OperadorID);
            }
        }

        /// <summary>
        /// Only 16 characters fit in this column. The setter does not enforce the limit.
        /// </summary>
        private string ordenadorNombre = "";
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        {
            get => ordenadorNombre;
            set
            {
                if (this.ordenadorNombre == value) return;
                this.ordenadorNombre = value;
                OnPropertyChanged(ci.OrdenadorNombre);
            }
        }

        /// <summary>
        /// This has the same decimal(12,4) bounds as CajaTotal and CantidadTotal. The class does
        /// not recompute it from other totals.
        /// </summary>
        private decimal paqueteTotal = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal
        {
            get => paqueteTotal;
            set
            {
                if (this.paqueteTotal.Equals(value)) return;
                this.paqueteTotal = value;
                OnPropertyChanged(ci.PaqueteTotal);
            }
        }

        /// <summary>
        /// This also starts at 1, not 0.
        /// </summary>
        private byte precioUsado = 1;
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            get => precioUsado;
            set
            {
                // tinyint(2) unsigned covers 0 to 255, the full byte range, so no value passed
                // here can overflow the column.
                if (this.precioUsado.Equals(value)) return;
                this.precioUsado = value;
                OnPropertyChanged(ci.PrecioUsado);
            }
        }

        /// <summary>
        /// This is a plain byte with no Column attribute, so FreeSql picks the column type from
        /// byte by convention. Both progress properties start at 0.
        /// </summary>
        private byte progressID = 0;
        [JsonProperty]
        public byte ProgressID
        {
            get => progressID;
            set
            {
                if (this.progressID.Equals(value)) return;
                this.progressID = value;
                OnPropertyChanged(ci.ProgressID);
            }
        }

        /// <summary>
        /// This is stored independently of ProgressID. Changing one raises a notification only for
        /// that one.
        /// </summary>
        private byte progressStatus = 0;
        [JsonProperty]
        public byte ProgressStatus
        {
            get => progressStatus;
            set
            {
                if (this.progressStatus.Equals(value)) return;
                this.progressStatus = value;
                OnPropertyChanged(ci.ProgressStatus);
            }
        }

        /// <summary>
        /// This has the same tinyint(2) unsigned mapping as IVASerie and PrecioUsado, but it
        /// defaults to 0 where PrecioUsado defaults to 1.
        /// </summary>
        private byte reglaIVA = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            get => reglaIVA;
            set
            {
                if (this.reglaIVA.Equals(value)) return;
                this.reglaIVA = value;
                OnPropertyChanged(ci.ReglaIVA);
            }
        }

        /// <summary>
        /// Only 16 characters fit in this column as well. The setter does not check length either.
        /// </summary>
        private string subTiendaID = "";
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        {
            get => subTiendaID;
            set
            {
                if (this.subTiendaID == value) return;
                this.subTiendaID = value;
                OnPropertyChanged(ci.SubTiendaID);
            }
        }

        /// <summary>
        /// This is a ushort mapped by convention. Like AgenteID and OperadorID, it starts at 0
        /// rather than at 1 as AlmacenID does.
        /// </summary>
        private ushort sucursalID = 0;
        [JsonProperty]
        public ushort SucursalID
        {
            get => sucursalID;
            set
            {
                if (this.sucursalID.Equals(value)) return;
                this.sucursalID = value;
                OnPropertyChanged(ci.SucursalID);
            }
        }

        /// <summary>
        /// Unlike FechaEntrada, this carries no InsertValueSql, so FreeSql writes whatever the
        /// property holds, null included. The class never stamps it itself.
        /// </summary>
        private DateTime? tiempoUltimoActualizar;
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar
        {
            get => tiempoUltimoActualizar;
            set
            {
                if (this.tiempoUltimoActualizar.Equals(value)) return;
                this.tiempoUltimoActualizar = value;
                OnPropertyChanged(ci.TiempoUltimoActualizar);
            }
        }

        /// <summary>
        /// The same holds here. The value stays null until a caller assigns one, and setting
        /// TiempoUltimoActualizar does not update this one.
        /// </summary>
        private DateTime? tiempoUltimoEditar;
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar
        {
            get => tiempoUltimoEditar;
            set
            {
                if (this.tiempoUltimoEditar.Equals(value)) return;
                this.tiempoUltimoEditar = value;
                OnPropertyChanged(ci.TiempoUltimoEditar);
            }
        }

        /// <summary>
        /// decimal(14,4) like EnvioGasto, so it allows two more integer digits than CajaTotal or
        /// CantidadTotal. The class stores it as given and does not compute it from other
        /// properties.
        /// </summary>
        private decimal total = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Total
        {
            get => total;
            set
            {
                if (this.total.Equals(value)) return;
                this.total = value;
                OnPropertyChanged(ci.Total);
            }
        }

        /// <summary>
        /// This is a ushort mapped by convention, ranging from 0 to 65535 and starting at 0.
        /// </summary>
        private ushort transporteModoID = 0;
        [JsonProperty]
        public ushort TransporteModoID
        {
            get => transporteModoID;
            set
            {
                if (this.transporteModoID.Equals(value)) return;
                this.transporteModoID = value;
                OnPropertyChanged(ci.TransporteModoID);
            }
        }

        /// <summary>
        /// This is stored separately from TransporteModoID. Each setter raises its own notification
        /// only.
        /// </summary>
        private ushort transportistaID = 0;
        [JsonProperty]
        public ushort TransportistaID
        {
            get => transportistaID;
            set
            {
                if (this.transportistaID.Equals(value)) return;
                this.transportistaID = value;
                OnPropertyChanged(ci.TransportistaID);
            }
        }

        /// <summary>
        /// This flag is held as sbyte like the other tinyint(1) columns. Any nonzero value, not
        /// only 1, is kept and written as given.
        /// </summary>
        private sbyte usarFechaStock = 0;
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte UsarFechaStock
        {
            get => usarFechaStock;
            set
            {
                if (this.usarFechaStock.Equals(value)) return;
                this.usarFechaStock = value;
                OnPropertyChanged(ci.UsarFechaStock);
            }
        }

        /// <summary>
        /// This is a ushort mapped by convention, defaulting to 0. Its setter follows the same
        /// equality check as OperadorID.
        /// </summary>
        private ushort verificadorID = 0;
        [JsonProperty]
        public ushort VerificadorID
        {
            get => verificadorID;
            set
            {
                if (this.verificadorID.Equals(value)) return;
                this.verificadorID = value;
                OnPropertyChanged(ci.VerificadorID);
            }
        }

        /// <summary>
        /// This has the same decimal(12,4) bounds as PaqueteTotal, with four decimals kept in the
        /// column whatever precision the in-memory decimal carries.
        /// </summary>
        private decimal volumenPesoTotal = 0.0000m;
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal
        {
            get => volumenPesoTotal;
            set
            {
                if (this.volumenPesoTotal.Equals(value)) return;
                this.volumenPesoTotal = value;
                OnPropertyChanged(ci.VolumenPesoTotal);
            }
        }

    }
}
