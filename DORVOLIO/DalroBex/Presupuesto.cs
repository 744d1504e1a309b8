/*
 * Holds one record of the presupuesto table as a change-notifying object that FreeSql maps to that
 * table and Json.NET serializes, with OptOut meaning every public member is written unless marked
 * to be ignored. Each public property wraps a private backing field. Its setter compares the
 * incoming value with the field, returns early when they are equal, and otherwise stores the value
 * and then calls the inherited OnPropertyChanged with the matching constant from the nested ci
 * class. The value is in place before the notification goes out, so a handler that reads the
 * property sees the new value. No setter checks ranges or lengths; the column attributes describe
 * only the database side.
 */
using DORVOLIO.API;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;
namespace DalroBex
{
    /// <summary>
    /// 预算
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    [FreeSql.DataAnnotations.Table(Name = "presupuesto", DisableSyncStructure = true)]
    public class Presupuesto : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Supplies the names that the setters pass to OnPropertyChanged, one constant per
        /// property, and each value equals its own name. A renamed property needs its constant
        /// renamed too, or listeners get a name that matches no property. Because these are const,
        /// their values are compiled into any code that uses them, so changing one means
        /// recompiling that code as well.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// A new property needs its own constant here. The position of the constant in this
            /// list has no effect, since lookups go by the constant's name.
            /// </summary>
            public const string AgenteID = "AgenteID";
            public const string AlmacenID = "AlmacenID";
            public const string Anulado = "Anulado";
            public const string Bloqueado = "Bloqueado";
            public const string CajaTotal = "CajaTotal";
            public const string CantidadTotal = "CantidadTotal";
            public const string ClienteIVAClase = "ClienteIVAClase";
            public const string ClienteReglaIVA = "ClienteReglaIVA";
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
            /// This is the name reported when the key changes, for example when a record moves from
            /// 0 to an assigned number.
            /// </summary>
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            public const string Fecha = "Fecha";
            public const string FechaAlbaran = "FechaAlbaran";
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
            public const string UsarClienteReglaIVA = "UsarClienteReglaIVA";
            public const string UsarFechaStock = "UsarFechaStock";
            public const string VerificadorID = "VerificadorID";
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// This is the primary key, an unsigned 64-bit number. Its default of 0 is also the value
        /// of a record that has not been numbered yet.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo
        {
            // The key is compared before it is assigned. Assigning the same number again raises
            // nothing, while any other value raises the DocumentoNo notification, including a move
            // back to 0.
            get => documentoNo; set
            {
                if (documentoNo == value)
                    return;
                documentoNo = value;
                // The notification is raised only after documentoNo holds the new value. When the
                // setter moves from 0 to 5, a handler that reads DocumentoNo gets 5, not 0.
                OnPropertyChanged(ci.DocumentoNo);
            }
        }
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the properties appear when
        /// inspecting. The same holds for every field marked this way below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNo = default(ulong);
        /// <summary>
        /// This property has no Column attribute, so FreeSql maps it by name and by its ushort
        /// type.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID
        {
            // A ushort covers 0 to 65535. A caller that converts an int such as 70000 with an
            // unchecked cast passes 4464 (70000 − 65536), and the setter stores that value without
            // complaint.
            get => agenteID; set
            {
                if (agenteID == value)
                    return;
                agenteID = value;
                OnPropertyChanged(ci.AgenteID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort agenteID = default(ushort);
        [JsonProperty]
        public ushort AlmacenID
        {
            // The field starts at 1, so assigning 1 to a fresh record counts as no change and
            // raises no AlmacenID notification. Assigning 0 does raise one.
            get => almacenID; set
            {
                if (almacenID == value)
                    return;
                almacenID = value;
                OnPropertyChanged(ci.AlmacenID);
            }
        }
        /// <summary>
        /// The default warehouse is 1, not 0, so a new record already points at warehouse 1 before
        /// anything is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort almacenID = ((ushort)(1));
        /// <summary>
        /// This flag is stored as tinyint(1) and held as a signed byte that starts at 0. The other
        /// tinyint(1) flags below follow the same pattern.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Anulado
        {
            // The setter accepts any sbyte, not only 0 and 1, so -1 or 2 are stored and reported
            // as changes. An unchecked cast of 200 arrives here as -56.
            get => anulado; set
            {
                if (anulado == value)
                    return;
                anulado = value;
                OnPropertyChanged(ci.Anulado);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte anulado = 0;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            // Going from 0 to 1 and back to 0 raises two notifications, each carrying
            // ci.Bloqueado. A listener filtering on that name sees only changes to this flag.
            get => bloqueado; set
            {
                if (bloqueado == value)
                    return;
                bloqueado = value;
                OnPropertyChanged(ci.Bloqueado);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;
        /// <summary>
        /// decimal(12,4) keeps four decimal places with eight digits before the point, so the
        /// largest value is 99999999.9999. A fifth decimal place is lost when stored.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal
        {
            // The setter does not round. 1.23456M is kept with all five places and compared
            // exactly, so the value in memory can differ from what the four-place column keeps.
            get => cajaTotal; set
            {
                if (cajaTotal == value)
                    return;
                cajaTotal = value;
                OnPropertyChanged(ci.CajaTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cajaTotal = 0.0000M;
        /// <summary>
        /// Same range as CajaTotal: four decimal places, at most 99999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal
        {
            // Negative values pass both the setter and the signed decimal column, so -3.5 is
            // accepted and stored as a change like any other value.
            get => cantidadTotal; set
            {
                if (cantidadTotal == value)
                    return;
                cantidadTotal = value;
                OnPropertyChanged(ci.CantidadTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidadTotal = 0.0000M;
        /// <summary>
        /// The value is unsigned in the database and a byte here, so 0 to 255 fit in both.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteIVAClase
        {
            // Assigning 0 to a new record raises nothing, because the field already starts at 0.
            // The first non-zero value, say 3, raises one ClienteIVAClase notification.
            get => clienteIVAClase; set
            {
                if (clienteIVAClase == value)
                    return;
                clienteIVAClase = value;
                OnPropertyChanged(ci.ClienteIVAClase);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte clienteIVAClase = ((byte)(0));
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteReglaIVA
        {
            // This value is separate from ReglaIVA further down. The two share a column type and a
            // start value, but each setter raises only its own name.
            get => clienteReglaIVA; set
            {
                if (clienteReglaIVA == value)
                    return;
                clienteReglaIVA = value;
                OnPropertyChanged(ci.ClienteReglaIVA);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte clienteReglaIVA = ((byte)(0));
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            get => descuento; set
            {
                // Decimal equality ignores scale, so 5.0M and 5.00M compare equal. Setting 5.00
                // over 5.0 therefore raises no change. A decimal(5,2) column holds at most 999.99,
                // so 1000 does not fit.
                if (descuento == value)
                    return;
                // The new value is stored with the scale it was given, so moving from 5 to 7.50M
                // holds 7.50M exactly. Handlers then read 7.50M, not 7.5M.
                descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;
        /// <summary>
        /// decimal(5,2), like Descuento: two decimal places, at most 999.99.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento2
        {
            // This setter follows the same pattern as Descuento. A value like 12.345M is held here
            // with three places, although the column keeps two.
            get => descuento2; set
            {
                if (descuento2 == value)
                    return;
                descuento2 = value;
                OnPropertyChanged(ci.Descuento2);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento2 = 0.00M;
        /// <summary>
        /// decimal(10,4) allows at most 999999.9999, which is a narrower range than the
        /// decimal(14,4) of Total.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto
        {
            // This column keeps four places where Descuento keeps two, so 12.3456 is held whole
            // here but would lose digits in Descuento's column.
            get => descuentoDirecto; set
            {
                if (descuentoDirecto == value)
                    return;
                descuentoDirecto = value;
                OnPropertyChanged(ci.DescuentoDirecto);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoDirecto = 0.0000M;
        /// <summary>
        /// decimal(5,2), two decimal places, at most 999.99.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra
        {
            // The field starts at 0.00M. Decimal equality ignores scale, so assigning 0M or
            // 0.0000M to a new record raises no notification.
            get => descuentoExtra; set
            {
                if (descuentoExtra == value)
                    return;
                descuentoExtra = value;
                OnPropertyChanged(ci.DescuentoExtra);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoExtra = 0.00M;
        /// <summary>
        /// Like DescuentoDirecto, this is decimal(10,4), so values must stay within 999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal
        {
            // Nothing in this class ties this value to Descuento, Descuento2, DescuentoExtra or
            // DescuentoDirecto. Setting any of those neither updates it nor raises its
            // notification.
            get => descuentoTotal; set
            {
                if (descuentoTotal == value)
                    return;
                descuentoTotal = value;
                OnPropertyChanged(ci.DescuentoTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoTotal = 0.0000M;
        /// <summary>
        /// The column allows at most 64 characters and is declared not nullable. The field starts
        /// as "".
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        {
            get => deviceUUID; set
            {
                // Ordinal comparison is case-sensitive and does not treat null and "" as equal.
                // Going from "abc" to "ABC", or from "" to null, counts as a change and is
                // reported.
                if (string.Equals(deviceUUID, value, StringComparison.Ordinal))
                    return;
                // The setter checks neither length nor null. A 70-character string is held whole
                // in memory, even though the column allows 64.
                deviceUUID = value;
                OnPropertyChanged(ci.DeviceUUID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string deviceUUID = "";
        /// <summary>
        /// The column allows at most 60 characters and is declared not nullable.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        {
            // Ordinal comparison treats "A" and "A " as different values. It does the same for
            // strings that differ only in Unicode normalization, so each such assignment raises a
            // notification.
            get => documentoAdjuntoSimbolo; set
            {
                if (string.Equals(documentoAdjuntoSimbolo, value, StringComparison.Ordinal))
                    return;
                documentoAdjuntoSimbolo = value;
                OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoAdjuntoSimbolo = "";
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo
        {
            // The column type is the same unsigned one as DocumentoNo, so any DocumentoNo value
            // can be copied here without a conversion.
            get => documentoDestinoNo; set
            {
                if (documentoDestinoNo == value)
                    return;
                documentoDestinoNo = value;
                OnPropertyChanged(ci.DocumentoDestinoNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoDestinoNo = default(ulong);
        /// <summary>
        /// At most 40 characters, not nullable.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo
        {
            // This setter and DocumentoDestinoNo are independent. Changing one neither clears nor
            // checks the other.
            get => documentoDestinoTipo; set
            {
                if (string.Equals(documentoDestinoTipo, value, StringComparison.Ordinal))
                    return;
                documentoDestinoTipo = value;
                OnPropertyChanged(ci.DocumentoDestinoTipo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoDestinoTipo = "";
        /// <summary>
        /// No StringLength is given, so FreeSql picks the column length for this string.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsNullable = false)]
        public string DocumentoHash
        {
            // The class never computes this value itself. It is stored and reported exactly as
            // assigned.
            get => documentoHash; set
            {
                if (string.Equals(documentoHash, value, StringComparison.Ordinal))
                    return;
                documentoHash = value;
                OnPropertyChanged(ci.DocumentoHash);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoHash = "";
        /// <summary>
        /// Unlike the other document numbers, this one is signed: long and bigint(18), not ulong
        /// and unsigned. Negative values fit here and nowhere else among them.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo
        {
            // Copying this value into one of the ulong document numbers needs a conversion. A
            // checked conversion of -1 throws OverflowException, and an unchecked one gives
            // 18446744073709551615.
            get => documentoIntercambioNo; set
            {
                if (documentoIntercambioNo == value)
                    return;
                documentoIntercambioNo = value;
                OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long documentoIntercambioNo = 0L;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor
        {
            // This value is kept apart from DocumentoNo. Neither setter compares or syncs the two,
            // so they can hold different numbers at the same time.
            get => documentoNoEnServidor; set
            {
                if (documentoNoEnServidor == value)
                    return;
                documentoNoEnServidor = value;
                OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoEnServidor = default(ulong);
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal
        {
            // The field starts at 0, so a record that was never given a value here reads 0.
            get => documentoNoOriginal; set
            {
                if (documentoNoOriginal == value)
                    return;
                documentoNoOriginal = value;
                OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoOriginal = default(ulong);
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo
        {
            // As with the destination pair, this setter and DocumentoOrigenTipo act alone, and
            // setting one leaves the other as it was.
            get => documentoOrigenNo; set
            {
                if (documentoOrigenNo == value)
                    return;
                documentoOrigenNo = value;
                OnPropertyChanged(ci.DocumentoOrigenNo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoOrigenNo = default(ulong);
        /// <summary>
        /// At most 40 characters, not nullable, the same as DocumentoDestinoTipo.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo
        {
            // A new record starts with "" here. Assigning null to it counts as a change, because
            // ordinal equality does not treat null and "" as equal.
            get => documentoOrigenTipo; set
            {
                if (string.Equals(documentoOrigenTipo, value, StringComparison.Ordinal))
                    return;
                documentoOrigenTipo = value;
                OnPropertyChanged(ci.DocumentoOrigenTipo);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoOrigenTipo = "";
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado
        {
            // This flag changes only through this setter. No other member of the class assigns it.
            get => emailMandado; set
            {
                if (emailMandado == value)
                    return;
                emailMandado = value;
                OnPropertyChanged(ci.EmailMandado);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte emailMandado = 0;
        /// <summary>
        /// The column is declared bigint(12) unsigned and is held as ulong.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID
        {
            // Unlike the ushort IDs such as AgenteID or SucursalID, this ID is a full ulong, so
            // values above 65535 fit.
            get => empresaID; set
            {
                if (empresaID == value)
                    return;
                empresaID = value;
                OnPropertyChanged(ci.EmpresaID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong empresaID = default(ulong);
        /// <summary>
        /// decimal(14,4) allows up to 9999999999.9999 with four decimal places.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            // Changing this amount does not recompute Total or any other total. Only the
            // EnvioGasto notification is raised.
            get => envioGasto; set
            {
                if (envioGasto == value)
                    return;
                envioGasto = value;
                OnPropertyChanged(ci.EnvioGasto);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal envioGasto = 0.0000M;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fecha = null;
        /// <summary>
        /// The column is a date, so any time of day set here is not kept once the row is stored.
        /// For example, 14:30 on a day reads back as midnight of that day.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? Fecha
        {
            // Two nulls compare equal here, so clearing a date that is already null raises
            // nothing.
            get => fecha; set
            {
                // Nullable DateTime equality is true for two nulls and false for null against any
                // date. Between two dates only the ticks are compared, not DateTimeKind, so a
                // local and a UTC value with the same ticks count as unchanged.
                if (fecha == value)
                    return;
                fecha = value;
                // The comparison uses ticks, so two values on the same day at different times
                // count as a change here, even though the date column stores both as the same day.
                OnPropertyChanged(ci.Fecha);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaAlbaran = null;
        /// <summary>
        /// A date column like Fecha, so the time of day is not kept.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? FechaAlbaran
        {
            // Setting null over a date raises FechaAlbaran. Setting null a second time raises
            // nothing.
            get => fechaAlbaran; set
            {
                if (fechaAlbaran == value)
                    return;
                fechaAlbaran = value;
                OnPropertyChanged(ci.FechaAlbaran);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime fechaEntrada = default(DateTime);
        /// <summary>
        /// On insert the column's SQL value is current_timestamp(), taken from the database clock.
        /// This is the only non-nullable DateTime in the class. Until it is set or read back, it
        /// holds default(DateTime).
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada
        {
            // Assigning default(DateTime) to a fresh record raises nothing, because the field
            // already holds that value. Any real timestamp raises FechaEntrada once.
            get => fechaEntrada; set
            {
                if (fechaEntrada == value)
                    return;
                fechaEntrada = value;
                OnPropertyChanged(ci.FechaEntrada);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaOriginal = null;
        /// <summary>
        /// datetime keeps the time part, unlike the date columns Fecha and FechaAlbaran.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? FechaOriginal
        {
            // The time of day is kept, so 14:30 and 14:31 on the same day differ both in memory
            // and in the column.
            get => fechaOriginal; set
            {
                if (fechaOriginal == value)
                    return;
                fechaOriginal = value;
                OnPropertyChanged(ci.FechaOriginal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaStock = null;
        /// <summary>
        /// A null date is distinct from any set date for change reporting.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? FechaStock
        {
            // This date is stored separately from UsarFechaStock. Setting it does not switch that
            // flag on, and clearing it does not switch the flag off.
            get => fechaStock; set
            {
                if (fechaStock == value)
                    return;
                fechaStock = value;
                OnPropertyChanged(ci.FechaStock);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal ganancias = 0.0000M;
        /// <summary>
        /// decimal(12,4), so at most 99999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Ganancias
        {
            // Negative values such as -12.5 are accepted, since neither the setter nor the signed
            // decimal(12,4) column excludes them.
            get => ganancias; set
            {
                if (ganancias == value)
                    return;
                ganancias = value;
                OnPropertyChanged(ci.Ganancias);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte hayAdjunto = 0;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto
        {
            // This flag is not derived from DocumentoAdjuntoSimbolo. Setting that string leaves
            // this flag as it was.
            get => hayAdjunto; set
            {
                if (hayAdjunto == value)
                    return;
                hayAdjunto = value;
                OnPropertyChanged(ci.HayAdjunto);
            }
        }
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Imprimido
        {
            // The backing field is declared after this property. C# resolves fields by name, so
            // the order of declaration has no effect on behaviour.
            get => imprimido; set
            {
                if (imprimido == value)
                    return;
                imprimido = value;
                OnPropertyChanged(ci.Imprimido);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte imprimido = 0;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie
        {
            // The field is named ivaSerie, but the setter reports ci.IVASerie, which matches the
            // property name that listeners see.
            get => ivaSerie; set
            {
                if (ivaSerie == value)
                    return;
                ivaSerie = value;
                OnPropertyChanged(ci.IVASerie);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte ivaSerie = ((byte)(0));
        /// <summary>
        /// There is no Column attribute, so this is mapped from uint by convention and starts at 0.
        /// </summary>
        [JsonProperty]
        public uint LineaTotal
        {
            // A uint at 4294967295 that is incremented in an unchecked context wraps to 0, and
            // this setter then reports the 0 as an ordinary change.
            get => lineaTotal; set
            {
                if (lineaTotal == value)
                    return;
                lineaTotal = value;
                OnPropertyChanged(ci.LineaTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint lineaTotal = 0u;
        /// <summary>
        /// There is no Column attribute, so this is mapped from ulong by convention.
        /// </summary>
        [JsonProperty]
        public ulong LogID
        {
            // The ID starts at 0, and only this setter changes it. No other property reads or
            // writes logID.
            get => logID; set
            {
                if (logID == value)
                    return;
                logID = value;
                OnPropertyChanged(ci.LogID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong logID = default(ulong);
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Modificando
        {
            get => modificando; set
            {
                // Setting 1 twice raises one notification, and setting 0 afterwards raises a
                // second one. Any other sbyte is stored as well.
                if (modificando == value)
                    return;
                modificando = value;
                OnPropertyChanged(ci.Modificando);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte modificando = 0;
        /// <summary>
        /// The column allows at most 2048 characters. This is the only string column here with no
        /// IsNullable setting.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 2048)]
        public string Observacion
        {
            get => observacion; set
            {
                if (string.Equals(observacion, value, StringComparison.Ordinal))
                    return;
                // The field starts as null while the other strings start as "", so a new record
                // returns null here. Assigning "" is then a change and raises Observacion.
                observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string observacion = null;
        [JsonProperty]
        public ushort OperadorID
        {
            // The field starts at 0, like every ushort ID in the class except AlmacenID, which
            // starts at 1.
            get => operadorID; set
            {
                if (operadorID == value)
                    return;
                operadorID = value;
                OnPropertyChanged(ci.OperadorID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort operadorID = 0;
        /// <summary>
        /// At most 16 characters, not nullable.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        {
            // The limit of 16 characters matches SubTiendaID. The setter does not trim or cut a
            // longer name before storing it.
            get => ordenadorNombre; set
            {
                if (string.Equals(ordenadorNombre, value, StringComparison.Ordinal))
                    return;
                ordenadorNombre = value;
                OnPropertyChanged(ci.OrdenadorNombre);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ordenadorNombre = "";
        /// <summary>
        /// decimal(12,4), so at most 99999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal
        {
            // This value is separate from CajaTotal, CantidadTotal and VolumenPesoTotal. No setter
            // here updates any other total.
            get => paqueteTotal; set
            {
                if (paqueteTotal == value)
                    return;
                paqueteTotal = value;
                OnPropertyChanged(ci.PaqueteTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal paqueteTotal = 0.0000M;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            // Any byte from 0 to 255 is accepted. No list of allowed values is checked, and only a
            // value different from the current one is reported.
            get => precioUsado; set
            {
                if (precioUsado == value)
                    return;
                precioUsado = value;
                OnPropertyChanged(ci.PrecioUsado);
            }
        }
        /// <summary>
        /// The default here is 1, not 0. A new record starts with PrecioUsado equal to 1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte precioUsado = ((byte)(1));
        /// <summary>
        /// There is no Column attribute, so this byte is mapped by convention and starts at 0.
        /// </summary>
        [JsonProperty]
        public byte ProgressID
        {
            // ProgressID and ProgressStatus change independently. Setting one never resets the
            // other or raises the other's name.
            get => progressID; set
            {
                if (progressID == value)
                    return;
                progressID = value;
                OnPropertyChanged(ci.ProgressID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressID = ((byte)(0));
        [JsonProperty]
        public byte ProgressStatus
        {
            get => progressStatus; set
            {
                if (progressStatus == value)
                    return;
                progressStatus = value;
                OnPropertyChanged(ci.ProgressStatus);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressStatus = ((byte)(0));
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            // The setter ignores UsarClienteReglaIVA and ClienteReglaIVA. All three values are
            // stored as given.
            get => reglaIVA; set
            {
                if (reglaIVA == value)
                    return;
                reglaIVA = value;
                OnPropertyChanged(ci.ReglaIVA);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte reglaIVA = ((byte)(0));
        /// <summary>
        /// At most 16 characters, not nullable.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        {
            // Unlike the numeric IDs, this one is text compared ordinally, so "01" and "1" count
            // as different values and the change is reported.
            get => subTiendaID; set
            {
                if (string.Equals(subTiendaID, value, StringComparison.Ordinal))
                    return;
                subTiendaID = value;
                OnPropertyChanged(ci.SubTiendaID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string subTiendaID = "";
        [JsonProperty]
        public ushort SucursalID
        {
            // This ID has no Column attribute and is mapped by convention like AgenteID, so it
            // holds 0 to 65535.
            get => sucursalID; set
            {
                if (sucursalID == value)
                    return;
                sucursalID = value;
                OnPropertyChanged(ci.SucursalID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort sucursalID = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempoUltimoActualizar = null;
        /// <summary>
        /// datetime, so the time of day is kept.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar
        {
            // No setter in the class stamps this time. It changes only when a value is assigned to
            // it.
            get => tiempoUltimoActualizar; set
            {
                if (tiempoUltimoActualizar == value)
                    return;
                tiempoUltimoActualizar = value;
                OnPropertyChanged(ci.TiempoUltimoActualizar);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempoUltimoEditar = null;
        /// <summary>
        /// datetime, so the time of day is kept.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar
        {
            // Editing other properties does not touch this timestamp. Their setters raise only
            // their own names.
            get => tiempoUltimoEditar; set
            {
                if (tiempoUltimoEditar == value)
                    return;
                tiempoUltimoEditar = value;
                OnPropertyChanged(ci.TiempoUltimoEditar);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal total = 0.0000M;
        /// <summary>
        /// decimal(14,4), the same range as EnvioGasto: up to 9999999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal Total
        {
            // Total is stored as given, not summed. Changing LineaTotal, DescuentoTotal or
            // EnvioGasto leaves it unchanged and raises no Total notification.
            get => total; set
            {
                if (total == value)
                    return;
                total = value;
                OnPropertyChanged(ci.Total);
            }
        }
        [JsonProperty]
        public ushort TransporteModoID
        {
            // This ID starts at 0 and is set without reference to TransportistaID.
            get => transporteModoID; set
            {
                if (transporteModoID == value)
                    return;
                transporteModoID = value;
                OnPropertyChanged(ci.TransporteModoID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transporteModoID = 0;
        [JsonProperty]
        public ushort TransportistaID
        {
            // This ID is independent of TransporteModoID. Setting one leaves the other and its
            // notification untouched.
            get => transportistaID; set
            {
                if (transportistaID == value)
                    return;
                transportistaID = value;
                OnPropertyChanged(ci.TransportistaID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transportistaID = 0;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte UsarClienteReglaIVA
        {
            // Like the other flags, the setter stores any sbyte. Code that reads it as true or
            // false has to decide how values other than 0 and 1 are treated.
            get => usarClienteReglaIVA; set
            {
                if (usarClienteReglaIVA == value)
                    return;
                usarClienteReglaIVA = value;
                OnPropertyChanged(ci.UsarClienteReglaIVA);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte usarClienteReglaIVA = 0;
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte UsarFechaStock
        {
            // Setting this flag neither fills nor clears FechaStock. Each keeps its own value.
            get => usarFechaStock; set
            {
                if (usarFechaStock == value)
                    return;
                usarFechaStock = value;
                OnPropertyChanged(ci.UsarFechaStock);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte usarFechaStock = 0;
        [JsonProperty]
        public ushort VerificadorID
        {
            // The field starts at 0, and a value is reported only when it differs from the current
            // one.
            get => verificadorID; set
            {
                if (verificadorID == value)
                    return;
                verificadorID = value;
                OnPropertyChanged(ci.VerificadorID);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort verificadorID = 0;
        /// <summary>
        /// decimal(12,4), so at most 99999999.9999.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal
        {
            // This last property uses the same order as every other setter here: compare, store,
            // then notify.
            get => volumenPesoTotal; set
            {
                if (volumenPesoTotal == value)
                    return;
                volumenPesoTotal = value;
                OnPropertyChanged(ci.VolumenPesoTotal);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal volumenPesoTotal = 0.0000M;
    }
}
