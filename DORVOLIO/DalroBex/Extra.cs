/*
 * Defines one row of the extra table as an observable object that can be serialized to JSON. Each
 * public property keeps its value in a private backing field. Its setter compares the incoming
 * value with the stored one and returns at once when they are equal. Otherwise it stores the value
 * and then calls the base class's OnPropertyChanged with the matching name from the nested ci
 * class. FreeSql attributes map the properties to columns, with DocumentoNo as the primary key.
 * The backing fields get their starting values from initializers, which write the fields directly
 * and so raise no notifications.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Extensions;

namespace DalroBex
{    
    /// <summary>
    /// With MemberSerialization.OptIn, Newtonsoft.Json writes and reads only members marked
    /// JsonProperty. Here those are the public properties, not the backing fields.
    /// DisableSyncStructure=true tells FreeSql not to create or alter the extra table from this
    /// class, so editing the column attributes does not change the database by itself.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)][FreeSql.DataAnnotations.Table(Name="extra", DisableSyncStructure=true)]  
    public class Extra : DORVOLIO.Models.Dto.DataTableBase
    {            
        /// <summary>
        /// Holds one string constant per property, and each value is exactly that property's name.
        /// Every setter passes one of these to OnPropertyChanged, so listeners receive this string.
        /// Renaming a property without renaming its constant's value would make listeners see the
        /// old name.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are in alphabetical order, not in declaration order of the properties.
            /// Each value is spelled identically to its constant name, including the capitals in
            /// names such as IVASerie and DeviceUUID.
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
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string Efectivo = "Efectivo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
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
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// The date backing fields sit apart from the others. Fecha, FechaOriginal and the two
        /// Tiempo fields are nullable, while FechaEntrada is not nullable.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fecha;
        /// <summary>
        /// fechaEntrada has no initializer, so a new object holds default(DateTime), which is
        /// DateTime.MinValue, until it is set or loaded. The four nullable date fields start as
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime fechaEntrada;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? fechaOriginal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? tiempoUltimoActualizar;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? tiempoUltimoEditar;

        /// <summary>
        /// This is the primary key. In MySQL-style types the 18 in bigint(18) is a display width,
        /// not a limit, so the unsigned column covers the full ulong range. The setter assigns the
        /// field before notifying, so a handler reading the property sees the new value. Assigning
        /// the key it already holds raises nothing.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned", IsPrimary=true)] public ulong DocumentoNo { get => documentoNo; set { if(ulong.Equals(documentoNo, value)) return; documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }  
        /// <summary>
        /// Properties without a Column attribute, such as this one, AlmacenID, CobrarTipo,
        /// LineaTotal, LogID and the other ID and Progress fields, leave the column type to
        /// FreeSql's mapping of the CLR type.
        /// </summary>
        [JsonProperty] public ushort AgenteID { get => agenteID; set { if(ushort.Equals(agenteID, value)) return; agenteID = value; OnPropertyChanged(ci.AgenteID); } }  
        [JsonProperty] public ushort AlmacenID { get => almacenID; set { if(ushort.Equals(almacenID, value)) return; almacenID = value; OnPropertyChanged(ci.AlmacenID); } }  
        /// <summary>
        /// The sbyte property accepts any value from -128 to 127. A signed tinyint(1) column has
        /// that same range, since the 1 is only a display width. Bloqueado, EmailMandado,
        /// HayAdjunto, Imprimido, Modificando and UsarClienteReglaIVA use the same pairing.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte Anulado { get => anulado; set { if(sbyte.Equals(anulado, value)) return; anulado = value; OnPropertyChanged(ci.Anulado); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte Bloqueado { get => bloqueado; set { if(sbyte.Equals(bloqueado, value)) return; bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }  
        /// <summary>
        /// decimal(12,4) allows eight digits before the point and four after, up to
        /// 99,999,999.9999. decimal.Equals compares numerically, so assigning 5.5m to a field
        /// holding 5.5000m returns early, and the field keeps its 5.5000m scale.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")] public decimal CajaTotal { get => cajaTotal; set { if(decimal.Equals(cajaTotal, value)) return; cajaTotal = value; OnPropertyChanged(ci.CajaTotal); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")] public decimal CantidadTotal { get => cantidadTotal; set { if(decimal.Equals(cantidadTotal, value)) return; cantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } }  
        /// <summary>
        /// A byte property and a tinyint unsigned column both span 0 to 255. ClienteReglaIVA,
        /// IVASerie, PrecioUsado and ReglaIVA share this mapping.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(2) unsigned")] public byte ClienteIVAClase { get => clienteIVAClase; set { if(byte.Equals(clienteIVAClase, value)) return; clienteIVAClase = value; OnPropertyChanged(ci.ClienteIVAClase); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(2) unsigned")] public byte ClienteReglaIVA { get => clienteReglaIVA; set { if(byte.Equals(clienteReglaIVA, value)) return; clienteReglaIVA = value; OnPropertyChanged(ci.ClienteReglaIVA); } }  
        [JsonProperty] public byte CobrarTipo { get => cobrarTipo; set { if(byte.Equals(cobrarTipo, value)) return; cobrarTipo = value; OnPropertyChanged(ci.CobrarTipo); } }  
        /// <summary>
        /// The ordinal comparison is case-sensitive, so changing "ab" to "AB" stores the new value
        /// and notifies. null and "" count as different, so assigning null over "" stores null and
        /// notifies, even though the column is declared IsNullable=false. StringLength=40 describes
        /// the column; the setter stores longer strings unchanged.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=40, IsNullable=false)] public string CocheNo { get => cocheNo; set { if(string.Equals(cocheNo, value, StringComparison.Ordinal)) return; cocheNo = value; OnPropertyChanged(ci.CocheNo); } }  
        /// <summary>
        /// decimal(5,2) holds values up to 999.99 with two decimal places, and Descuento2 and
        /// DescuentoExtra use the same type. A value such as 12.345m is stored in the property
        /// unchanged; only the column has two places.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")] public decimal Descuento { get => descuento; set { if(decimal.Equals(descuento, value)) return; descuento = value; OnPropertyChanged(ci.Descuento); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")] public decimal Descuento2 { get => descuento2; set { if(decimal.Equals(descuento2, value)) return; descuento2 = value; OnPropertyChanged(ci.Descuento2); } }  
        /// <summary>
        /// DescuentoDirecto and DescuentoTotal use decimal(10,4), which reaches 999,999.9999. That
        /// differs from the two-place scale of the Descuento columns.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(10,4)")] public decimal DescuentoDirecto { get => descuentoDirecto; set { if(decimal.Equals(descuentoDirecto, value)) return; descuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(5,2)")] public decimal DescuentoExtra { get => descuentoExtra; set { if(decimal.Equals(descuentoExtra, value)) return; descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(10,4)")] public decimal DescuentoTotal { get => descuentoTotal; set { if(decimal.Equals(descuentoTotal, value)) return; descuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } }  
        /// <summary>
        /// The string columns declare different limits: 64 here, 60 for DocumentoAdjuntoSimbolo, 40
        /// for CocheNo and the two Tipo columns, and 16 for OrdenadorNombre and SubTiendaID.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=64, IsNullable=false)] public string DeviceUUID { get => deviceUUID; set { if(string.Equals(deviceUUID, value, StringComparison.Ordinal)) return; deviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=60, IsNullable=false)] public string DocumentoAdjuntoSimbolo { get => documentoAdjuntoSimbolo; set { if(string.Equals(documentoAdjuntoSimbolo, value, StringComparison.Ordinal)) return; documentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned")] public ulong DocumentoDestinoNo { get => documentoDestinoNo; set { if(ulong.Equals(documentoDestinoNo, value)) return; documentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=40, IsNullable=false)] public string DocumentoDestinoTipo { get => documentoDestinoTipo; set { if(string.Equals(documentoDestinoTipo, value, StringComparison.Ordinal)) return; documentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }  
        /// <summary>
        /// No StringLength is given, so the column length is left to FreeSql's default mapping for
        /// strings. Like the other IsNullable=false strings, its field starts as "".
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(IsNullable=false)] public string DocumentoHash { get => documentoHash; set { if(string.Equals(documentoHash, value, StringComparison.Ordinal)) return; documentoHash = value; OnPropertyChanged(ci.DocumentoHash); } }  
        /// <summary>
        /// This is the only document number typed as signed long with a signed bigint column, so
        /// unlike its unsigned siblings it can hold negative values.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18)")] public long DocumentoIntercambioNo { get => documentoIntercambioNo; set { if(long.Equals(documentoIntercambioNo, value)) return; documentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned")] public ulong DocumentoNoEnServidor { get => documentoNoEnServidor; set { if(ulong.Equals(documentoNoEnServidor, value)) return; documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned")] public ulong DocumentoNoOriginal { get => documentoNoOriginal; set { if(ulong.Equals(documentoNoOriginal, value)) return; documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(18) unsigned")] public ulong DocumentoOrigenNo { get => documentoOrigenNo; set { if(ulong.Equals(documentoOrigenNo, value)) return; documentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=40, IsNullable=false)] public string DocumentoOrigenTipo { get => documentoOrigenTipo; set { if(string.Equals(documentoOrigenTipo, value, StringComparison.Ordinal)) return; documentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(14,4)")] public decimal Efectivo { get => efectivo; set { if(decimal.Equals(efectivo, value)) return; efectivo = value; OnPropertyChanged(ci.Efectivo); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte EmailMandado { get => emailMandado; set { if(sbyte.Equals(emailMandado, value)) return; emailMandado = value; OnPropertyChanged(ci.EmailMandado); } }  
        /// <summary>
        /// EmpresaID maps ulong to bigint(12) unsigned. As with the other bigint columns, the 12 is
        /// a display width and does not narrow the range.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="bigint(12) unsigned")] public ulong EmpresaID { get => empresaID; set { if(ulong.Equals(empresaID, value)) return; empresaID = value; OnPropertyChanged(ci.EmpresaID); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(14,4)")] public decimal EnvioGasto { get => envioGasto; set { if(decimal.Equals(envioGasto, value)) return; envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }  
        /// <summary>
        /// Nullable.Equals treats two nulls as equal, so setting null again raises no notice.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="date")] public DateTime? Fecha { get => fecha; set { if(Nullable.Equals(fecha, value)) return; fecha = value; OnPropertyChanged(ci.Fecha); } }  
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant with a
        /// different Kind therefore returns early and leaves the stored Kind unchanged.
        /// InsertValueSql makes FreeSql use current_timestamp() for this column on insert, so the
        /// database clock supplies the inserted value rather than this field.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="datetime", InsertValueSql="current_timestamp()")] public DateTime FechaEntrada { get => fechaEntrada; set { if(DateTime.Equals(fechaEntrada, value)) return; fechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }  
        /// <summary>
        /// The column is datetime, so time of day is kept, whereas Fecha's date column holds only
        /// the calendar day.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="datetime")] public DateTime? FechaOriginal { get => fechaOriginal; set { if(Nullable.Equals(fechaOriginal, value)) return; fechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")] public decimal Ganancias { get => ganancias; set { if(decimal.Equals(ganancias, value)) return; ganancias = value; OnPropertyChanged(ci.Ganancias); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte HayAdjunto { get => hayAdjunto; set { if(sbyte.Equals(hayAdjunto, value)) return; hayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte Imprimido { get => imprimido; set { if(sbyte.Equals(imprimido, value)) return; imprimido = value; OnPropertyChanged(ci.Imprimido); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(2) unsigned")] public byte IVASerie { get => ivaSerie; set { if(byte.Equals(ivaSerie, value)) return; ivaSerie = value; OnPropertyChanged(ci.IVASerie); } }  
        /// <summary>
        /// LineaTotal is a uint, so it cannot go below zero. It has no Column attribute.
        /// </summary>
        [JsonProperty] public uint LineaTotal { get => lineaTotal; set { if(uint.Equals(lineaTotal, value)) return; lineaTotal = value; OnPropertyChanged(ci.LineaTotal); } }  
        [JsonProperty] public ulong LogID { get => logID; set { if(ulong.Equals(logID, value)) return; logID = value; OnPropertyChanged(ci.LogID); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte Modificando { get => modificando; set { if(sbyte.Equals(modificando, value)) return; modificando = value; OnPropertyChanged(ci.Modificando); } }  
        /// <summary>
        /// This is the only string column without IsNullable=false.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=2048)] public string Observacion { get => observacion; set { if(string.Equals(observacion, value, StringComparison.Ordinal)) return; observacion = value; OnPropertyChanged(ci.Observacion); } }  
        [JsonProperty] public ushort OperadorID { get => operadorID; set { if(ushort.Equals(operadorID, value)) return; operadorID = value; OnPropertyChanged(ci.OperadorID); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=16, IsNullable=false)] public string OrdenadorNombre { get => ordenadorNombre; set { if(string.Equals(ordenadorNombre, value, StringComparison.Ordinal)) return; ordenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")] public decimal PaqueteTotal { get => paqueteTotal; set { if(decimal.Equals(paqueteTotal, value)) return; paqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(2) unsigned")] public byte PrecioUsado { get => precioUsado; set { if(byte.Equals(precioUsado, value)) return; precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }  
        [JsonProperty] public uint PreFormaDePagoNo { get => preFormaDePagoNo; set { if(uint.Equals(preFormaDePagoNo, value)) return; preFormaDePagoNo = value; OnPropertyChanged(ci.PreFormaDePagoNo); } }  
        [JsonProperty] public byte ProgressID { get => progressID; set { if(byte.Equals(progressID, value)) return; progressID = value; OnPropertyChanged(ci.ProgressID); } }  
        [JsonProperty] public byte ProgressStatus { get => progressStatus; set { if(byte.Equals(progressStatus, value)) return; progressStatus = value; OnPropertyChanged(ci.ProgressStatus); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(2) unsigned")] public byte ReglaIVA { get => reglaIVA; set { if(byte.Equals(reglaIVA, value)) return; reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(StringLength=16, IsNullable=false)] public string SubTiendaID { get => subTiendaID; set { if(string.Equals(subTiendaID, value, StringComparison.Ordinal)) return; subTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }  
        [JsonProperty] public ushort SucursalID { get => sucursalID; set { if(ushort.Equals(sucursalID, value)) return; sucursalID = value; OnPropertyChanged(ci.SucursalID); } }  
        /// <summary>
        /// Nullable.Equals counts null and any value as different, so the first assignment of a
        /// time always notifies. Two non-null values are compared by ticks, as with FechaEntrada.
        /// TiempoUltimoEditar below behaves the same way.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="datetime")] public DateTime? TiempoUltimoActualizar { get => tiempoUltimoActualizar; set { if(Nullable.Equals(tiempoUltimoActualizar, value)) return; tiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="datetime")] public DateTime? TiempoUltimoEditar { get => tiempoUltimoEditar; set { if(Nullable.Equals(tiempoUltimoEditar, value)) return; tiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }  
        /// <summary>
        /// decimal(14,4) allows ten integer digits, up to 9,999,999,999.9999. Efectivo and
        /// EnvioGasto use the same type, which is wider than the (12,4) totals.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(14,4)")] public decimal Total { get => total; set { if(decimal.Equals(total, value)) return; total = value; OnPropertyChanged(ci.Total); } }  
        [JsonProperty] public ushort TransporteModoID { get => transporteModoID; set { if(ushort.Equals(transporteModoID, value)) return; transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }  
        [JsonProperty] public ushort TransportistaID { get => transportistaID; set { if(ushort.Equals(transportistaID, value)) return; transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }  
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="tinyint(1)")] public sbyte UsarClienteReglaIVA { get => usarClienteReglaIVA; set { if(sbyte.Equals(usarClienteReglaIVA, value)) return; usarClienteReglaIVA = value; OnPropertyChanged(ci.UsarClienteReglaIVA); } }  
        [JsonProperty] public ushort VerificadorID { get => verificadorID; set { if(ushort.Equals(verificadorID, value)) return; verificadorID = value; OnPropertyChanged(ci.VerificadorID); } }  
        /// <summary>
        /// Adding a property means adding four things: a backing field, a ci constant with the same
        /// name, the JsonProperty attribute, and the same compare, store and notify setter. Without
        /// JsonProperty, OptIn serialization skips the new property.
        /// </summary>
        [JsonProperty] [FreeSql.DataAnnotations.Column(DbType="decimal(12,4)")] public decimal VolumenPesoTotal { get => volumenPesoTotal; set { if(decimal.Equals(volumenPesoTotal, value)) return; volumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } }  

        /// <summary>
        /// These initializers set the values of a new, unloaded row. DebuggerBrowsable Never hides
        /// the fields in the debugger, so only the properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong documentoNo = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort agenteID = 0;
        /// <summary>
        /// almacenID starts at 1 rather than 0, as does precioUsado further down. A new row
        /// therefore already carries those two non-zero values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort almacenID = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte anulado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte bloqueado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal cajaTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal cantidadTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte clienteIVAClase = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte clienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte cobrarTipo = 0;
        /// <summary>
        /// String fields for NOT NULL columns start as "", so a freshly built row has no null in
        /// those columns unless a setter puts one there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string cocheNo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuento2 = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoDirecto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoExtra = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal descuentoTotal = 0.0000m;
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal efectivo = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte emailMandado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong empresaID = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal envioGasto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal ganancias = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte hayAdjunto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte imprimido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte ivaSerie = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint lineaTotal = 0u;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong logID = 0ul;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte modificando = 0;
        /// <summary>
        /// observacion alone among the string fields starts as null, which matches its nullable
        /// column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort operadorID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string ordenadorNombre = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal paqueteTotal = 0.0000m;
        /// <summary>
        /// precioUsado starts at 1, the second non-zero default alongside almacenID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte precioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint preFormaDePagoNo = 0u;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte progressID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte progressStatus = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte reglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort sucursalID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort transporteModoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort transportistaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte usarClienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort verificadorID = 0;
        /// <summary>
        /// The decimal literals carry the scale of their columns, for example 0.0000m for (12,4)
        /// and 0.00m for (5,2). decimal keeps that scale, so 0.0000m.ToString() yields "0.0000"
        /// until a different value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal volumenPesoTotal = 0.0000m;
    }
}
