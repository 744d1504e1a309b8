/*
 * Maps one row of the pedidotableta table to an object that FreeSql reads and writes and that
 * Newtonsoft.Json serializes. Each public property reads a private backing field. Its setter
 * stores a new value and calls OnPropertyChanged with the matching name from the nested ci class,
 * but only when the value differs from the one already held, so assigning the current value again
 * raises nothing. The field initializers give every new object its starting values before FreeSql
 * or the serializer fills it. DisableSyncStructure = true stops FreeSql from creating or altering
 * the table from these attributes, so the Column settings must agree with a table that already
 * exists.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

using DORVOLIO.API;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
    /// <summary>
    /// Only members marked [JsonProperty] are serialized because of OptIn; a new property without
    /// that attribute is left out of the JSON even if it is mapped to a column.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "pedidotableta", DisableSyncStructure = true)]
    public class Pedidotableta : DataTableBase
    {
        /// <summary>
        /// Holds one string constant per property, each equal to that property's own name. The
        /// setters pass these constants to OnPropertyChanged. If a property is renamed and its
        /// constant is not, the setter keeps sending a name that no longer matches any property.
        /// </summary>
        public class ci
        {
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
        /// The constructor does nothing; the field initializers below supply the defaults for each
        /// new record.
        /// </summary>
        public Pedidotableta()
        {
        }
        /// <summary>
        /// DocumentoNo is the only property marked IsPrimary, so it is the key FreeSql matches on
        /// when it updates or deletes an entity. Every setter in the class has the shape shown
        /// here: compare with != against the backing field, store, then notify, so repeated
        /// assignments of an equal value cause no notifications.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => documentoNo; set { if (documentoNo != value) { documentoNo = value;  OnPropertyChanged(ci.DocumentoNo); } } }
        /// <summary>
        /// AgenteID has no Column attribute, so FreeSql maps it by its property name with the
        /// default column type for ushort. The same holds for AlmacenID, LineaTotal, OperadorID,
        /// ProgressID, ProgressStatus, SucursalID, TransporteModoID, TransportistaID and
        /// VerificadorID.
        /// </summary>
        [JsonProperty]
        public  ushort AgenteID { get => agenteID; set { if (agenteID != value) { agenteID = value;  OnPropertyChanged(ci.AgenteID); } } }
        [JsonProperty]
        public  ushort AlmacenID { get => almacenID; set { if (almacenID != value) { almacenID = value;  OnPropertyChanged(ci.AlmacenID); } } }
        /// <summary>
        /// Flags such as Anulado are sbyte over a tinyint(1) column. The setter accepts any sbyte,
        /// so a value such as -1 or 5 is stored as given; only the starting value of 0 is fixed
        /// here.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte Anulado { get => anulado; set { if (anulado != value) { anulado = value;  OnPropertyChanged(ci.Anulado); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte Bloqueado { get => bloqueado; set { if (bloqueado != value) { bloqueado = value;  OnPropertyChanged(ci.Bloqueado); } } }
        /// <summary>
        /// decimal(12,4) keeps four decimal places and at most eight integer digits, so the largest
        /// storable magnitude is 99999999.9999. The setter itself does no range check.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public  decimal CajaTotal { get => cajaTotal; set { if (cajaTotal != value) { cajaTotal = value;  OnPropertyChanged(ci.CajaTotal); } } }
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public  decimal CantidadTotal { get => cantidadTotal; set { if (cantidadTotal != value) { cantidadTotal = value;  OnPropertyChanged(ci.CantidadTotal); } } }
        /// <summary>
        /// byte covers 0 to 255, the same range as an unsigned tinyint. The number in parentheses
        /// of an integer column type is a display width and does not narrow that range.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public  byte ClienteIVAClase { get => clienteIVAClase; set { if (clienteIVAClase != value) { clienteIVAClase = value;  OnPropertyChanged(ci.ClienteIVAClase); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public  byte ClienteReglaIVA { get => clienteReglaIVA; set { if (clienteReglaIVA != value) { clienteReglaIVA = value;  OnPropertyChanged(ci.ClienteReglaIVA); } } }
        /// <summary>
        /// Descuento, Descuento2 and DescuentoExtra use decimal(5,2), so they hold at most 999.99
        /// with two places. DescuentoDirecto and DescuentoTotal use the wider decimal(10,4).
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public  decimal Descuento { get => descuento; set { if (descuento != value) { descuento = value;  OnPropertyChanged(ci.Descuento); } } }
        /// <summary>
        /// The change test compares decimals by value, not by scale. If the field holds 5.0m and
        /// 5.00m is assigned, != is false, so the field keeps 5.0m and no notification is raised.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public  decimal Descuento2 { get => descuento2; set { if (descuento2 != value) { descuento2 = value;  OnPropertyChanged(ci.Descuento2); } } }
        /// <summary>
        /// decimal(10,4) allows six integer digits and four places, so the largest magnitude is
        /// 999999.9999.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(10,4)")]
        public  decimal DescuentoDirecto { get => descuentoDirecto; set { if (descuentoDirecto != value) { descuentoDirecto = value;  OnPropertyChanged(ci.DescuentoDirecto); } } }
        [JsonProperty]
        [Column( DbType = "decimal(5,2)")]
        public  decimal DescuentoExtra { get => descuentoExtra; set { if (descuentoExtra != value) { descuentoExtra = value;  OnPropertyChanged(ci.DescuentoExtra); } } }
        [JsonProperty]
        [Column( DbType = "decimal(10,4)")]
        public  decimal DescuentoTotal { get => descuentoTotal; set { if (descuentoTotal != value) { descuentoTotal = value;  OnPropertyChanged(ci.DescuentoTotal); } } }
        /// <summary>
        /// IsNullable = false makes the column NOT NULL. The field starts as an empty string so
        /// that a new object meets that rule. The setter still accepts null and does not enforce
        /// the 64-character length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64,  IsNullable = false)]
        public  string DeviceUUID { get => deviceUUID; set { if (deviceUUID != value) { deviceUUID = value;  OnPropertyChanged(ci.DeviceUUID); } } }
        [JsonProperty]
        [Column(StringLength = 60,  IsNullable = false)]
        public  string DocumentoAdjuntoSimbolo { get => documentoAdjuntoSimbolo; set { if (documentoAdjuntoSimbolo != value) { documentoAdjuntoSimbolo = value;  OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } } }
        /// <summary>
        /// DocumentoDestinoNo has the same ulong type and the same bigint(18) unsigned column type
        /// as DocumentoNo, so a value can be copied between them without conversion.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public  ulong DocumentoDestinoNo { get => documentoDestinoNo; set { if (documentoDestinoNo != value) { documentoDestinoNo = value;  OnPropertyChanged(ci.DocumentoDestinoNo); } } }
        /// <summary>
        /// For strings, != compares characters, not references. Assigning a different string
        /// instance with the same text leaves the field as it is and raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40,  IsNullable = false)]
        public  string DocumentoDestinoTipo { get => documentoDestinoTipo; set { if (documentoDestinoTipo != value) { documentoDestinoTipo = value;  OnPropertyChanged(ci.DocumentoDestinoTipo); } } }
        /// <summary>
        /// DocumentoHash sets IsNullable = false but gives no StringLength, unlike the other
        /// non-null strings, so its column length is FreeSql's default for strings.
        /// </summary>
        [JsonProperty]
        [Column( IsNullable = false)]
        public  string DocumentoHash { get => documentoHash; set { if (documentoHash != value) { documentoHash = value;  OnPropertyChanged(ci.DocumentoHash); } } }
        /// <summary>
        /// DocumentoIntercambioNo is the only signed 64-bit property and sits over a signed
        /// bigint(18). Unlike the ulong numbers around it, it can hold negative values.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(18)")]
        public  long DocumentoIntercambioNo { get => documentoIntercambioNo; set { if (documentoIntercambioNo != value) { documentoIntercambioNo = value;  OnPropertyChanged(ci.DocumentoIntercambioNo); } } }
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public  ulong DocumentoNoEnServidor { get => documentoNoEnServidor; set { if (documentoNoEnServidor != value) { documentoNoEnServidor = value;  OnPropertyChanged(ci.DocumentoNoEnServidor); } } }
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public  ulong DocumentoNoOriginal { get => documentoNoOriginal; set { if (documentoNoOriginal != value) { documentoNoOriginal = value;  OnPropertyChanged(ci.DocumentoNoOriginal); } } }
        [JsonProperty]
        [Column( DbType = "bigint(18) unsigned")]
        public  ulong DocumentoOrigenNo { get => documentoOrigenNo; set { if (documentoOrigenNo != value) { documentoOrigenNo = value;  OnPropertyChanged(ci.DocumentoOrigenNo); } } }
        [JsonProperty]
        [Column(StringLength = 40,  IsNullable = false)]
        public  string DocumentoOrigenTipo { get => documentoOrigenTipo; set { if (documentoOrigenTipo != value) { documentoOrigenTipo = value;  OnPropertyChanged(ci.DocumentoOrigenTipo); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte EmailMandado { get => emailMandado; set { if (emailMandado != value) { emailMandado = value;  OnPropertyChanged(ci.EmailMandado); } } }
        /// <summary>
        /// The (12) in bigint(12) unsigned is a display width. The column still takes the full
        /// unsigned bigint range, and ulong covers that range.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "bigint(12) unsigned")]
        public  ulong EmpresaID { get => empresaID; set { if (empresaID != value) { empresaID = value;  OnPropertyChanged(ci.EmpresaID); } } }
        /// <summary>
        /// EnvioGasto and Total are the only decimal(14,4) columns, the widest here, holding up to
        /// 9999999999.9999.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(14,4)")]
        public  decimal EnvioGasto { get => envioGasto; set { if (envioGasto != value) { envioGasto = value;  OnPropertyChanged(ci.EnvioGasto); } } }
        /// <summary>
        /// The insert sends the value Fecha holds, so a date set before the insert is stored
        /// with the new record.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "date")]
        public  DateTime? Fecha { get => fecha; set { if (fecha != value) { fecha = value;  OnPropertyChanged(ci.Fecha); } } }
        /// <summary>
        /// A date column keeps no time of day. A FechaAlbaran value of 14:30 on some day comes back
        /// from the table as that day at midnight. Null is allowed and is the starting value.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "date")]
        public  DateTime? FechaAlbaran { get => fechaAlbaran; set { if (fechaAlbaran != value) { fechaAlbaran = value;  OnPropertyChanged(ci.FechaAlbaran); } } }
        /// <summary>
        /// InsertValueSql makes FreeSql write current_timestamp() into this column on insert
        /// instead of the property value, so the database clock sets it. The field is not nullable
        /// and starts at DateTime.MinValue, and it keeps that value in memory until it is set or
        /// loaded from the table.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public  DateTime FechaEntrada { get => fechaEntrada; set { if (fechaEntrada != value) { fechaEntrada = value;  OnPropertyChanged(ci.FechaEntrada); } } }
        /// <summary>
        /// FechaOriginal, FechaStock and the two Tiempo properties use datetime columns, so unlike
        /// Fecha and FechaAlbaran they keep the time of day.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "datetime")]
        public  DateTime? FechaOriginal { get => fechaOriginal; set { if (fechaOriginal != value) { fechaOriginal = value;  OnPropertyChanged(ci.FechaOriginal); } } }
        /// <summary>
        /// The setter's DateTime? comparison looks only at ticks, not at Kind. Replacing a local
        /// value with a UTC value that has the same ticks counts as no change and raises nothing.
        /// Null compared with null is also equal.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "datetime")]
        public  DateTime? FechaStock { get => fechaStock; set { if (fechaStock != value) { fechaStock = value;  OnPropertyChanged(ci.FechaStock); } } }
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public  decimal Ganancias { get => ganancias; set { if (ganancias != value) { ganancias = value;  OnPropertyChanged(ci.Ganancias); } } }
        /// <summary>
        /// HayAdjunto is an sbyte flag like Anulado, and the setter does not keep it in step with
        /// DocumentoAdjuntoSimbolo.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte HayAdjunto { get => hayAdjunto; set { if (hayAdjunto != value) { hayAdjunto = value;  OnPropertyChanged(ci.HayAdjunto); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte Imprimido { get => imprimido; set { if (imprimido != value) { imprimido = value;  OnPropertyChanged(ci.Imprimido); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public  byte IVASerie { get => ivaSerie; set { if (ivaSerie != value) { ivaSerie = value;  OnPropertyChanged(ci.IVASerie); } } }
        [JsonProperty]
        public  uint LineaTotal { get => lineaTotal; set { if (lineaTotal != value) { lineaTotal = value;  OnPropertyChanged(ci.LineaTotal); } } }
        /// <summary>
        /// LogID has no [Column] attribute, so its column type comes from FreeSql's ulong default,
        /// not an explicit unsigned bigint.
        /// </summary>
        [JsonProperty]
        public  ulong LogID { get => logID; set { if (logID != value) { logID = value;  OnPropertyChanged(ci.LogID); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte Modificando { get => modificando; set { if (modificando != value) { modificando = value;  OnPropertyChanged(ci.Modificando); } } }
        /// <summary>
        /// Observacion is the only string property without IsNullable = false, so its column
        /// accepts null, which fits its null starting value. The setter does not cut text longer
        /// than 2048 characters.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public  string Observacion { get => observacion; set { if (observacion != value) { observacion = value;  OnPropertyChanged(ci.Observacion); } } }
        [JsonProperty]
        public  ushort OperadorID { get => operadorID; set { if (operadorID != value) { operadorID = value;  OnPropertyChanged(ci.OperadorID); } } }
        /// <summary>
        /// OrdenadorNombre and SubTiendaID have the shortest column length here, 16 characters. The
        /// setter does not check or trim that length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16,  IsNullable = false)]
        public  string OrdenadorNombre { get => ordenadorNombre; set { if (ordenadorNombre != value) { ordenadorNombre = value;  OnPropertyChanged(ci.OrdenadorNombre); } } }
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public  decimal PaqueteTotal { get => paqueteTotal; set { if (paqueteTotal != value) { paqueteTotal = value;  OnPropertyChanged(ci.PaqueteTotal); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public  byte PrecioUsado { get => precioUsado; set { if (precioUsado != value) { precioUsado = value;  OnPropertyChanged(ci.PrecioUsado); } } }
        /// <summary>
        /// ProgressID and ProgressStatus are plain bytes with no Column attribute, so any value
        /// from 0 to 255 is accepted and mapped by default type.
        /// </summary>
        [JsonProperty]
        public  byte ProgressID { get => progressID; set { if (progressID != value) { progressID = value;  OnPropertyChanged(ci.ProgressID); } } }
        [JsonProperty]
        public  byte ProgressStatus { get => progressStatus; set { if (progressStatus != value) { progressStatus = value;  OnPropertyChanged(ci.ProgressStatus); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(2) unsigned")]
        public  byte ReglaIVA { get => reglaIVA; set { if (reglaIVA != value) { reglaIVA = value;  OnPropertyChanged(ci.ReglaIVA); } } }
        [JsonProperty]
        [Column(StringLength = 16,  IsNullable = false)]
        public  string SubTiendaID { get => subTiendaID; set { if (subTiendaID != value) { subTiendaID = value;  OnPropertyChanged(ci.SubTiendaID); } } }
        [JsonProperty]
        public  ushort SucursalID { get => sucursalID; set { if (sucursalID != value) { sucursalID = value;  OnPropertyChanged(ci.SucursalID); } } }
        /// <summary>
        /// No setter here updates TiempoUltimoActualizar or TiempoUltimoEditar when another
        /// property changes; they change only when a caller assigns them.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "datetime")]
        public  DateTime? TiempoUltimoActualizar { get => tiempoUltimoActualizar; set { if (tiempoUltimoActualizar != value) { tiempoUltimoActualizar = value;  OnPropertyChanged(ci.TiempoUltimoActualizar); } } }
        [JsonProperty]
        [Column( DbType = "datetime")]
        public  DateTime? TiempoUltimoEditar { get => tiempoUltimoEditar; set { if (tiempoUltimoEditar != value) { tiempoUltimoEditar = value;  OnPropertyChanged(ci.TiempoUltimoEditar); } } }
        [JsonProperty]
        [Column( DbType = "decimal(14,4)")]
        public  decimal Total { get => total; set { if (total != value) { total = value;  OnPropertyChanged(ci.Total); } } }
        [JsonProperty]
        public  ushort TransporteModoID { get => transporteModoID; set { if (transporteModoID != value) { transporteModoID = value;  OnPropertyChanged(ci.TransporteModoID); } } }
        [JsonProperty]
        public  ushort TransportistaID { get => transportistaID; set { if (transportistaID != value) { transportistaID = value;  OnPropertyChanged(ci.TransportistaID); } } }
        /// <summary>
        /// UsarClienteReglaIVA and UsarFechaStock are sbyte flags like Anulado. No setter here
        /// links them to ClienteReglaIVA or FechaStock.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte UsarClienteReglaIVA { get => usarClienteReglaIVA; set { if (usarClienteReglaIVA != value) { usarClienteReglaIVA = value;  OnPropertyChanged(ci.UsarClienteReglaIVA); } } }
        [JsonProperty]
        [Column( DbType = "tinyint(1)")]
        public  sbyte UsarFechaStock { get => usarFechaStock; set { if (usarFechaStock != value) { usarFechaStock = value;  OnPropertyChanged(ci.UsarFechaStock); } } }
        [JsonProperty]
        public  ushort VerificadorID { get => verificadorID; set { if (verificadorID != value) { verificadorID = value;  OnPropertyChanged(ci.VerificadorID); } } }
        /// <summary>
        /// VolumenPesoTotal is the last mapped property. A new property needs a backing field, a ci
        /// constant and a JsonProperty attribute to follow the same pattern as the others.
        /// </summary>
        [JsonProperty]
        [Column( DbType = "decimal(12,4)")]
        public  decimal VolumenPesoTotal { get => volumenPesoTotal; set { if (volumenPesoTotal != value) { volumenPesoTotal = value;  OnPropertyChanged(ci.VolumenPesoTotal); } } }

        /// <summary>
        /// The DebuggerBrowsable(Never) attribute hides these fields from the debugger, so only the
        /// properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoNo = 0ul;
        /// <summary>
        /// Numeric fields start at 0 unless their initializer says otherwise. Only almacenID and
        /// precioUsado start at 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort agenteID = 0;
        /// <summary>
        /// AlmacenID starts at 1, not 0, so a new order points at store 1 unless it is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort almacenID = 1;
        /// <summary>
        /// Each of the eight sbyte flag fields starts at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte anulado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte bloqueado = 0;
        /// <summary>
        /// A decimal literal carries its scale, so 0.0000m has four places and 0.00m two, matching
        /// the columns. On a new object, ToString gives "0.0000" for cajaTotal and "0.00" for
        /// descuento.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal cajaTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal cantidadTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte clienteIVAClase = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte clienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuento2 = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoDirecto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoExtra = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoTotal = 0.0000m;
        /// <summary>
        /// The non-null string fields start as empty strings, so an insert of a fresh object sends
        /// empty text rather than null for those columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string deviceUUID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string documentoAdjuntoSimbolo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoDestinoNo = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string documentoDestinoTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string documentoHash = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private long documentoIntercambioNo = 0L;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoNoEnServidor = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoNoOriginal = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoOrigenNo = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string documentoOrigenTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte emailMandado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong empresaID = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal envioGasto = 0.0000m;
        /// <summary>
        /// The nullable date fields have no initializer, so they start null and stay null until
        /// their property is assigned or loaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fecha;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fechaAlbaran;
        /// <summary>
        /// fechaEntrada is a plain DateTime, so it cannot be null; its starting value is
        /// DateTime.MinValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime fechaEntrada;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fechaOriginal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fechaStock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal ganancias = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte hayAdjunto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte imprimido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte ivaSerie = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint lineaTotal = 0u;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong logID = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte modificando = 0;
        /// <summary>
        /// Observacion starts as a null reference, so code that tests for a missing note sees null
        /// unless the property is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort operadorID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ordenadorNombre = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal paqueteTotal = 0.0000m;
        /// <summary>
        /// PrecioUsado starts at 1, unlike the other byte settings, which start at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte precioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte progressID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte progressStatus = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte reglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort sucursalID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? tiempoUltimoActualizar;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? tiempoUltimoEditar;
        /// <summary>
        /// total starts at 0.0000m with four places, like the other decimal(14,4) field,
        /// envioGasto.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort transporteModoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort transportistaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte usarClienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte usarFechaStock = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort verificadorID = 0;
        /// <summary>
        /// Each property has exactly one backing field, and the setters write only their own field,
        /// so no property changes another one as a side effect.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal volumenPesoTotal = 0.0000m;
    }
}
