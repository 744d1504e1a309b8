/*
 * Holds one row of the ticketextra table as typed properties that FreeSql maps to columns and
 * Newtonsoft.Json serializes by opt-in. Each property reads a private backing field. Its setter
 * compares the incoming value with that field, stores it only when it differs, and then calls
 * OnPropertyChanged with a name from the nested ci constants. The backing fields in the
 * defaultvalue region give a new instance its starting values. Those initializers write the fields
 * directly, so they raise no notifications.
 */
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Only members marked [JsonProperty] are serialized, so a new property needs that attribute to
    /// appear in JSON. DisableSyncStructure stops FreeSql from creating or altering the ticketextra
    /// table from this class. Every DbType and length below must therefore match the table as it
    /// already exists.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "ticketextra", DisableSyncStructure = true)]
    public class Ticketextra : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Holds one string constant per property, and each constant's value is exactly its
        /// property's own name. The setters pass these constants to OnPropertyChanged, so a
        /// listener receives the same text as the property name. If a property is renamed and its
        /// constant is not, its notifications keep the old name.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// Being const, each value is copied into the code that reads it at compile time, so
            /// another assembly using these names sees a changed value only after it is rebuilt.
            /// </summary>
            public const string AgenteID = "AgenteID";
            public const string AlmacenID = "AlmacenID";
            public const string Anulado = "Anulado";
            public const string Bloqueado = "Bloqueado";
            public const string CajaTotal = "CajaTotal";
            public const string CantidadTotal = "CantidadTotal";
            public const string ClienteIVAClase = "ClienteIVAClase";
            public const string ClienteReglaIVA = "ClienteReglaIVA";
            public const string CobrarTipo = "CobrarTipo";
            public const string CocheNo = "CocheNo";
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
            /// <summary>
            /// Used by the primary-key setter, so a listener watching for a key change receives the
            /// text DocumentoNo.
            /// </summary>
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string Efectivo = "Efectivo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            /// <summary>
            /// Fecha, FechaEntrada and FechaOriginal are separate constants, and each setter passes
            /// only its own, so listeners can tell the three date properties apart.
            /// </summary>
            public const string Fecha = "Fecha";
            public const string FechaEntrada = "FechaEntrada";
            public const string FechaOriginal = "FechaOriginal";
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
            public const string PreFormaDePagoNo = "PreFormaDePagoNo";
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
            public const string UsarClienteReglaIVA = "UsarClienteReglaIVA";
            public const string VerificadorID = "VerificadorID";
            /// <summary>
            /// A property added later needs its own constant here, with a value equal to its name,
            /// for its setter to report changes under that name.
            /// </summary>
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// DocumentoNo is the only primary key. An unsigned bigint maps to ulong, so negative
        /// numbers cannot be stored here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo
        {
            // Every getter in this class returns its backing field as is, with no conversion or
            // check, so callers read exactly what the setter last stored, even a value the column
            // cannot hold.
            get { return this._documentoNo; }
            // A ulong comparison with == is exact, so setting 0 on a new instance, whose field
            // already starts at 0, returns early and raises nothing.
            set
            {
                // This equality guard keeps a setter that receives the current value from raising
                // a notification. Every setter below follows the same pattern: compare, store,
                // then notify. Notifying before storing would let listeners read the old value.
                if (this._documentoNo == value) return;
                this._documentoNo = value;
                this.OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary>
        /// No Column attribute is given, so FreeSql maps this ushort by name and CLR type. The
        /// range is 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID
        {
            get { return this._agenteID; }
            set
            {
                // On a fresh instance, comparing 0 with 0 returns here, so assigning the default
                // value never raises a notification.
                if (this._agenteID == value) return;
                this._agenteID = value;
                this.OnPropertyChanged(ci.AgenteID);
            }
        }

        /// <summary>
        /// The backing field starts at 1. Assigning 1 to a new instance therefore returns early at
        /// the guard, while assigning 0 stores it and notifies.
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID
        {
            get { return this._almacenID; }
            set
            {
                if (this._almacenID == value) return;
                this._almacenID = value;
                this.OnPropertyChanged(ci.AlmacenID);
            }
        }

        /// <summary>
        /// tinyint(1) maps to sbyte, not bool, so this flag and the others like it are compared and
        /// assigned as numbers.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Anulado
        {
            get { return this._anulado; }
            set
            {
                // sbyte values compare numerically, so switching between 1 and 2 counts as a
                // change and notifies, even though both are nonzero.
                if (this._anulado == value) return;
                this._anulado = value;
                this.OnPropertyChanged(ci.Anulado);
            }
        }

        /// <summary>
        /// Same tinyint(1) to sbyte mapping as Anulado. Because the type is signed, the property
        /// accepts values from -128 to 127, including negative ones such as -1.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get { return this._bloqueado; }
            set
            {
                if (this._bloqueado == value) return;
                this._bloqueado = value;
                this.OnPropertyChanged(ci.Bloqueado);
            }
        }

        /// <summary>
        /// decimal(12,4) holds up to 99,999,999.9999. Any digits beyond four decimals are dropped
        /// or rounded by the database on save.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal
        {
            get { return this._cajaTotal; }
            set
            {
                // decimal.Equals ignores scale, so assigning 5.00M over 5.0000M raises no
                // notification, and the stored scale stays 5.0000.
                if (decimal.Equals(this._cajaTotal, value)) return;
                this._cajaTotal = value;
                this.OnPropertyChanged(ci.CajaTotal);
            }
        }

        /// <summary>
        /// Shares the decimal(12,4) bounds of CajaTotal. A value such as 1.23456 held in memory is
        /// saved with only four decimals, so the value read back after a reload can differ from the
        /// one assigned.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal
        {
            get { return this._cantidadTotal; }
            set
            {
                // decimal.Equals compares by value, so assigning 2.50M after 2.5M counts as equal
                // and does nothing.
                if (decimal.Equals(this._cantidadTotal, value)) return;
                this._cantidadTotal = value;
                this.OnPropertyChanged(ci.CantidadTotal);
            }
        }

        /// <summary>
        /// tinyint(2) unsigned fits in a byte, range 0 to 255.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteIVAClase
        {
            get { return this._clienteIVAClase; }
            set
            {
                // byte equality is exact. The (2) in tinyint(2) is only a display width, so values
                // such as 99 and 200 are both storable.
                if (this._clienteIVAClase == value) return;
                this._clienteIVAClase = value;
                this.OnPropertyChanged(ci.ClienteIVAClase);
            }
        }

        /// <summary>
        /// A separate column from ReglaIVA. Each has its own setter and notification, and setting
        /// one does not touch the other.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteReglaIVA
        {
            get { return this._clienteReglaIVA; }
            set
            {
                if (this._clienteReglaIVA == value) return;
                this._clienteReglaIVA = value;
                this.OnPropertyChanged(ci.ClienteReglaIVA);
            }
        }

        /// <summary>
        /// This property has no Column attribute, so FreeSql maps it by name and CLR type alone.
        /// </summary>
        [JsonProperty]
        public byte CobrarTipo
        {
            get { return this._cobrarTipo; }
            set
            {
                if (this._cobrarTipo == value) return;
                this._cobrarTipo = value;
                this.OnPropertyChanged(ci.CobrarTipo);
            }
        }

        /// <summary>
        /// The column is declared NOT NULL with length 40. The backing field starts as an empty
        /// string, so an untouched record inserts an empty string rather than null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string CocheNo
        {
            // The field starts as an empty string, but the setter stores null if null is assigned,
            // so this getter can return null.
            get { return this._cocheNo; }
            set
            {
                // The comparison is ordinal, so a change only in letter case still counts as a
                // change and raises a notification. Assigning null over an empty string also
                // counts as a change.
                if (string.Equals(this._cocheNo, value, System.StringComparison.Ordinal)) return;
                this._cocheNo = value;
                this.OnPropertyChanged(ci.CocheNo);
            }
        }

        /// <summary>
        /// decimal(5,2) allows at most 999.99, with two decimals. For example, 12.345 is stored
        /// with two decimals.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get { return this._descuento; }
            set
            {
                // Two values that differ only past the second decimal, such as 10.001 and 10.002,
                // count as different here and both notify, but both are stored with two decimals
                // in the decimal(5,2) column.
                if (decimal.Equals(this._descuento, value)) return;
                this._descuento = value;
                this.OnPropertyChanged(ci.Descuento);
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento2
        {
            get { return this._descuento2; }
            set
            {
                if (decimal.Equals(this._descuento2, value)) return;
                this._descuento2 = value;
                this.OnPropertyChanged(ci.Descuento2);
            }
        }

        /// <summary>
        /// decimal(10,4) allows up to 999,999.9999.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto
        {
            get { return this._descuentoDirecto; }
            set
            {
                // Uses decimal(10,4) rather than the decimal(5,2) of the other discounts, so it
                // can hold values above 999.99.
                if (decimal.Equals(this._descuentoDirecto, value)) return;
                this._descuentoDirecto = value;
                this.OnPropertyChanged(ci.DescuentoDirecto);
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra
        {
            get { return this._descuentoExtra; }
            set
            {
                if (decimal.Equals(this._descuentoExtra, value)) return;
                this._descuentoExtra = value;
                this.OnPropertyChanged(ci.DescuentoExtra);
            }
        }

        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal
        {
            get { return this._descuentoTotal; }
            set
            {
                if (decimal.Equals(this._descuentoTotal, value)) return;
                this._descuentoTotal = value;
                this.OnPropertyChanged(ci.DescuentoTotal);
            }
        }

        /// <summary>
        /// NOT NULL with a length of 64. The setter does not trim or check length, so a longer
        /// string reaches the database unchanged.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        {
            get { return this._deviceUUID; }
            set
            {
                // The static string.Equals accepts null on either side without throwing and treats
                // two nulls as equal, so this guard is safe to run before any value has been
                // checked.
                if (string.Equals(this._deviceUUID, value, System.StringComparison.Ordinal)) return;
                this._deviceUUID = value;
                this.OnPropertyChanged(ci.DeviceUUID);
            }
        }

        /// <summary>
        /// NOT NULL with length 60, and it starts as an empty string like the other NOT NULL
        /// strings.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        {
            get { return this._documentoAdjuntoSimbolo; }
            set
            {
                if (string.Equals(this._documentoAdjuntoSimbolo, value, System.StringComparison.Ordinal)) return;
                this._documentoAdjuntoSimbolo = value;
                this.OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }

        /// <summary>
        /// Uses the same bigint(18) unsigned type as the primary key but is an ordinary column.
        /// Nothing in this class ties its value to another row.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo
        {
            get { return this._documentoDestinoNo; }
            set
            {
                if (this._documentoDestinoNo == value) return;
                this._documentoDestinoNo = value;
                this.OnPropertyChanged(ci.DocumentoDestinoNo);
            }
        }

        /// <summary>
        /// Length 40, the same as CocheNo and DocumentoOrigenTipo, and compared ordinally like
        /// them.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo
        {
            get { return this._documentoDestinoTipo; }
            set
            {
                if (string.Equals(this._documentoDestinoTipo, value, System.StringComparison.Ordinal)) return;
                this._documentoDestinoTipo = value;
                this.OnPropertyChanged(ci.DocumentoDestinoTipo);
            }
        }

        /// <summary>
        /// No StringLength is given here, so the column length comes from FreeSql's default mapping
        /// for string. The column is still NOT NULL.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string DocumentoHash
        {
            get { return this._documentoHash; }
            set
            {
                // The ordinal comparison treats two hash strings that differ only in letter case
                // as different values, so such an assignment notifies.
                if (string.Equals(this._documentoHash, value, System.StringComparison.Ordinal)) return;
                this._documentoHash = value;
                this.OnPropertyChanged(ci.DocumentoHash);
            }
        }

        /// <summary>
        /// Unlike the other document numbers, this one is a signed bigint and uses long, so it can
        /// hold negative values.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo
        {
            get { return this._documentoIntercambioNo; }
            set
            {
                // long comparison, so moving between -1 and 0 counts as a change and notifies.
                if (this._documentoIntercambioNo == value) return;
                this._documentoIntercambioNo = value;
                this.OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }

        /// <summary>
        /// The (18) is display width only, so the full ulong range up to 18,446,744,073,709,551,615
        /// fits both the property and the column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor
        {
            get { return this._documentoNoEnServidor; }
            set
            {
                if (this._documentoNoEnServidor == value) return;
                this._documentoNoEnServidor = value;
                this.OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }

        /// <summary>
        /// Unsigned bigint like DocumentoNo but not a key. Setting it raises a notification only
        /// for DocumentoNoOriginal.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal
        {
            get { return this._documentoNoOriginal; }
            set
            {
                if (this._documentoNoOriginal == value) return;
                this._documentoNoOriginal = value;
                this.OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }

        /// <summary>
        /// Paired by name with DocumentoOrigenTipo, but the two are independent properties, and
        /// each setter notifies only for itself.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo
        {
            get { return this._documentoOrigenNo; }
            set
            {
                if (this._documentoOrigenNo == value) return;
                this._documentoOrigenNo = value;
                this.OnPropertyChanged(ci.DocumentoOrigenNo);
            }
        }

        /// <summary>
        /// NOT NULL with length 40. An untouched record stores an empty string here because the
        /// field starts empty.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo
        {
            get { return this._documentoOrigenTipo; }
            set
            {
                if (string.Equals(this._documentoOrigenTipo, value, System.StringComparison.Ordinal)) return;
                this._documentoOrigenTipo = value;
                this.OnPropertyChanged(ci.DocumentoOrigenTipo);
            }
        }

        /// <summary>
        /// decimal(14,4) allows up to 9,999,999,999.9999, a wider range than the decimal(12,4)
        /// totals.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Efectivo
        {
            get { return this._efectivo; }
            set
            {
                // Value comparison, so 0M and 0.0000M are equal, and assigning zero to a new
                // instance returns early.
                if (decimal.Equals(this._efectivo, value)) return;
                this._efectivo = value;
                this.OnPropertyChanged(ci.Efectivo);
            }
        }

        /// <summary>
        /// tinyint(1) flag mapped to sbyte like the others. It starts at 0 and notifies on any
        /// numeric change.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado
        {
            get { return this._emailMandado; }
            set
            {
                if (this._emailMandado == value) return;
                this._emailMandado = value;
                this.OnPropertyChanged(ci.EmailMandado);
            }
        }

        /// <summary>
        /// bigint(12) is only a display width; the storage type is still an unsigned bigint.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID
        {
            // ulong equality, so the setter reports only a different number and the starting value
            // 0 is skipped.
            get { return this._empresaID; }
            set
            {
                if (this._empresaID == value) return;
                this._empresaID = value;
                this.OnPropertyChanged(ci.EmpresaID);
            }
        }

        /// <summary>
        /// Uses decimal(14,4), the wider range shared with Efectivo and Total, rather than the
        /// decimal(12,4) used for CajaTotal.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            get { return this._envioGasto; }
            set
            {
                if (decimal.Equals(this._envioGasto, value)) return;
                this._envioGasto = value;
                this.OnPropertyChanged(ci.EnvioGasto);
            }
        }

        /// <summary>
        /// The date column keeps only the calendar date. A time of day held in memory, such as
        /// 15:30, is not kept by the database, and a reloaded value has a midnight time.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public DateTime? Fecha
        {
            get { return this._fecha; }
            set
            {
                // The lifted == treats two nulls as equal, so clearing a value that is already
                // null raises no notification.
                if ((this._fecha == value)) return;
                this._fecha = value;
                this.OnPropertyChanged(ci.Fecha);
            }
        }

        /// <summary>
        /// On insert, the database fills this column with current_timestamp(). Until the record is
        /// reloaded, the property keeps DateTime's default value, 0001-01-01, because the field has
        /// no initializer.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada
        {
            get { return this._fechaEntrada; }
            set
            {
                // DateTime equality compares ticks only and ignores DateTimeKind. A Utc value and
                // a Local value with the same ticks therefore count as equal, and the second
                // assignment is skipped.
                if ((this._fechaEntrada == value)) return;
                this._fechaEntrada = value;
                this.OnPropertyChanged(ci.FechaEntrada);
            }
        }

        /// <summary>
        /// A datetime column, so unlike Fecha it keeps the time of day. It starts null, which the
        /// nullable type allows.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? FechaOriginal
        {
            get { return this._fechaOriginal; }
            set
            {
                if ((this._fechaOriginal == value)) return;
                this._fechaOriginal = value;
                this.OnPropertyChanged(ci.FechaOriginal);
            }
        }

        /// <summary>
        /// decimal(12,4) is not declared unsigned, so negative values such as -12.5000 can be
        /// stored, and the decimal property accepts them.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Ganancias
        {
            get { return this._ganancias; }
            set
            {
                if (decimal.Equals(this._ganancias, value)) return;
                this._ganancias = value;
                this.OnPropertyChanged(ci.Ganancias);
            }
        }

        /// <summary>
        /// Stored as its own tinyint(1) column. No code here derives this flag from
        /// DocumentoAdjuntoSimbolo or any other property.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto
        {
            get { return this._hayAdjunto; }
            set
            {
                if (this._hayAdjunto == value) return;
                this._hayAdjunto = value;
                this.OnPropertyChanged(ci.HayAdjunto);
            }
        }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Imprimido
        {
            get { return this._imprimido; }
            set
            {
                // A numeric sbyte comparison like the other flags, so setting 0 on a new instance
                // notifies nothing.
                if (this._imprimido == value) return;
                this._imprimido = value;
                this.OnPropertyChanged(ci.Imprimido);
            }
        }

        /// <summary>
        /// A byte mapped to tinyint(2) unsigned, range 0 to 255, starting at 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie
        {
            get { return this._ivaSerie; }
            set
            {
                if (this._ivaSerie == value) return;
                this._ivaSerie = value;
                this.OnPropertyChanged(ci.IVASerie);
            }
        }

        /// <summary>
        /// Maps by convention to an unsigned int with no explicit DbType.
        /// </summary>
        [JsonProperty]
        public uint LineaTotal
        {
            get { return this._lineaTotal; }
            set
            {
                // uint comparison, with a range of 0 to 4,294,967,295.
                if (this._lineaTotal == value) return;
                this._lineaTotal = value;
                this.OnPropertyChanged(ci.LineaTotal);
            }
        }

        /// <summary>
        /// A ulong without a Column attribute, so its SQL type comes from FreeSql's convention for
        /// ulong rather than from an explicit DbType. It is not part of the key.
        /// </summary>
        [JsonProperty]
        public ulong LogID
        {
            get { return this._logID; }
            set
            {
                if (this._logID == value) return;
                this._logID = value;
                this.OnPropertyChanged(ci.LogID);
            }
        }

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Modificando
        {
            // A tinyint(1) flag read and written as a number, starting at 0.
            get { return this._modificando; }
            set
            {
                if (this._modificando == value) return;
                this._modificando = value;
                this.OnPropertyChanged(ci.Modificando);
            }
        }

        /// <summary>
        /// This column sets no IsNullable, unlike the other strings, and its length is 2048.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion
        {
            get { return this._observacion; }
            set
            {
                // This column leaves nullability to FreeSql's default, so null can be assigned.
                // Null is counted as a change from the initial empty string and notifies.
                if (string.Equals(this._observacion, value, System.StringComparison.Ordinal)) return;
                this._observacion = value;
                this.OnPropertyChanged(ci.Observacion);
            }
        }

        /// <summary>
        /// A ushort with no Column attribute, mapped by name and type with a range of 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort OperadorID
        {
            get { return this._operadorID; }
            set
            {
                if (this._operadorID == value) return;
                this._operadorID = value;
                this.OnPropertyChanged(ci.OperadorID);
            }
        }

        /// <summary>
        /// This column is NOT NULL and limited to 16 characters; longer values fail or are
        /// truncated by the database.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        {
            get { return this._ordenadorNombre; }
            set
            {
                // Ordinal comparison, so a change only in letter case, such as from a lowercase to
                // an uppercase name, notifies.
                if (string.Equals(this._ordenadorNombre, value, System.StringComparison.Ordinal)) return;
                this._ordenadorNombre = value;
                this.OnPropertyChanged(ci.OrdenadorNombre);
            }
        }

        /// <summary>
        /// decimal(12,4), so values above 99,999,999.9999 do not fit the column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal
        {
            get { return this._paqueteTotal; }
            set
            {
                if (decimal.Equals(this._paqueteTotal, value)) return;
                this._paqueteTotal = value;
                this.OnPropertyChanged(ci.PaqueteTotal);
            }
        }

        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            get { return this._precioUsado; }
            set
            {
                // The field starts at 1, so assigning 1 to a new instance returns here and raises
                // no notification.
                if (this._precioUsado == value) return;
                this._precioUsado = value;
                this.OnPropertyChanged(ci.PrecioUsado);
            }
        }

        /// <summary>
        /// uint without a Column attribute, mapped by convention, starting at 0.
        /// </summary>
        [JsonProperty]
        public uint PreFormaDePagoNo
        {
            get { return this._preFormaDePagoNo; }
            set
            {
                if (this._preFormaDePagoNo == value) return;
                this._preFormaDePagoNo = value;
                this.OnPropertyChanged(ci.PreFormaDePagoNo);
            }
        }

        /// <summary>
        /// A byte with no Column attribute. Unlike the tinyint(2) unsigned bytes above, its SQL
        /// type is chosen by FreeSql convention.
        /// </summary>
        [JsonProperty]
        public byte ProgressID
        {
            get { return this._progressID; }
            set
            {
                if (this._progressID == value) return;
                this._progressID = value;
                this.OnPropertyChanged(ci.ProgressID);
            }
        }

        /// <summary>
        /// Same convention mapping as ProgressID. The two are separate properties, and each setter
        /// notifies only for itself.
        /// </summary>
        [JsonProperty]
        public byte ProgressStatus
        {
            get { return this._progressStatus; }
            set
            {
                if (this._progressStatus == value) return;
                this._progressStatus = value;
                this.OnPropertyChanged(ci.ProgressStatus);
            }
        }

        /// <summary>
        /// A byte of 0 to 255, independent of ClienteReglaIVA and UsarClienteReglaIVA. Setting it
        /// changes no other property.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            get { return this._reglaIVA; }
            set
            {
                if (this._reglaIVA == value) return;
                this._reglaIVA = value;
                this.OnPropertyChanged(ci.ReglaIVA);
            }
        }

        /// <summary>
        /// This column is NOT NULL, limited to 16 characters, and compared ordinally like the other
        /// strings.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        {
            get { return this._subTiendaID; }
            set
            {
                if (string.Equals(this._subTiendaID, value, System.StringComparison.Ordinal)) return;
                this._subTiendaID = value;
                this.OnPropertyChanged(ci.SubTiendaID);
            }
        }

        [JsonProperty]
        public ushort SucursalID
        {
            // ushort with a range of 0 to 65535, mapped by convention without a Column attribute.
            get { return this._sucursalID; }
            set
            {
                if (this._sucursalID == value) return;
                this._sucursalID = value;
                this.OnPropertyChanged(ci.SucursalID);
            }
        }

        /// <summary>
        /// Nullable datetime. The setter stores exactly what it receives and never fills in the
        /// current time itself.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar
        {
            get { return this._tiempoUltimoActualizar; }
            set
            {
                if ((this._tiempoUltimoActualizar == value)) return;
                this._tiempoUltimoActualizar = value;
                this.OnPropertyChanged(ci.TiempoUltimoActualizar);
            }
        }

        /// <summary>
        /// Like TiempoUltimoActualizar, it starts null and changes only when assigned. No other
        /// setter updates it when a property is edited.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar
        {
            get { return this._tiempoUltimoEditar; }
            set
            {
                if ((this._tiempoUltimoEditar == value)) return;
                this._tiempoUltimoEditar = value;
                this.OnPropertyChanged(ci.TiempoUltimoEditar);
            }
        }

        /// <summary>
        /// decimal(14,4): up to 9,999,999,999.9999.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Total
        {
            get { return this._total; }
            set
            {
                // decimal.Equals compares by value, so 100M and 100.0000M are equal and the second
                // assignment is ignored.
                if (decimal.Equals(this._total, value)) return;
                this._total = value;
                this.OnPropertyChanged(ci.Total);
            }
        }

        /// <summary>
        /// ushort, mapped by convention, starting at 0.
        /// </summary>
        [JsonProperty]
        public ushort TransporteModoID
        {
            get { return this._transporteModoID; }
            set
            {
                if (this._transporteModoID == value) return;
                this._transporteModoID = value;
                this.OnPropertyChanged(ci.TransporteModoID);
            }
        }

        /// <summary>
        /// ushort with a range of 0 to 65535. The guard makes a repeated assignment of the same
        /// number a no-op.
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID
        {
            get { return this._transportistaID; }
            set
            {
                if (this._transportistaID == value) return;
                this._transportistaID = value;
                this.OnPropertyChanged(ci.TransportistaID);
            }
        }

        /// <summary>
        /// An sbyte flag stored in its own column. Setting it does not change ClienteReglaIVA or
        /// ReglaIVA.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte UsarClienteReglaIVA
        {
            get { return this._usarClienteReglaIVA; }
            set
            {
                if (this._usarClienteReglaIVA == value) return;
                this._usarClienteReglaIVA = value;
                this.OnPropertyChanged(ci.UsarClienteReglaIVA);
            }
        }

        /// <summary>
        /// ushort with no Column attribute, starting at 0 like the other identifier numbers.
        /// </summary>
        [JsonProperty]
        public ushort VerificadorID
        {
            get { return this._verificadorID; }
            set
            {
                if (this._verificadorID == value) return;
                this._verificadorID = value;
                this.OnPropertyChanged(ci.VerificadorID);
            }
        }

        /// <summary>
        /// decimal(12,4): up to 99,999,999.9999.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal
        {
            get { return this._volumenPesoTotal; }
            set
            {
                // The last property, using the same guard, store and notify sequence as every
                // setter above.
                if (decimal.Equals(this._volumenPesoTotal, value)) return;
                this._volumenPesoTotal = value;
                this.OnPropertyChanged(ci.VolumenPesoTotal);
            }
        }
        #region defaultvalue
        /// <summary>
        /// These backing fields hold the values a new instance starts with, before any load or
        /// assignment. They are hidden from the debugger, so the properties are what show when
        /// inspecting.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoNo = 0UL;

        /// <summary>
        /// Initializers write fields directly and bypass the setters, so a new instance begins with
        /// these values without any change notification.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _agenteID = 0;

        /// <summary>
        /// The default here is 1, not 0, so a new record starts with AlmacenID 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _almacenID = 1;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _anulado = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _bloqueado = 0;

        /// <summary>
        /// Trailing zeros in these decimal literals set the initial scale only; they do not affect
        /// equality.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cajaTotal = 0.0000M;

        /// <summary>
        /// 0.0000M carries scale 4, matching decimal(12,4). The setter compares by value, so a
        /// later assignment of 0M is ignored and the field keeps scale 4.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _cantidadTotal = 0.0000M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _clienteIVAClase = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _clienteReglaIVA = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _cobrarTipo = 0;

        /// <summary>
        /// String fields start empty rather than null, which matches the NOT NULL columns.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _cocheNo = "";

        /// <summary>
        /// 0.00M has scale 2, matching the decimal(5,2) column of Descuento.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuento = 0.00M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuento2 = 0.00M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuentoDirecto = 0.0000M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuentoExtra = 0.00M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _descuentoTotal = 0.0000M;

        /// <summary>
        /// Starts empty, so a new instance satisfies the NOT NULL DeviceUUID column until a value
        /// is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _deviceUUID = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _documentoAdjuntoSimbolo = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoDestinoNo = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _documentoDestinoTipo = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _documentoHash = "";

        /// <summary>
        /// 0L gives the one signed document number the same zero start as the unsigned ones.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _documentoIntercambioNo = 0L;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoNoEnServidor = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoNoOriginal = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _documentoOrigenNo = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _documentoOrigenTipo = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _efectivo = 0.0000M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _emailMandado = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _empresaID = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _envioGasto = 0.0000M;

        /// <summary>
        /// Starts null, so Fecha reports no date until one is assigned or loaded.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _fecha = null;

        /// <summary>
        /// With no initializer, this field is DateTime.MinValue until it is assigned or loaded.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _fechaEntrada;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _fechaOriginal = null;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _ganancias = 0.0000M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _hayAdjunto = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _imprimido = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _ivaSerie = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _lineaTotal = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _logID = 0UL;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _modificando = 0;

        /// <summary>
        /// Starts as an empty string like the NOT NULL strings, even though the Observacion column
        /// sets no IsNullable.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _observacion = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _operadorID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ordenadorNombre = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _paqueteTotal = 0.0000M;

        /// <summary>
        /// The default here is 1, not 0, so a new record starts with PrecioUsado 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _precioUsado = 1;

        /// <summary>
        /// Starts at 0 like the other uint field, _lineaTotal.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _preFormaDePagoNo = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _progressID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _progressStatus = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _reglaIVA = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _subTiendaID = "";

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _sucursalID = 0;

        /// <summary>
        /// Both update-time fields start null, so they hold no time until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _tiempoUltimoActualizar = null;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _tiempoUltimoEditar = null;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _total = 0.0000M;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _transporteModoID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _transportistaID = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _usarClienteReglaIVA = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _verificadorID = 0;

        /// <summary>
        /// The last backing field, starting at zero with scale 4 to match decimal(12,4).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _volumenPesoTotal = 0.0000M;
        #endregion
    }
}
