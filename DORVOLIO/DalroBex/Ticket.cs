/*
 * Ticket is a row of the "ticket" table, which FreeSql maps, and a JSON object that
 * Newtonsoft.Json writes and reads. Each public property wraps a private backing field. Its setter
 * writes the field and calls the inherited OnPropertyChanged with the matching name from the
 * nested ci class, but only when the value really changes. The backing fields carry the starting
 * values of a new object, and two columns, FechaEntrada and FormaDePago, take their insert values
 * from SQL instead. The class has no methods and does no arithmetic, so totals and flags stay as
 * assigned. Json.NET fills objects through the setters, so reading a ticket from JSON raises a
 * notification for each value that differs from its starting value.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// Only members marked [JsonProperty] are written to or read from JSON, so a new property
    /// without that attribute is left out of the JSON form. DisableSyncStructure stops FreeSql from
    /// creating or altering the "ticket" table, so a column added or changed here must also be
    /// changed in the database by hand.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "ticket", DisableSyncStructure = true)]
    public class Ticket : DataTableBase
    {
        /// <summary>
        /// ci holds one constant per property, each spelled exactly as its property's name, and
        /// each setter passes its constant to OnPropertyChanged. If a property is renamed without
        /// its constant, the setter keeps passing the old text. Because ci is a nested type and not
        /// a member, it adds nothing to the JSON form or to the table mapping.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are sorted alphabetically, not in declaration order, so a new
            /// property's constant belongs in its sorted place.
            /// </summary>
            public const string AbonoTotal = "AbonoTotal";
            public const string AgenteID = "AgenteID";
            public const string AlmacenID = "AlmacenID";
            public const string Anulado = "Anulado";
            public const string Bloqueado = "Bloqueado";
            public const string CajaTotal = "CajaTotal";
            public const string CajonID = "CajonID";
            public const string CantidadTotal = "CantidadTotal";
            public const string ClienteIVAClase = "ClienteIVAClase";
            public const string ClienteReglaIVA = "ClienteReglaIVA";
            public const string Cobrado = "Cobrado";
            public const string CobrarTipo = "CobrarTipo";
            public const string CobroTotal = "CobroTotal";
            public const string CocheNo = "CocheNo";
            public const string Descuento = "Descuento";
            public const string Descuento2 = "Descuento2";
            public const string DescuentoDirecto = "DescuentoDirecto";
            public const string DescuentoExtra = "DescuentoExtra";
            public const string DescuentoTotal = "DescuentoTotal";
            public const string DescuentoUsarRegla = "DescuentoUsarRegla";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoDestinoNo = "DocumentoDestinoNo";
            public const string DocumentoDestinoTipo = "DocumentoDestinoTipo";
            public const string DocumentoHash = "DocumentoHash";
            public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
            /// <summary>
            /// This is the name passed when the primary key DocumentoNo changes. It sits in
            /// alphabetical order, although its property is declared first.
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
            public const string Fecha = "Fecha";
            public const string FechaEntrada = "FechaEntrada";
            public const string FechaOriginal = "FechaOriginal";
            public const string FormaDePago = "FormaDePago";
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
            /// This is the last constant. Every property declared below has a constant in this
            /// list.
            /// </summary>
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// This is the primary key. Every setter in this class follows the same pattern: it raises
        /// a change notification only when the new value differs from the stored one, so assigning
        /// an equal value raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => documentoNo; set { if (documentoNo != value) { documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } } }

        /// <summary>
        /// decimal.Equals compares by numeric value and ignores scale, so setting 5.00M over
        /// 5.0000M raises no notification. decimal(14,4) holds at most 9,999,999,999.9999, with
        /// four places after the point.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal AbonoTotal { get => abonoTotal; set { if (decimal.Equals(abonoTotal, value) == false) { abonoTotal = value; OnPropertyChanged(ci.AbonoTotal); } } }

        /// <summary>
        /// No Column attribute is given, so FreeSql maps this by the property name and its own
        /// default for ushort.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID { get => agenteID; set { if (agenteID != value) { agenteID = value; OnPropertyChanged(ci.AgenteID); } } }

        /// <summary>
        /// There is no Column attribute, so, as with AgenteID, FreeSql maps this ushort by its
        /// name, and it holds 0 to 65,535.
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID { get => almacenID; set { if (almacenID != value) { almacenID = value; OnPropertyChanged(ci.AlmacenID); } } }

        /// <summary>
        /// tinyint(1) flags are held as sbyte, not bool. The other tinyint(1) members follow the
        /// same rule.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Anulado { get => anulado; set { if (anulado != value) { anulado = value; OnPropertyChanged(ci.Anulado); } } }

        /// <summary>
        /// The setter does no range check, so any sbyte from -128 to 127 is accepted, not just 0 or
        /// 1. That is true of every tinyint(1) flag here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get => bloqueado; set { if (bloqueado != value) { bloqueado = value; OnPropertyChanged(ci.Bloqueado); } } }

        /// <summary>
        /// decimal(12,4) holds at most 99,999,999.9999. That is a smaller range than the
        /// decimal(14,4) totals such as Total and CobroTotal.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal { get => cajaTotal; set { if (decimal.Equals(cajaTotal, value) == false) { cajaTotal = value; OnPropertyChanged(ci.CajaTotal); } } }

        /// <summary>
        /// There is no Column attribute, so FreeSql maps this ushort by its name and its default
        /// type.
        /// </summary>
        [JsonProperty]
        public ushort CajonID { get => cajonID; set { if (cajonID != value) { cajonID = value; OnPropertyChanged(ci.CajonID); } } }

        /// <summary>
        /// This shares the decimal(12,4) range of CajaTotal. The setter does not round, so a value
        /// such as 1.23456 keeps five places in memory, while the column keeps four.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal { get => cantidadTotal; set { if (decimal.Equals(cantidadTotal, value) == false) { cantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } } }

        /// <summary>
        /// In tinyint(2) the (2) is only a MySQL display width, not a limit on the range. The
        /// unsigned column holds 0 to 255, exactly the range of byte.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteIVAClase { get => clienteIVAClase; set { if (clienteIVAClase != value) { clienteIVAClase = value; OnPropertyChanged(ci.ClienteIVAClase); } } }

        /// <summary>
        /// No code in this class picks between ClienteReglaIVA and ReglaIVA by looking at
        /// UsarClienteReglaIVA. All three are stored exactly as they are set.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ClienteReglaIVA { get => clienteReglaIVA; set { if (clienteReglaIVA != value) { clienteReglaIVA = value; OnPropertyChanged(ci.ClienteReglaIVA); } } }

        /// <summary>
        /// This flag starts at -1 on a new object, not 0 like the other tinyint(1) flags. Code that
        /// tests it for 0 will not match a fresh record.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Cobrado { get => cobrado; set { if (cobrado != value) { cobrado = value; OnPropertyChanged(ci.Cobrado); } } }

        /// <summary>
        /// Unlike the byte columns declared as tinyint(2) unsigned, this byte has no Column
        /// attribute, so its database type comes from FreeSql's default for byte.
        /// </summary>
        [JsonProperty]
        public byte CobrarTipo { get => cobrarTipo; set { if (cobrarTipo != value) { cobrarTipo = value; OnPropertyChanged(ci.CobrarTipo); } } }

        /// <summary>
        /// CobroTotal, Efectivo and Total share decimal(14,4), but each setter writes only its own
        /// field. Changing one of them never updates the others.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal CobroTotal { get => cobroTotal; set { if (decimal.Equals(cobroTotal, value) == false) { cobroTotal = value; OnPropertyChanged(ci.CobroTotal); } } }

        /// <summary>
        /// The comparison is ordinal, so a change in letter case alone, such as "ab1" to "AB1",
        /// counts as a change. IsNullable = false maps to a NOT NULL column, and the field starts
        /// as "" for that reason. The setter itself still accepts null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string CocheNo { get => cocheNo; set { if (string.Equals(cocheNo, value, System.StringComparison.Ordinal) == false) { cocheNo = value; OnPropertyChanged(ci.CocheNo); } } }

        /// <summary>
        /// decimal(5,2) allows at most 999.99 with two places after the point. A value with more
        /// places, such as 12.345, will not fit the column exactly. Descuento2 and DescuentoExtra
        /// share this type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => descuento; set { if (decimal.Equals(descuento, value) == false) { descuento = value; OnPropertyChanged(ci.Descuento); } } }

        /// <summary>
        /// Descuento2 follows the same decimal(5,2) rule as Descuento, and nothing here relates the
        /// two. Setting 12.5M over 12.50M raises no notification, because decimal.Equals compares
        /// numeric value.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal Descuento2 { get => descuento2; set { if (decimal.Equals(descuento2, value) == false) { descuento2 = value; OnPropertyChanged(ci.Descuento2); } } }

        /// <summary>
        /// decimal(10,4) holds at most 999,999.9999, which is a narrower range than Total.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto { get => descuentoDirecto; set { if (decimal.Equals(descuentoDirecto, value) == false) { descuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } } }

        /// <summary>
        /// DescuentoExtra is set on its own. No property in this class derives it from Descuento or
        /// Descuento2, or adds it to them.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra { get => descuentoExtra; set { if (decimal.Equals(descuentoExtra, value) == false) { descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } } }

        /// <summary>
        /// DescuentoTotal shares DescuentoDirecto's decimal(10,4) range, so a value above
        /// 999,999.9999 would not fit here, even though the decimal(14,4) Total column could hold
        /// it.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal { get => descuentoTotal; set { if (decimal.Equals(descuentoTotal, value) == false) { descuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } } }

        /// <summary>
        /// Unlike the sbyte tinyint(1) flags, this is an unmapped-by-type ushort. It has no Column
        /// attribute, so it takes FreeSql's default for ushort.
        /// </summary>
        [JsonProperty]
        public ushort DescuentoUsarRegla { get => descuentoUsarRegla; set { if (descuentoUsarRegla != value) { descuentoUsarRegla = value; OnPropertyChanged(ci.DescuentoUsarRegla); } } }

        /// <summary>
        /// The setter does not check length, so a string longer than the 64 characters the column
        /// allows is accepted in memory.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID { get => deviceUUID; set { if (string.Equals(deviceUUID, value, System.StringComparison.Ordinal) == false) { deviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } } }

        /// <summary>
        /// This value and the HayAdjunto flag are set independently. Nothing here keeps them
        /// consistent, so either can change without the other.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo { get => documentoAdjuntoSimbolo; set { if (string.Equals(documentoAdjuntoSimbolo, value, System.StringComparison.Ordinal) == false) { documentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } } }

        /// <summary>
        /// A bigint unsigned column and a ulong share the range 0 to 18,446,744,073,709,551,615, so
        /// any ulong value fits the column.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo { get => documentoDestinoNo; set { if (documentoDestinoNo != value) { documentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } } }

        /// <summary>
        /// This pairs by name with DocumentoDestinoNo, but each has its own setter and
        /// notification, so changing one leaves the other as it was.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo { get => documentoDestinoTipo; set { if (string.Equals(documentoDestinoTipo, value, System.StringComparison.Ordinal) == false) { documentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } } }

        /// <summary>
        /// No StringLength is given here, unlike the other NOT NULL strings, so the column length
        /// comes from FreeSql's default string mapping.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string DocumentoHash { get => documentoHash; set { if (string.Equals(documentoHash, value, System.StringComparison.Ordinal) == false) { documentoHash = value; OnPropertyChanged(ci.DocumentoHash); } } }

        /// <summary>
        /// This is the only document number stored as a signed long (bigint(18)). The other
        /// document numbers are unsigned ulong.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo { get => documentoIntercambioNo; set { if (documentoIntercambioNo != value) { documentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } } }

        /// <summary>
        /// This is a separate column from the primary key DocumentoNo, and setting it does not
        /// touch DocumentoNo.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor { get => documentoNoEnServidor; set { if (documentoNoEnServidor != value) { documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } } }

        /// <summary>
        /// This is independent of both DocumentoNo and FechaOriginal. Setting it changes only its
        /// own field.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal { get => documentoNoOriginal; set { if (documentoNoOriginal != value) { documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } } }

        /// <summary>
        /// This pairs by name with DocumentoOrigenTipo, but, like the destino pair, each is stored
        /// on its own.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo { get => documentoOrigenNo; set { if (documentoOrigenNo != value) { documentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } } }

        /// <summary>
        /// The limit is 40 characters, the same as DocumentoDestinoTipo and CocheNo, and the setter
        /// does not enforce it.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo { get => documentoOrigenTipo; set { if (string.Equals(documentoOrigenTipo, value, System.StringComparison.Ordinal) == false) { documentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } } }

        /// <summary>
        /// This is a decimal amount column. The 'Efectivo' text in FormaDePago's InsertValueSql
        /// goes to the FormaDePago column, not to this property.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Efectivo { get => efectivo; set { if (decimal.Equals(efectivo, value) == false) { efectivo = value; OnPropertyChanged(ci.Efectivo); } } }

        /// <summary>
        /// This flag is a tinyint(1) stored as sbyte. It starts at 0 and is set only by assignment.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado { get => emailMandado; set { if (emailMandado != value) { emailMandado = value; OnPropertyChanged(ci.EmailMandado); } } }

        /// <summary>
        /// The database type is declared as bigint(12) here, while the document numbers use
        /// bigint(18). The C# type is ulong in both cases.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID { get => empresaID; set { if (empresaID != value) { empresaID = value; OnPropertyChanged(ci.EmpresaID); } } }

        /// <summary>
        /// This shares the decimal(14,4) range of Total, and it is not added into Total by any code
        /// here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto { get => envioGasto; set { if (decimal.Equals(envioGasto, value) == false) { envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } } }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal, so null to null raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "date")]
        public System.DateTime? Fecha { get => fecha; set { if (System.Nullable.Equals(fecha, value) == false) { fecha = value; OnPropertyChanged(ci.Fecha); } } }

        /// <summary>
        /// On insert the database fills this from current_timestamp(), not from the property. The
        /// field has no initializer, so it holds DateTime.MinValue until it is set or loaded.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public System.DateTime FechaEntrada { get => fechaEntrada; set { if (System.DateTime.Equals(fechaEntrada, value) == false) { fechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } } }

        /// <summary>
        /// Unlike Fecha, whose column type is date and so keeps no time of day, this datetime
        /// column keeps the time as well. Two nulls compare equal, so null to null raises nothing.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public System.DateTime? FechaOriginal { get => fechaOriginal; set { if (System.Nullable.Equals(fechaOriginal, value) == false) { fechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } } }

        /// <summary>
        /// The insert writes the literal 'Efectivo' regardless of the property. Until it is set,
        /// the field holds the enum's default value.
        /// </summary>
        [JsonProperty]
        [Column(InsertValueSql = "'Efectivo'")]
        public ticketFORMADEPAGO FormaDePago { get => formaDePago; set { if (formaDePago != value) { formaDePago = value; OnPropertyChanged(ci.FormaDePago); } } }

        /// <summary>
        /// decimal(12,4) is a signed type, so a negative value is allowed. The setter does not
        /// check the sign or the range.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal Ganancias { get => ganancias; set { if (decimal.Equals(ganancias, value) == false) { ganancias = value; OnPropertyChanged(ci.Ganancias); } } }

        /// <summary>
        /// This flag is stored as set. The setter does not look at DocumentoAdjuntoSimbolo.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto { get => hayAdjunto; set { if (hayAdjunto != value) { hayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } } }

        /// <summary>
        /// This is a tinyint(1) flag held as sbyte, like the other flags. Its starting value is 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Imprimido { get => imprimido; set { if (imprimido != value) { imprimido = value; OnPropertyChanged(ci.Imprimido); } } }

        /// <summary>
        /// The column is tinyint(2) unsigned, which, as with ClienteIVAClase, holds 0 to 255, the
        /// same as byte.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie { get => ivaSerie; set { if (ivaSerie != value) { ivaSerie = value; OnPropertyChanged(ci.IVASerie); } } }

        /// <summary>
        /// LineaTotal is a uint count. It is not a decimal amount like the other *Total members.
        /// </summary>
        [JsonProperty]
        public uint LineaTotal { get => lineaTotal; set { if (lineaTotal != value) { lineaTotal = value; OnPropertyChanged(ci.LineaTotal); } } }

        /// <summary>
        /// Unlike the other ulong identifiers, which declare bigint unsigned, this one has no
        /// Column attribute, so its type comes from FreeSql's default for ulong.
        /// </summary>
        [JsonProperty]
        public ulong LogID { get => logID; set { if (logID != value) { logID = value; OnPropertyChanged(ci.LogID); } } }

        /// <summary>
        /// This is a tinyint(1) flag held as sbyte. Setting it changes nothing else on the object.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Modificando { get => modificando; set { if (modificando != value) { modificando = value; OnPropertyChanged(ci.Modificando); } } }

        /// <summary>
        /// No IsNullable = false is given here, unlike the other strings, so this column may be
        /// null.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion { get => observacion; set { if (string.Equals(observacion, value, System.StringComparison.Ordinal) == false) { observacion = value; OnPropertyChanged(ci.Observacion); } } }

        /// <summary>
        /// There is no Column attribute, so FreeSql maps this ushort by its name. It holds 0 to
        /// 65,535.
        /// </summary>
        [JsonProperty]
        public ushort OperadorID { get => operadorID; set { if (operadorID != value) { operadorID = value; OnPropertyChanged(ci.OperadorID); } } }

        /// <summary>
        /// The column is limited to 16 characters. SubTiendaID has the same limit.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre { get => ordenadorNombre; set { if (string.Equals(ordenadorNombre, value, System.StringComparison.Ordinal) == false) { ordenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } } }

        /// <summary>
        /// This has the decimal(12,4) range of CajaTotal and CantidadTotal, at most
        /// 99,999,999.9999.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal { get => paqueteTotal; set { if (decimal.Equals(paqueteTotal, value) == false) { paqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } } }

        /// <summary>
        /// The column is tinyint(2) unsigned, so it holds 0 to 255. Any byte value passes the
        /// setter.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado { get => precioUsado; set { if (precioUsado != value) { precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } } }

        /// <summary>
        /// This uint is unrelated, in this class, to FormaDePago. Setting either one leaves the
        /// other unchanged.
        /// </summary>
        [JsonProperty]
        public uint PreFormaDePagoNo { get => preFormaDePagoNo; set { if (preFormaDePagoNo != value) { preFormaDePagoNo = value; OnPropertyChanged(ci.PreFormaDePagoNo); } } }

        /// <summary>
        /// There is no Column attribute, so FreeSql maps this byte by its default, as it does for
        /// ProgressStatus.
        /// </summary>
        [JsonProperty]
        public byte ProgressID { get => progressID; set { if (progressID != value) { progressID = value; OnPropertyChanged(ci.ProgressID); } } }

        /// <summary>
        /// This is set independently of ProgressID. No code here checks that the two agree.
        /// </summary>
        [JsonProperty]
        public byte ProgressStatus { get => progressStatus; set { if (progressStatus != value) { progressStatus = value; OnPropertyChanged(ci.ProgressStatus); } } }

        /// <summary>
        /// This is stored alongside ClienteReglaIVA and UsarClienteReglaIVA, and this class never
        /// combines them.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA { get => reglaIVA; set { if (reglaIVA != value) { reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } } }

        /// <summary>
        /// Despite the ID name, this is a NOT NULL string of up to 16 characters, not a number like
        /// the other IDs.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID { get => subTiendaID; set { if (string.Equals(subTiendaID, value, System.StringComparison.Ordinal) == false) { subTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } } }

        [JsonProperty]
        public ushort SucursalID { get => sucursalID; set { if (sucursalID != value) { sucursalID = value; OnPropertyChanged(ci.SucursalID); } } }

        /// <summary>
        /// Unlike FechaEntrada, this has no InsertValueSql, and no setter in this class writes it,
        /// so it stays null until it is assigned or loaded.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public System.DateTime? TiempoUltimoActualizar { get => tiempoUltimoActualizar; set { if (System.Nullable.Equals(tiempoUltimoActualizar, value) == false) { tiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } } }

        /// <summary>
        /// Changing another property does not update this time. It changes only through its own
        /// setter.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public System.DateTime? TiempoUltimoEditar { get => tiempoUltimoEditar; set { if (System.Nullable.Equals(tiempoUltimoEditar, value) == false) { tiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } } }

        /// <summary>
        /// Total is stored as set. This class does not compute it from the discounts, the shipping
        /// cost or the line count.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(14,4)")]
        public decimal Total { get => total; set { if (decimal.Equals(total, value) == false) { total = value; OnPropertyChanged(ci.Total); } } }

        /// <summary>
        /// There is no Column attribute, so FreeSql maps this ushort by its name.
        /// </summary>
        [JsonProperty]
        public ushort TransporteModoID { get => transporteModoID; set { if (transporteModoID != value) { transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } } }

        /// <summary>
        /// This is set independently of TransporteModoID, and no code here relates the two.
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID { get => transportistaID; set { if (transportistaID != value) { transportistaID = value; OnPropertyChanged(ci.TransportistaID); } } }

        /// <summary>
        /// This is a tinyint(1) flag held as sbyte, starting at 0. It does not change ReglaIVA or
        /// ClienteReglaIVA when set.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte UsarClienteReglaIVA { get => usarClienteReglaIVA; set { if (usarClienteReglaIVA != value) { usarClienteReglaIVA = value; OnPropertyChanged(ci.UsarClienteReglaIVA); } } }

        /// <summary>
        /// There is no Column attribute, so FreeSql maps this ushort by its name and its default
        /// type.
        /// </summary>
        [JsonProperty]
        public ushort VerificadorID { get => verificadorID; set { if (verificadorID != value) { verificadorID = value; OnPropertyChanged(ci.VerificadorID); } } }

        /// <summary>
        /// decimal(12,4) holds at most 99,999,999.9999, and the setter does not check that range.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal { get => volumenPesoTotal; set { if (decimal.Equals(volumenPesoTotal, value) == false) { volumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } } }

        /// <summary>
        /// The backing fields below carry each column's starting value for a new object.
        /// DebuggerBrowsable Never hides them in the debugger, so only the properties show.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0UL;

        /// <summary>
        /// The 0.0000M literal keeps a scale of four, so ToString gives "0.0000", while the value
        /// still equals 0M.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal abonoTotal = 0.0000M;

        /// <summary>
        /// This starts at 0. Json.NET, reading AgenteID 0, raises no notification, because the
        /// setter sees no change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort agenteID = 0;

        /// <summary>
        /// A new ticket starts with AlmacenID 1, not 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort almacenID = 1;

        /// <summary>
        /// This starts at 0, unlike cobrado, which starts at -1.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte anulado = 0;

        /// <summary>
        /// This starts at 0, the same as most of the flags.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;

        /// <summary>
        /// The scale of four matches the column's four places after the point.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cajaTotal = 0.0000M;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort cajonID = 0;

        /// <summary>
        /// This starts at zero with a scale of four.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidadTotal = 0.0000M;

        /// <summary>
        /// This byte starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte clienteIVAClase = 0;

        /// <summary>
        /// This byte starts at 0. reglaIVA also starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte clienteReglaIVA = 0;

        /// <summary>
        /// The starting value is -1; see Cobrado.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte cobrado = -1;

        /// <summary>
        /// This byte starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte cobrarTipo = 0;

        /// <summary>
        /// This starts at zero with a scale of four, like the other decimal(14,4) fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cobroTotal = 0.0000M;

        /// <summary>
        /// The field starts as "", not null, so reading CocheNo on a new object gives an empty
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cocheNo = "";

        /// <summary>
        /// The scale of two matches the decimal(5,2) column, unlike the four-place decimal fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;

        /// <summary>
        /// This starts at zero with a scale of two, matching its decimal(5,2) column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento2 = 0.00M;

        /// <summary>
        /// The scale of four matches the decimal(10,4) column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoDirecto = 0.0000M;

        /// <summary>
        /// This starts at zero with a scale of two, the same as descuento and descuento2.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoExtra = 0.00M;

        /// <summary>
        /// The scale of four matches the decimal(10,4) column of DescuentoTotal.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoTotal = 0.0000M;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort descuentoUsarRegla = 0;

        /// <summary>
        /// This starts as "", matching its NOT NULL column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string deviceUUID = "";

        /// <summary>
        /// This starts as "", while hayAdjunto separately starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoAdjuntoSimbolo = "";

        /// <summary>
        /// This starts at 0UL, the same as the other unsigned document numbers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoDestinoNo = 0UL;

        /// <summary>
        /// This starts as "", matching its NOT NULL column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoDestinoTipo = "";

        /// <summary>
        /// This starts as "" for its NOT NULL column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoHash = "";

        /// <summary>
        /// The 0L literal matches the signed long type of this field, unlike the 0UL used by the
        /// unsigned document numbers.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long documentoIntercambioNo = 0L;

        /// <summary>
        /// This starts at 0UL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoEnServidor = 0UL;

        /// <summary>
        /// This starts at 0UL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoOriginal = 0UL;

        /// <summary>
        /// This starts at 0UL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoOrigenNo = 0UL;

        /// <summary>
        /// This starts as "", matching its NOT NULL column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoOrigenTipo = "";

        /// <summary>
        /// This starts at zero with a scale of four.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal efectivo = 0.0000M;

        /// <summary>
        /// This flag starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte emailMandado = 0;

        /// <summary>
        /// This starts at 0UL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong empresaID = 0UL;

        /// <summary>
        /// This starts at zero with a scale of four.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal envioGasto = 0.0000M;

        /// <summary>
        /// This starts as null, so a new ticket has no Fecha until one is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? fecha = null;

        /// <summary>
        /// No initializer is given, so this is DateTime.MinValue on a new object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime fechaEntrada;

        /// <summary>
        /// This starts as null, like fecha and the two Tiempo fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? fechaOriginal = null;

        /// <summary>
        /// No initializer is given, so this is the enum's zero value until it is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ticketFORMADEPAGO formaDePago;

        /// <summary>
        /// This starts at zero with a scale of four.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal ganancias = 0.0000M;

        /// <summary>
        /// This starts at 0, independent of documentoAdjuntoSimbolo.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte hayAdjunto = 0;

        /// <summary>
        /// This flag starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte imprimido = 0;

        /// <summary>
        /// This byte starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte ivaSerie = 0;

        /// <summary>
        /// This uint count starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint lineaTotal = 0;

        /// <summary>
        /// This starts at 0UL.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong logID = 0UL;

        /// <summary>
        /// This flag starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte modificando = 0;

        /// <summary>
        /// This is the only string field that starts as null. On a new object, Observacion.Length
        /// would throw a NullReferenceException, while the other string properties return "".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string observacion = null;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort operadorID = 0;

        /// <summary>
        /// This starts as "", matching its NOT NULL 16-character column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ordenadorNombre = "";

        /// <summary>
        /// This starts at zero with a scale of four.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal paqueteTotal = 0.0000M;

        /// <summary>
        /// A new ticket starts with PrecioUsado 1, not 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte precioUsado = 1;

        /// <summary>
        /// This uint starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint preFormaDePagoNo = 0;

        /// <summary>
        /// This byte starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressID = 0;

        /// <summary>
        /// This byte starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressStatus = 0;

        /// <summary>
        /// This byte starts at 0, the same as clienteReglaIVA.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte reglaIVA = 0;

        /// <summary>
        /// This starts as "", matching its NOT NULL column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string subTiendaID = "";

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort sucursalID = 0;

        /// <summary>
        /// This starts as null and is changed only by its setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? tiempoUltimoActualizar = null;

        /// <summary>
        /// This starts as null and is changed only by its setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? tiempoUltimoEditar = null;

        /// <summary>
        /// This starts at zero with a scale of four. Nothing here recomputes it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal total = 0.0000M;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transporteModoID = 0;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transportistaID = 0;

        /// <summary>
        /// This flag starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte usarClienteReglaIVA = 0;

        /// <summary>
        /// This ushort starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort verificadorID = 0;

        /// <summary>
        /// This starts at zero with a scale of four, matching the decimal(12,4) column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal volumenPesoTotal = 0.0000M;
    }
}
