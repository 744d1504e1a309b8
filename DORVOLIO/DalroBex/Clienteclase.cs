/*
 * Describes one row of the clienteclase table as a FreeSql entity that Newtonsoft.Json serializes
 * property by property. Each property reads its private field. Each setter skips a value equal to
 * the current one, then stores the value and calls OnPropertyChanged with the property's own name.
 * The comparison depends on the type: == for integer types, ordinal string.Equals for strings and
 * decimal.Equals for decimals. The private field initializers run before any property is set, so a
 * freshly constructed object already carries the values that a row gets when the caller changes
 * nothing.
 */
using System;
using DORVOLIO.API;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// Maps the clienteclase table; DisableSyncStructure keeps FreeSql from creating or altering
    /// the table, so the schema must already match these columns. OptIn means only members marked
    /// JsonProperty are serialized.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn),Table(Name="clienteclase", DisableSyncStructure=true)]
    public class Clienteclase : DORVOLIO.Models.Dto.DataTableBase
    {
        #region 属性
        /// <summary>
        /// Primary key. Its field defaults to 1, so a new instance already points at key 1 unless
        /// the caller sets another value.
        /// </summary>
        [JsonProperty, Column(IsPrimary=true)]
        public ushort ClaseID
        {
            // Returns the field as it is, with no range check or conversion, so any ushort from 0
            // to 65535 can come back, including key 1 on an untouched instance.
            get => this.clase_id;
            set
            {
                // Every setter returns early when the value is unchanged, so OnPropertyChanged
                // fires only on a real change and reassigning the same value raises no
                // notification.
                if (this.clase_id == value) return;
                // The field is assigned before OnPropertyChanged is called, so anything that
                // method reads through ClaseID already sees the new key.
                this.clase_id = value;
                // nameof keeps the name passed to OnPropertyChanged in step with the property if
                // the property is renamed.
                this.OnPropertyChanged(nameof(ClaseID));
            }
        }
        /// <summary>
        /// There is no Column attribute here, so FreeSql's own defaults for a ushort property
        /// decide the column name and type instead of an explicit DbType.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID
        {
            get => this.agente_id;
            set
            {
                // Because the field starts at 0, assigning 0 to a new instance stops here and
                // OnPropertyChanged is not called.
                if (this.agente_id == value) return;
                this.agente_id = value;
                this.OnPropertyChanged(nameof(AgenteID));
            }
        }
        /// <summary>
        /// Up to 2048 characters.
        /// </summary>
        [JsonProperty, Column(StringLength = 2048)]
        public string ArticuloClaseInvisible
        {
            // On a new instance this returns null, because the field starts as null and the column
            // is not marked IsNullable=false.
            get => this.articulo_clase_invisible;
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change and
                // raises the notification.
                if (string.Equals(this.articulo_clase_invisible, value, StringComparison.Ordinal)) return;
                // The setter does not check length, so a string longer than 2048 characters is
                // accepted in memory. The limit applies only where the Column attribute reaches
                // the database.
                this.articulo_clase_invisible = value;
                this.OnPropertyChanged(nameof(ArticuloClaseInvisible));
            }
        }
        /// <summary>
        /// Stored as tinyint(1) but typed sbyte, so values other than 0 and 1 fit the property;
        /// code reading it as a flag should not assume only those two.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte AutoEmailDocumento
        {
            // Returns the raw sbyte rather than a bool. A stored 1 reads back as 1, and any other
            // small number stored in the column also comes back unchanged.
            get => this.auto_email_documento;
            set
            {
                if (this.auto_email_documento == value) return;
                this.auto_email_documento = value;
                this.OnPropertyChanged(nameof(AutoEmailDocumento));
            }
        }
        /// <summary>
        /// Uses the same tinyint(1) column with an sbyte property as AutoEmailDocumento, so the
        /// same caution about values other than 0 and 1 applies.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => this.bloqueado;
            set
            {
                if (this.bloqueado == value) return;
                this.bloqueado = value;
                this.OnPropertyChanged(nameof(Bloqueado));
            }
        }
        /// <summary>
        /// Another tinyint(1) column typed sbyte, with a default of 0 from its field.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte ChinoProhibido
        {
            get => this.chino_prohibido;
            set
            {
                if (this.chino_prohibido == value) return;
                this.chino_prohibido = value;
                this.OnPropertyChanged(nameof(ChinoProhibido));
            }
        }
        /// <summary>
        /// decimal(5,2) keeps two decimals and at most three integer digits, so values from -999.99
        /// to 999.99 fit; for example 12.345 is rounded by the database to two places.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento
        {
            // Returns the in-memory value, which can hold more than two decimals until the row is
            // written and read back.
            get => this.descuento;
            set
            {
                // decimal.Equals compares by value, so 5.0 and 5.00 count as equal and raise no
                // notification even though their scale differs.
                if (decimal.Equals(this.descuento, value)) return;
                // No rounding happens here. For example, 12.345 stays 12.345 in the object, and
                // only the stored row is limited to two places, so a reloaded object can differ
                // from the one that was saved.
                this.descuento = value;
                this.OnPropertyChanged(nameof(Descuento));
            }
        }
        /// <summary>
        /// Has no DbType, so the sbyte maps through FreeSql's defaults; it is 0 unless set.
        /// </summary>
        [JsonProperty]
        public sbyte DescuentoSerie
        {
            get => this.descuento_serie;
            set
            {
                if (this.descuento_serie == value) return;
                this.descuento_serie = value;
                this.OnPropertyChanged(nameof(DescuentoSerie));
            }
        }
        /// <summary>
        /// decimal(14,4) keeps four decimals and up to ten integer digits.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto
        {
            // decimal(14,4) means a value such as 12.34567 has more decimals than the column
            // keeps, while the property holds all five.
            get => this.envio_gasto;
            set
            {
                if (decimal.Equals(this.envio_gasto, value)) return;
                this.envio_gasto = value;
                this.OnPropertyChanged(nameof(EnvioGasto));
            }
        }
        /// <summary>
        /// A tinyint(1) flag column typed sbyte, which starts at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Extrajero
        {
            get => this.extrajero;
            set
            {
                if (this.extrajero == value) return;
                this.extrajero = value;
                this.OnPropertyChanged(nameof(Extrajero));
            }
        }
        /// <summary>
        /// Has the same decimal(5,2) bounds as Descuento, -999.99 to 999.99, so 1000 does not fit
        /// the column.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal FacturaDescuento
        {
            get => this.factura_descuento;
            set
            {
                if (decimal.Equals(this.factura_descuento, value)) return;
                this.factura_descuento = value;
                this.OnPropertyChanged(nameof(FacturaDescuento));
            }
        }
        /// <summary>
        /// decimal(5,2) as well: 15.5 fits and is stored as 15.50, while 1000.00 is beyond three
        /// integer digits.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal FacturaPorcentaje
        {
            get => this.factura_porcentaje;
            set
            {
                if (decimal.Equals(this.factura_porcentaje, value)) return;
                this.factura_porcentaje = value;
                this.OnPropertyChanged(nameof(FacturaPorcentaje));
            }
        }
        /// <summary>
        /// No Column attribute, so the column type comes from FreeSql's defaults for sbyte, which
        /// allow -128 to 127.
        /// </summary>
        [JsonProperty]
        public sbyte Idioma
        {
            get => this.idioma;
            set
            {
                if (this.idioma == value) return;
                this.idioma = value;
                this.OnPropertyChanged(nameof(Idioma));
            }
        }
        /// <summary>
        /// Like Idioma, this is an sbyte with default mapping that starts at 0.
        /// </summary>
        [JsonProperty]
        public sbyte IdiomaSerie
        {
            get => this.idioma_serie;
            set
            {
                if (this.idioma_serie == value) return;
                this.idioma_serie = value;
                this.OnPropertyChanged(nameof(IdiomaSerie));
            }
        }
        /// <summary>
        /// A ushort with default mapping, so the range is 0 to 65535 and a new instance holds 0.
        /// </summary>
        [JsonProperty]
        public ushort ImprimirArticuloOrden
        {
            get => this.imprimir_articulo_orden;
            set
            {
                if (this.imprimir_articulo_orden == value) return;
                this.imprimir_articulo_orden = value;
                this.OnPropertyChanged(nameof(ImprimirArticuloOrden));
            }
        }
        /// <summary>
        /// Column is an unsigned tinyint and the property is byte, so the range 0 to 255 matches on
        /// both sides.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte IVAClase
        {
            get => this.iva_clase;
            set
            {
                // A byte parameter cannot carry a value outside 0 to 255, so the setter needs no
                // range check to match the unsigned tinyint column.
                if (this.iva_clase == value) return;
                this.iva_clase = value;
                this.OnPropertyChanged(nameof(IVAClase));
            }
        }
        /// <summary>
        /// Signed tinyint with sbyte, range -128 to 127. The field defaults to -1, unlike the other
        /// series fields, which default to 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2)")]
        public sbyte IVASerie
        {
            // Returns -1 on a new instance, so callers comparing it with 0 see a difference until
            // it is set.
            get => this.iva_serie;
            set
            {
                if (this.iva_serie == value) return;
                this.iva_serie = value;
                this.OnPropertyChanged(nameof(IVASerie));
            }
        }
        /// <summary>
        /// decimal(18,4) allows up to fourteen integer digits; a value beyond that does not fit the
        /// column and fails when written.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(18,4)")]
        public decimal MaxSobregiro
        {
            get => this.max_sobregiro;
            set
            {
                // decimal.Equals ignores scale here too, so assigning 0.0 to the initial 0.0000 is
                // treated as no change.
                if (decimal.Equals(this.max_sobregiro, value)) return;
                this.max_sobregiro = value;
                this.OnPropertyChanged(nameof(MaxSobregiro));
            }
        }
        /// <summary>
        /// A tinyint(1) column typed sbyte with a default of 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte NecesitaFactura
        {
            get => this.necesita_factura;
            set
            {
                if (this.necesita_factura == value) return;
                this.necesita_factura = value;
                this.OnPropertyChanged(nameof(NecesitaFactura));
            }
        }
        /// <summary>
        /// IsNullable=false makes the column NOT NULL, so assigning null here fails on insert or
        /// update; the field starts as an empty string for that reason.
        /// </summary>
        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string NombreCN
        {
            get => this.nombre_cn;
            set
            {
                // Ordinal string.Equals treats null and "" as different. Assigning null to the
                // initial "" therefore passes this check and stores null, which the NOT NULL
                // column then rejects.
                if (string.Equals(this.nombre_cn, value, StringComparison.Ordinal)) return;
                this.nombre_cn = value;
                this.OnPropertyChanged(nameof(NombreCN));
            }
        }
        /// <summary>
        /// Has the same constraints as NombreCN: at most 60 characters, NOT NULL, and an empty
        /// string by default.
        /// </summary>
        [JsonProperty, Column(StringLength=60, IsNullable=false)]
        public string NombreES
        {
            get => this.nombre_es;
            set
            {
                if (string.Equals(this.nombre_es, value, StringComparison.Ordinal)) return;
                this.nombre_es = value;
                this.OnPropertyChanged(nameof(NombreES));
            }
        }
        /// <summary>
        /// Unlike the two name columns this one is not marked IsNullable=false, and its field
        /// starts as null.
        /// </summary>
        [JsonProperty, Column(StringLength=2048)]
        public string Observacion
        {
            get => this.observacion;
            set
            {
                if (string.Equals(this.observacion, value, StringComparison.Ordinal)) return;
                this.observacion = value;
                this.OnPropertyChanged(nameof(Observacion));
            }
        }
        /// <summary>
        /// NOT NULL, up to 1024 characters, and the default is the text "0".
        /// </summary>
        [JsonProperty, Column(StringLength=1024, IsNullable=false)]
        public string PadreGrupo
        {
            get => this.padre_grupo;
            set
            {
                // Because the comparison is ordinal, "0" and "00" are different values, so
                // replacing one with the other calls OnPropertyChanged.
                if (string.Equals(this.padre_grupo, value, StringComparison.Ordinal)) return;
                this.padre_grupo = value;
                this.OnPropertyChanged(nameof(PadreGrupo));
            }
        }
        /// <summary>
        /// A ushort with default mapping, 0 unless set.
        /// </summary>
        [JsonProperty]
        public ushort PadreID
        {
            get => this.padre_id;
            set
            {
                if (this.padre_id == value) return;
                this.padre_id = value;
                this.OnPropertyChanged(nameof(PadreID));
            }
        }
        /// <summary>
        /// Pairs an unsigned tinyint column with a byte property, as IVAClase does, so both sides
        /// cover 0 to 255.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado
        {
            get => this.precio_usado;
            set
            {
                if (this.precio_usado == value) return;
                this.precio_usado = value;
                this.OnPropertyChanged(nameof(PrecioUsado));
            }
        }
        /// <summary>
        /// A tinyint(1) column typed sbyte, starting at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Privado
        {
            get => this.privado;
            set
            {
                if (this.privado == value) return;
                this.privado = value;
                this.OnPropertyChanged(nameof(Privado));
            }
        }
        /// <summary>
        /// Pairs an unsigned tinyint column with a byte property, giving the range 0 to 255; it
        /// starts at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA
        {
            get => this.regla_iva;
            set
            {
                if (this.regla_iva == value) return;
                this.regla_iva = value;
                this.OnPropertyChanged(nameof(ReglaIVA));
            }
        }
        /// <summary>
        /// A tinyint(1) column typed sbyte, starting at 0.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte SerSocio
        {
            get => this.ser_socio;
            set
            {
                if (this.ser_socio == value) return;
                this.ser_socio = value;
                this.OnPropertyChanged(nameof(SerSocio));
            }
        }
        /// <summary>
        /// A ushort with default mapping, 0 on a new instance.
        /// </summary>
        [JsonProperty]
        public ushort TransporteModoID
        {
            get => this.transporte_modo_id;
            set
            {
                if (this.transporte_modo_id == value) return;
                this.transporte_modo_id = value;
                this.OnPropertyChanged(nameof(TransporteModoID));
            }
        }
        /// <summary>
        /// A ushort with default mapping, 0 on a new instance.
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID
        {
            get => this.transportista_id;
            set
            {
                if (this.transportista_id == value) return;
                this.transportista_id = value;
                this.OnPropertyChanged(nameof(TransportistaID));
            }
        }
        #endregion
        #region 变量
        /// <summary>
        /// The fields below hold the defaults a new record is inserted with unless a property is
        /// set; DebuggerBrowsable hides them so the debugger shows only the properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort clase_id = 1;
        /// <summary>
        /// Writing 0 explicitly gives the same value as default(ushort), so a new instance holds 0
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort agente_id = 0;
        /// <summary>
        /// Starts as null, so ArticuloClaseInvisible reads null until a value is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string articulo_clase_invisible = null;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte auto_email_documento = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte chino_prohibido = 0;
        /// <summary>
        /// The literal 0.00M carries a scale of two, matching decimal(5,2), so ToString gives
        /// "0.00". It still compares equal to 0 in the setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal descuento = 0.00M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte descuento_serie = 0;
        /// <summary>
        /// Scale four, matching the four decimals of decimal(14,4).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal envio_gasto = 0.0000M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte extrajero = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal factura_descuento = 0.00M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal factura_porcentaje = 0.00M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte idioma = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte idioma_serie = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort imprimir_articulo_orden = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte iva_clase = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte iva_serie = -1;
        /// <summary>
        /// Scale four, matching the four decimals of decimal(18,4).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal max_sobregiro = 0.0000M;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte necesita_factura = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nombre_cn = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string nombre_es = "";
        /// <summary>
        /// Starts as null, which the nullable Observacion column can store.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string observacion = null;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string padre_grupo = "0";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort padre_id = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte precio_usado = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte privado = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte regla_iva = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte ser_socio = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transporte_modo_id = 0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort transportista_id = 0;
        #endregion
    }
}
