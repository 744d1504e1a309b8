/*
 * Holds one row of the transporte table as an object that FreeSql maps to the database and
 * Newtonsoft.Json serializes, and that raises change notifications. Each public property wraps a
 * private backing field. Its setter compares the incoming value with the field and returns at once
 * when they are equal; otherwise it stores the value and then calls the inherited
 * OnPropertyChanged with the matching name from ci. The comparison used (numeric for decimal,
 * ordinal for string, ticks for DateTime) decides what counts as a change. The class opts in to
 * serialization and only the properties carry JsonProperty, so the fields and ci are never written
 * to JSON.
 */
using DORVOLIO.API;

namespace DalroBex
{
    /// <summary>
    ///     文档表
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "transporte", DisableSyncStructure = true)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名样式", Justification = "<挂起>")]
    public class Transporte : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Holds one string constant per property, each equal to that property's name and its JSON
        /// name. Because no Column attribute sets a Name, each constant also equals the column name
        /// FreeSql uses. The setters pass these constants to OnPropertyChanged, so renaming a
        /// property means renaming its constant to the same text; otherwise listeners are told a
        /// name that no longer matches any property.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are listed alphabetically. Each one is referenced by name, so their
            /// order has no effect.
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
            /// <summary>
            /// DocumentoNo is the primary-key property, so this constant is also the key column's
            /// name.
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
            public const string PagoTotal = "PagoTotal";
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
            public const string VerificadorID = "VerificadorID";
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        #region properties

        /// <summary> 对应字段名 DocumentoNo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoNo")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo
        {
            // Returns the primary key, mapped to an unsigned bigint(18). A new instance holds 0ul
            // until a value is assigned or loaded.
            get => documentoNo;
            set
            {
                // Compared with plain ulong equality, so assigning the same key again raises
                // nothing, while any different key notifies, including a change back to 0.
                if (documentoNo == value) return;
                documentoNo = value;
                OnPropertyChanged(ci.DocumentoNo);
            }
        }

        /// <summary> 对应字段名 AgenteID </summary>
        [Newtonsoft.Json.JsonProperty("AgenteID")]
        public ushort AgenteID
        {
            // There is no Column attribute, so FreeSql maps this ushort by its name and CLR type
            // alone, with values from 0 to 65535.
            get => agenteID;
            set
            {
                if (agenteID == value) return;
                agenteID = value;
                // The notification comes after the assignment, so a handler that reads AgenteID
                // back sees the new number; swapping the two lines would hand it the old one.
                OnPropertyChanged(ci.AgenteID);
            }
        }

        /// <summary> 对应字段名 AlmacenID </summary>
        [Newtonsoft.Json.JsonProperty("AlmacenID")]
        public ushort AlmacenID
        {
            // The backing field starts at 1 rather than 0, so a fresh instance already reports 1,
            // and setting it to 1 raises no notification.
            get => almacenID;
            set
            {
                if (almacenID == value) return;
                almacenID = value;
                OnPropertyChanged(ci.AlmacenID);
            }
        }

        /// <summary> 对应字段名 Anulado </summary>
        [Newtonsoft.Json.JsonProperty("Anulado")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Anulado
        {
            // A tinyint(1) column held in an sbyte rather than a bool, so the property accepts any
            // value from -128 to 127 and treats each distinct value as a change.
            get => anulado;
            set
            {
                if (anulado == value) return;
                anulado = value;
                OnPropertyChanged(ci.Anulado);
            }
        }

        /// <summary> 对应字段名 Bloqueado </summary>
        [Newtonsoft.Json.JsonProperty("Bloqueado")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => bloqueado;
            set
            {
                // Compared as sbyte: going from 1 to 2 notifies even though both values are
                // nonzero.
                if (bloqueado == value) return;
                bloqueado = value;
                OnPropertyChanged(ci.Bloqueado);
            }
        }

        /// <summary> 对应字段名 CajaTotal </summary>
        [Newtonsoft.Json.JsonProperty("CajaTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal
        {
            // decimal(12,4) allows 8 digits before the point and 4 after, so 99999999.9999 is the
            // largest magnitude the column declares.
            get => cajaTotal;
            set
            {
                // decimal.Equals compares numeric value, not scale. With the field at 0.0000m,
                // assigning 0m returns here, so the field keeps its four-place scale and no
                // notification is raised.
                if (decimal.Equals(cajaTotal, value)) return;
                cajaTotal = value;
                OnPropertyChanged(ci.CajaTotal);
            }
        }

        /// <summary> 对应字段名 CantidadTotal </summary>
        [Newtonsoft.Json.JsonProperty("CantidadTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal
        {
            get => cantidadTotal;
            set
            {
                // The same numeric comparison applies: 5.5m and 5.50m count as equal, so switching
                // between them is not reported.
                if (decimal.Equals(cantidadTotal, value)) return;
                cantidadTotal = value;
                OnPropertyChanged(ci.CantidadTotal);
            }
        }

        /// <summary> 对应字段名 Descuento </summary>
        [Newtonsoft.Json.JsonProperty("Descuento")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            // decimal(5,2) allows three digits before the point and two after, so 999.99 is the
            // largest magnitude declared. The setter does not limit the value itself.
            get => descuento;
            set
            {
                if (decimal.Equals(descuento, value)) return;
                descuento = value;
                OnPropertyChanged(ci.Descuento);
            }
        }

        /// <summary> 对应字段名 Descuento2 </summary>
        [Newtonsoft.Json.JsonProperty("Descuento2")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento2
        {
            get => descuento2;
            set
            {
                // Descuento2 has its own backing field and notification name; changing it never
                // updates Descuento or any total.
                if (decimal.Equals(descuento2, value)) return;
                descuento2 = value;
                OnPropertyChanged(ci.Descuento2);
            }
        }

        /// <summary> 对应字段名 DescuentoDirecto </summary>
        [Newtonsoft.Json.JsonProperty("DescuentoDirecto")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto
        {
            // Unlike the decimal(5,2) discount columns, this one is decimal(10,4): six integer
            // digits and four decimals.
            get => descuentoDirecto;
            set
            {
                if (decimal.Equals(descuentoDirecto, value)) return;
                descuentoDirecto = value;
                OnPropertyChanged(ci.DescuentoDirecto);
            }
        }

        /// <summary> 对应字段名 DescuentoExtra </summary>
        [Newtonsoft.Json.JsonProperty("DescuentoExtra")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra
        {
            get => descuentoExtra;
            set
            {
                if (decimal.Equals(descuentoExtra, value)) return;
                descuentoExtra = value;
                OnPropertyChanged(ci.DescuentoExtra);
            }
        }

        /// <summary> 对应字段名 DescuentoTotal </summary>
        [Newtonsoft.Json.JsonProperty("DescuentoTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal
        {
            // Nothing in this class derives this value from the other discount properties; it
            // changes only when it is assigned.
            get => descuentoTotal;
            set
            {
                if (decimal.Equals(descuentoTotal, value)) return;
                descuentoTotal = value;
                OnPropertyChanged(ci.DescuentoTotal);
            }
        }

        /// <summary> 对应字段名 DeviceUUID </summary>
        [Newtonsoft.Json.JsonProperty("DeviceUUID")]
        [FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID
        {
            // The column is declared NOT NULL with length 64, and the setter checks neither the
            // length nor null.
            get => deviceUUID;
            set
            {
                // Ordinal comparison is case-sensitive: replacing "abc" with "ABC" counts as a
                // change and notifies.
                if (string.Equals(deviceUUID, value, global::System.StringComparison.Ordinal)) return;
                deviceUUID = value;
                OnPropertyChanged(ci.DeviceUUID);
            }
        }

        /// <summary> 对应字段名 DocumentoAdjuntoSimbolo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoAdjuntoSimbolo")]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo
        {
            // The column is declared NOT NULL with a 60-character length. Because the field starts
            // as "", a new instance meets the NOT NULL rule without any assignment.
            get => documentoAdjuntoSimbolo;
            set
            {
                if (string.Equals(documentoAdjuntoSimbolo, value, global::System.StringComparison.Ordinal)) return;
                documentoAdjuntoSimbolo = value;
                OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
        }

        /// <summary> 对应字段名 DocumentoDestinoNo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoDestinoNo")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo
        {
            // Mapped like DocumentoNo as an unsigned bigint(18), but it is not a key; it starts at
            // 0ul.
            get => documentoDestinoNo;
            set
            {
                if (documentoDestinoNo == value) return;
                documentoDestinoNo = value;
                OnPropertyChanged(ci.DocumentoDestinoNo);
            }
        }

        /// <summary> 对应字段名 DocumentoDestinoTipo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoDestinoTipo")]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo
        {
            // Shares a name stem with DocumentoDestinoNo, but the two setters are independent:
            // changing one neither checks nor clears the other.
            get => documentoDestinoTipo;
            set
            {
                if (string.Equals(documentoDestinoTipo, value, global::System.StringComparison.Ordinal)) return;
                documentoDestinoTipo = value;
                OnPropertyChanged(ci.DocumentoDestinoTipo);
            }
        }

        /// <summary> 对应字段名 DocumentoHash </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoHash")]
        [FreeSql.DataAnnotations.Column(IsNullable = false)]
        public string DocumentoHash
        {
            // Marked IsNullable = false with no StringLength, so the column length comes from
            // FreeSql's default for string properties.
            get => documentoHash;
            set
            {
                if (string.Equals(documentoHash, value, global::System.StringComparison.Ordinal)) return;
                documentoHash = value;
                OnPropertyChanged(ci.DocumentoHash);
            }
        }

        /// <summary> 对应字段名 DocumentoIntercambioNo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoIntercambioNo")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo
        {
            // A signed long over a signed bigint(18), unlike the other document numbers, which are
            // ulong over unsigned columns; negative values are accepted.
            get => documentoIntercambioNo;
            set
            {
                if (documentoIntercambioNo == value) return;
                documentoIntercambioNo = value;
                OnPropertyChanged(ci.DocumentoIntercambioNo);
            }
        }

        /// <summary> 对应字段名 DocumentoNoEnServidor </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoNoEnServidor")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor
        {
            get => documentoNoEnServidor;
            set
            {
                // Plain ulong equality. No link to DocumentoNo is kept, so the two numbers can be
                // equal or differ freely.
                if (documentoNoEnServidor == value) return;
                documentoNoEnServidor = value;
                OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
        }

        /// <summary> 对应字段名 DocumentoNoOriginal </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoNoOriginal")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal
        {
            get => documentoNoOriginal;
            set
            {
                if (documentoNoOriginal == value) return;
                documentoNoOriginal = value;
                OnPropertyChanged(ci.DocumentoNoOriginal);
            }
        }

        /// <summary> 对应字段名 DocumentoOrigenNo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoOrigenNo")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo
        {
            get => documentoOrigenNo;
            set
            {
                if (documentoOrigenNo == value) return;
                documentoOrigenNo = value;
                OnPropertyChanged(ci.DocumentoOrigenNo);
            }
        }

        /// <summary> 对应字段名 DocumentoOrigenTipo </summary>
        [Newtonsoft.Json.JsonProperty("DocumentoOrigenTipo")]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo
        {
            // Length 40 and NOT NULL, the same declaration as DocumentoDestinoTipo, and likewise
            // independent of its number property.
            get => documentoOrigenTipo;
            set
            {
                if (string.Equals(documentoOrigenTipo, value, global::System.StringComparison.Ordinal)) return;
                documentoOrigenTipo = value;
                OnPropertyChanged(ci.DocumentoOrigenTipo);
            }
        }

        /// <summary> 对应字段名 EmailMandado </summary>
        [Newtonsoft.Json.JsonProperty("EmailMandado")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado
        {
            get => emailMandado;
            set
            {
                if (emailMandado == value) return;
                emailMandado = value;
                OnPropertyChanged(ci.EmailMandado);
            }
        }

        /// <summary> 对应字段名 EmpresaID </summary>
        [Newtonsoft.Json.JsonProperty("EmpresaID")]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID
        {
            // The (12) is part of the declared DbType only; the setter accepts any ulong.
            get => empresaID;
            set
            {
                if (empresaID == value) return;
                empresaID = value;
                OnPropertyChanged(ci.EmpresaID);
            }
        }

        /// <summary> 对应字段名 EnvioGasto </summary>
        [Newtonsoft.Json.JsonProperty("EnvioGasto")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            // decimal(14,4), matching PagoTotal and Total, gives ten integer digits and four
            // decimals.
            get => envioGasto;
            set
            {
                if (decimal.Equals(envioGasto, value)) return;
                envioGasto = value;
                OnPropertyChanged(ci.EnvioGasto);
            }
        }

        /// <summary> 对应字段名 Fecha </summary>
        [Newtonsoft.Json.JsonProperty("Fecha")]
        [FreeSql.DataAnnotations.Column(DbType = "date")]
        public global::System.DateTime? Fecha
        {
            // Nullable and mapped to a date column; a new instance starts at null.
            get => fecha;
            set
            {
                // Lifted == on DateTime? means null to null returns early, and null to a value, or
                // a value back to null, notifies. Two values compare by ticks alone, so the same
                // ticks with a different DateTimeKind are not a change.
                if (fecha == value) return;
                fecha = value;
                OnPropertyChanged(ci.Fecha);
            }
        }

        /// <summary> 对应字段名 FechaEntrada </summary>
        [Newtonsoft.Json.JsonProperty("FechaEntrada")]
        [FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public global::System.DateTime FechaEntrada
        {
            // InsertValueSql makes FreeSql use current_timestamp() for this column on insert. The
            // backing field of a new instance starts at default(DateTime), which is
            // DateTime.MinValue.
            get => fechaEntrada;
            set
            {
                // DateTime.Equals also compares ticks only, so changing the Kind alone does not
                // notify and the old Kind is kept.
                if (global::System.DateTime.Equals(fechaEntrada, value)) return;
                fechaEntrada = value;
                OnPropertyChanged(ci.FechaEntrada);
            }
        }

        /// <summary> 对应字段名 FechaOriginal </summary>
        [Newtonsoft.Json.JsonProperty("FechaOriginal")]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public global::System.DateTime? FechaOriginal
        {
            // Nullable and mapped to datetime rather than Fecha's date type, so the declared
            // column type includes the time of day.
            get => fechaOriginal;
            set
            {
                if (fechaOriginal == value) return;
                fechaOriginal = value;
                OnPropertyChanged(ci.FechaOriginal);
            }
        }

        /// <summary> 对应字段名 Ganancias </summary>
        [Newtonsoft.Json.JsonProperty("Ganancias")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Ganancias
        {
            get => ganancias;
            set
            {
                if (decimal.Equals(ganancias, value)) return;
                ganancias = value;
                OnPropertyChanged(ci.Ganancias);
            }
        }

        /// <summary> 对应字段名 HayAdjunto </summary>
        [Newtonsoft.Json.JsonProperty("HayAdjunto")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto
        {
            // Kept separately from DocumentoAdjuntoSimbolo; setting either one never updates the
            // other.
            get => hayAdjunto;
            set
            {
                if (hayAdjunto == value) return;
                hayAdjunto = value;
                OnPropertyChanged(ci.HayAdjunto);
            }
        }

        /// <summary> 对应字段名 Imprimido </summary>
        [Newtonsoft.Json.JsonProperty("Imprimido")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Imprimido
        {
            get => imprimido;
            set
            {
                if (imprimido == value) return;
                imprimido = value;
                OnPropertyChanged(ci.Imprimido);
            }
        }

        /// <summary> 对应字段名 IVASerie </summary>
        [Newtonsoft.Json.JsonProperty("IVASerie")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie
        {
            // A byte over tinyint(2) unsigned, so the full range 0 to 255 fits both; the setter
            // accepts any byte.
            get => ivaSerie;
            set
            {
                if (ivaSerie == value) return;
                ivaSerie = value;
                OnPropertyChanged(ci.IVASerie);
            }
        }

        /// <summary> 对应字段名 LineaTotal </summary>
        [Newtonsoft.Json.JsonProperty("LineaTotal")]
        public uint LineaTotal
        {
            // A uint with no Column attribute, so it is mapped by convention. This class never
            // derives it from any line data.
            get => lineaTotal;
            set
            {
                if (lineaTotal == value) return;
                lineaTotal = value;
                OnPropertyChanged(ci.LineaTotal);
            }
        }

        /// <summary> 对应字段名 LogID </summary>
        [Newtonsoft.Json.JsonProperty("LogID")]
        public ulong LogID
        {
            get => logID;
            set
            {
                if (logID == value) return;
                logID = value;
                OnPropertyChanged(ci.LogID);
            }
        }

        /// <summary> 对应字段名 Modificando </summary>
        [Newtonsoft.Json.JsonProperty("Modificando")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Modificando
        {
            get => modificando;
            set
            {
                if (modificando == value) return;
                modificando = value;
                OnPropertyChanged(ci.Modificando);
            }
        }

        /// <summary> 对应字段名 Observacion </summary>
        [Newtonsoft.Json.JsonProperty("Observacion")]
        [FreeSql.DataAnnotations.Column(StringLength = 2048)]
        public string Observacion
        {
            // Length 2048 and, unlike the other string columns, no IsNullable = false, so the
            // mapping allows a null column value.
            get => observacion;
            set
            {
                // The ordinal comparison means null and the "" held by the field at start are
                // different, so assigning null notifies.
                if (string.Equals(observacion, value, global::System.StringComparison.Ordinal)) return;
                observacion = value;
                OnPropertyChanged(ci.Observacion);
            }
        }

        /// <summary> 对应字段名 OperadorID </summary>
        [Newtonsoft.Json.JsonProperty("OperadorID")]
        public ushort OperadorID
        {
            get => operadorID;
            set
            {
                if (operadorID == value) return;
                operadorID = value;
                OnPropertyChanged(ci.OperadorID);
            }
        }

        /// <summary> 对应字段名 OrdenadorNombre </summary>
        [Newtonsoft.Json.JsonProperty("OrdenadorNombre")]
        [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre
        {
            // Limited to 16 characters in the mapping, the same as SubTiendaID; the setter does
            // not check the length.
            get => ordenadorNombre;
            set
            {
                if (string.Equals(ordenadorNombre, value, global::System.StringComparison.Ordinal)) return;
                ordenadorNombre = value;
                OnPropertyChanged(ci.OrdenadorNombre);
            }
        }

        /// <summary> 对应字段名 PagoTotal </summary>
        [Newtonsoft.Json.JsonProperty("PagoTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal PagoTotal
        {
            // Held independently of Total; this class enforces no relation between the two.
            get => pagoTotal;
            set
            {
                if (decimal.Equals(pagoTotal, value)) return;
                pagoTotal = value;
                OnPropertyChanged(ci.PagoTotal);
            }
        }

        /// <summary> 对应字段名 PaqueteTotal </summary>
        [Newtonsoft.Json.JsonProperty("PaqueteTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal
        {
            get => paqueteTotal;
            set
            {
                if (decimal.Equals(paqueteTotal, value)) return;
                paqueteTotal = value;
                OnPropertyChanged(ci.PaqueteTotal);
            }
        }

        /// <summary> 对应字段名 PrecioUsado </summary>
        [Newtonsoft.Json.JsonProperty("PrecioUsado")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            // Starts at 1, like AlmacenID, so a new instance reports a non-zero value without any
            // assignment.
            get => precioUsado;
            set
            {
                if (precioUsado == value) return;
                precioUsado = value;
                OnPropertyChanged(ci.PrecioUsado);
            }
        }

        /// <summary> 对应字段名 ProgressID </summary>
        [Newtonsoft.Json.JsonProperty("ProgressID")]
        public byte ProgressID
        {
            // A byte with no Column attribute, mapped by convention, with values from 0 to 255.
            get => progressID;
            set
            {
                if (progressID == value) return;
                progressID = value;
                OnPropertyChanged(ci.ProgressID);
            }
        }

        /// <summary> 对应字段名 ProgressStatus </summary>
        [Newtonsoft.Json.JsonProperty("ProgressStatus")]
        public byte ProgressStatus
        {
            // Independent of ProgressID: each setter notifies only its own name, so listeners
            // watching one never hear about the other.
            get => progressStatus;
            set
            {
                if (progressStatus == value) return;
                progressStatus = value;
                OnPropertyChanged(ci.ProgressStatus);
            }
        }

        /// <summary> 对应字段名 ReglaIVA </summary>
        [Newtonsoft.Json.JsonProperty("ReglaIVA")]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            // The same byte over tinyint(2) unsigned declaration as IVASerie and PrecioUsado, but
            // it starts at 0.
            get => reglaIVA;
            set
            {
                if (reglaIVA == value) return;
                reglaIVA = value;
                OnPropertyChanged(ci.ReglaIVA);
            }
        }

        /// <summary> 对应字段名 SubTiendaID </summary>
        [Newtonsoft.Json.JsonProperty("SubTiendaID")]
        [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID
        {
            // An identifier held as a string of up to 16 characters, unlike the ushort IDs.
            // Ordinal comparison makes "A1" and "a1" different values.
            get => subTiendaID;
            set
            {
                if (string.Equals(subTiendaID, value, global::System.StringComparison.Ordinal)) return;
                subTiendaID = value;
                OnPropertyChanged(ci.SubTiendaID);
            }
        }

        /// <summary> 对应字段名 SucursalID </summary>
        [Newtonsoft.Json.JsonProperty("SucursalID")]
        public ushort SucursalID
        {
            get => sucursalID;
            set
            {
                if (sucursalID == value) return;
                sucursalID = value;
                OnPropertyChanged(ci.SucursalID);
            }
        }

        /// <summary> 对应字段名 TiempoUltimoActualizar </summary>
        [Newtonsoft.Json.JsonProperty("TiempoUltimoActualizar")]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public global::System.DateTime? TiempoUltimoActualizar
        {
            // Nullable datetime, null until assigned. No setter in this class stamps it when
            // another property changes.
            get => tiempoUltimoActualizar;
            set
            {
                if (tiempoUltimoActualizar == value) return;
                tiempoUltimoActualizar = value;
                OnPropertyChanged(ci.TiempoUltimoActualizar);
            }
        }

        /// <summary> 对应字段名 TiempoUltimoEditar </summary>
        [Newtonsoft.Json.JsonProperty("TiempoUltimoEditar")]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public global::System.DateTime? TiempoUltimoEditar
        {
            // Like TiempoUltimoActualizar, the other setters leave it untouched, so editing a
            // property here does not refresh it.
            get => tiempoUltimoEditar;
            set
            {
                if (tiempoUltimoEditar == value) return;
                tiempoUltimoEditar = value;
                OnPropertyChanged(ci.TiempoUltimoEditar);
            }
        }

        /// <summary> 对应字段名 Total </summary>
        [Newtonsoft.Json.JsonProperty("Total")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal Total
        {
            // decimal(14,4). Since 0.0000m and 0m are equal here, clearing a total that is already
            // zero raises no notification.
            get => total;
            set
            {
                if (decimal.Equals(total, value)) return;
                total = value;
                OnPropertyChanged(ci.Total);
            }
        }

        /// <summary> 对应字段名 TransporteModoID </summary>
        [Newtonsoft.Json.JsonProperty("TransporteModoID")]
        public ushort TransporteModoID
        {
            get => transporteModoID;
            set
            {
                if (transporteModoID == value) return;
                transporteModoID = value;
                OnPropertyChanged(ci.TransporteModoID);
            }
        }

        /// <summary> 对应字段名 TransportistaID </summary>
        [Newtonsoft.Json.JsonProperty("TransportistaID")]
        public ushort TransportistaID
        {
            get => transportistaID;
            set
            {
                if (transportistaID == value) return;
                transportistaID = value;
                OnPropertyChanged(ci.TransportistaID);
            }
        }

        /// <summary> 对应字段名 VerificadorID </summary>
        [Newtonsoft.Json.JsonProperty("VerificadorID")]
        public ushort VerificadorID
        {
            // A ushort with no Column attribute, like the other numeric IDs that are mapped by
            // convention.
            get => verificadorID;
            set
            {
                if (verificadorID == value) return;
                verificadorID = value;
                OnPropertyChanged(ci.VerificadorID);
            }
        }

        /// <summary> 对应字段名 VolumenPesoTotal </summary>
        [Newtonsoft.Json.JsonProperty("VolumenPesoTotal")]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal
        {
            get => volumenPesoTotal;
            set
            {
                // Negative values pass this check and are stored; neither the setter nor the
                // unsigned-free DbType restricts the sign.
                if (decimal.Equals(volumenPesoTotal, value)) return;
                volumenPesoTotal = value;
                OnPropertyChanged(ci.VolumenPesoTotal);
            }
        }
        #endregion properties

        #region fields

        /// <summary>
        /// Hidden from debugger variable windows, so inspecting an instance shows DocumentoNo once,
        /// through its property, rather than twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNo = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort agenteID = 0;
        /// <summary>
        /// This initial 1 is what makes AlmacenID non-zero on a new instance; changing it changes
        /// the default for every record created in code.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort almacenID = 1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte anulado = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;
        /// <summary>
        /// The 0.0000m literal carries scale 4, matching decimal(12,4), so CajaTotal.ToString() on
        /// a new instance gives "0.0000".
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cajaTotal = 0.0000m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidadTotal = 0.0000m;
        /// <summary>
        /// 0.00m has scale 2, matching decimal(5,2), so a new instance formats Descuento as "0.00".
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento2 = 0.00m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoDirecto = 0.0000m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoExtra = 0.00m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuentoTotal = 0.0000m;
        /// <summary>
        /// Starting at "" keeps DeviceUUID non-null for its NOT NULL column on a new instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string deviceUUID = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoAdjuntoSimbolo = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoDestinoNo = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoDestinoTipo = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoHash = "";
        /// <summary>
        /// Initialised with a long literal, 0L, matching the only signed document number.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long documentoIntercambioNo = 0L;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoEnServidor = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoNoOriginal = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong documentoOrigenNo = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string documentoOrigenTipo = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte emailMandado = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong empresaID = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal envioGasto = 0.0000m;
        /// <summary>
        /// No initializer: a nullable DateTime defaults to null, so Fecha is null until it is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.DateTime? fecha;
        /// <summary>
        /// Not nullable, so it starts at default(DateTime), DateTime.MinValue, rather than null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.DateTime fechaEntrada;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.DateTime? fechaOriginal;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal ganancias = 0.0000m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte hayAdjunto = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte imprimido = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte ivaSerie = 0;
        /// <summary>
        /// A uint field, so LineaTotal ranges from 0 to 4294967295.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint lineaTotal = 0u;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong logID = 0ul;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte modificando = 0;
        /// <summary>
        /// The field starts as "", like the other string fields, so a new record has an empty
        /// note.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string observacion = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort operadorID = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ordenadorNombre = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal pagoTotal = 0.0000m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal paqueteTotal = 0.0000m;
        /// <summary>
        /// A non-zero default of 1, as with almacenID.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte precioUsado = 1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressID = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte progressStatus = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte reglaIVA = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string subTiendaID = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort sucursalID = 0;
        /// <summary>
        /// Starts null, like the other nullable DateTime fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.DateTime? tiempoUltimoActualizar;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.DateTime? tiempoUltimoEditar;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal total = 0.0000m;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transporteModoID = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transportistaID = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort verificadorID = 0;
        /// <summary>
        /// Its 0.0000m scale matches the decimal(12,4) column, so a new instance formats
        /// VolumenPesoTotal as "0.0000".
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal volumenPesoTotal = 0.0000m;
        #endregion fields

    }
}
