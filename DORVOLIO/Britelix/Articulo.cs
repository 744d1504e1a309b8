/*
 * Adds columns of the articulo table on top of ArticuloLite, each exposed as a property that
 * Newtonsoft.Json serializes and FreeSql maps to a column of a fixed database type. Every setter
 * follows one pattern: compare the incoming value with its private backing field, return early
 * when they are equal, otherwise store it and call OnPropertyChanged with the matching name from
 * the nested ci class. The backing fields are the only state, and their initializers give the
 * values a new instance holds before anything is loaded or deserialized. Because the class uses
 * opt-in JSON serialization, only members marked JsonProperty are written or read.
 * DisableSyncStructure tells FreeSql not to create or alter the table from these attributes, so
 * the column types describe an existing schema rather than generate one.
 */
using System;
using Britelix;
using System.Diagnostics;
using DORVOLIO.API;

namespace Britelix
{
	/// <summary>
	/// 文章/物品信息 <br />
	/// 对应表名：articulo
	/// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "articulo", DisableSyncStructure = true)]
	public class Articulo : ArticuloLite
    {
		/// <summary>
		/// Holds one string constant per property of this class, each equal to that property's own
		/// name, so every setter passes a compile-time constant instead of a scattered literal. If
		/// a property is renamed, its constant has to be renamed with it, or OnPropertyChanged
		/// receives a name that no longer matches any property.
		/// </summary>
		public class ci
		{
			/// <summary>
			/// The constants run in alphabetical order, the same order as the property declarations
			/// below. Adding a column therefore takes three pieces that must agree: a constant
			/// here, a backing field, and a property whose setter passes that constant.
			/// </summary>
			public const string AgregarPorAdjunto = "AgregarPorAdjunto";
			public const string Bloqueado = "Bloqueado";
			public const string Cantidad1 = "Cantidad1";
			public const string Cantidad2 = "Cantidad2";
			public const string Cantidad3 = "Cantidad3";
			public const string Cantidad4 = "Cantidad4";
			public const string Cantidad5 = "Cantidad5";
			public const string CantidadPorUnidad = "CantidadPorUnidad";
			public const string CantidadPorUnidad2 = "CantidadPorUnidad2";
			public const string ConsultaParcial = "ConsultaParcial";
			public const string Descuento1 = "Descuento1";
			public const string Descuento2 = "Descuento2";
			public const string Descuento3 = "Descuento3";
			public const string Descuento4 = "Descuento4";
			public const string Descuento5 = "Descuento5";
			public const string Descuento6 = "Descuento6";
			public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
			public const string DibujoMD5 = "DibujoMD5";
			public const string FacturaPorcentaje = "FacturaPorcentaje";
			public const string FechaCaducada = "FechaCaducada";
			public const string FechaEntrada = "FechaEntrada";
			public const string FechaPrecioCoste = "FechaPrecioCoste";
			public const string HayDibujo = "HayDibujo";
			public const string ImprimirSigno = "ImprimirSigno";
			public const string MaxiStock = "MaxiStock";
			public const string MiniStock = "MiniStock";
			public const string MultiCodigo = "MultiCodigo";
			public const string Observacion = "Observacion";
			public const string Oferta = "Oferta";
			public const string PinYin = "PinYin";
			public const string Precio1 = "Precio1";
			public const string Precio2 = "Precio2";
			public const string Precio3 = "Precio3";
			public const string Precio4 = "Precio4";
			public const string Precio5 = "Precio5";
			public const string Precio6 = "Precio6";
			public const string PrecioAmigo = "PrecioAmigo";
			public const string PrecioDomicilio = "PrecioDomicilio";
			public const string PrecioEspecial = "PrecioEspecial";
			public const string PrecioFactura = "PrecioFactura";
			public const string PrecioInternet = "PrecioInternet";
			public const string PrecioMayor = "PrecioMayor";
			public const string PrecioOferta = "PrecioOferta";
			public const string PrecioSocio = "PrecioSocio";
			public const string PrimeraLetra = "PrimeraLetra";
			public const string Privado = "Privado";
			public const string SignoEspecial = "SignoEspecial";
			public const string SitioEnAlmacen = "SitioEnAlmacen";
			public const string SoloPorUnidad = "SoloPorUnidad";
			public const string TiempoDibujoModificado = "TiempoDibujoModificado";
			public const string TiempoImprimirSigno = "TiempoImprimirSigno";
			public const string UnidadNombre = "UnidadNombre";
			public const string UsarDescuentoPorCantidad = "UsarDescuentoPorCantidad";
			public const string UsarPrecioPorCantidad = "UsarPrecioPorCantidad";
			public const string ValeDescuento = "ValeDescuento";
			public const string VolumenPeso = "VolumenPeso";
		}

		#region 属性


        /// <summary>
        /// A tinyint(1) column holds a signed byte, -128 to 127, which is why it maps to sbyte. The
        /// (1) is only a display width, so nothing in the column or in this setter limits the value
        /// to 0 and 1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte AgregarPorAdjunto
        {
            // Getters return the backing field directly with no conversion or lazy work.
            // Newtonsoft.Json deserializes through the property setters, so reading JSON into an
            // instance calls OnPropertyChanged for each value that differs from the field's
            // initializer.
            get => agregarPorAdjunto;
            set
            {
                // Returning before the assignment means reassigning the current value leaves
                // everything untouched and raises no notification; only an actual change reaches
                // OnPropertyChanged.
                if (agregarPorAdjunto == value) return;
                agregarPorAdjunto = value;
                // The notification comes after the field is updated, so any handler that reads
                // AgregarPorAdjunto inside it already sees the new value.
                this.OnPropertyChanged(ci.AgregarPorAdjunto);
            }
        }
        /// <summary>
        /// Hiding the backing field from the debugger's variable windows keeps each value from
        /// appearing twice, once as the property and once as the field. The same attribute is
        /// repeated on every backing field in this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte agregarPorAdjunto = 0;

        /// <summary>
        /// Same sbyte and tinyint(1) mapping as AgregarPorAdjunto; the setter accepts any signed
        /// byte, including negative values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado
        {
            get => bloqueado;
            set
            {
                if (bloqueado == value) return;
                bloqueado = value;
                // Passing ci.Bloqueado instead of a literal keeps the reported name tied to the
                // constant; the string has to stay equal to the property name for the notification
                // to identify this property.
                this.OnPropertyChanged(ci.Bloqueado);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte bloqueado = 0;

        /// <summary>
        /// decimal(12,2) allows 12 digits, 2 of them after the point, so the largest value is
        /// 9999999999.99. A C# decimal such as 3.456M has more fraction digits than the column
        /// stores. Cantidad1 through Cantidad5 share this type and all start at 0.00M.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal Cantidad1
        {
            get => cantidad1;
            set
            {
                // Decimal equality compares numeric value, not scale: 5.0M == 5.00M is true, so
                // assigning 5.00M over 5.0M returns early, raises nothing, and the field keeps the
                // 5.0M representation.
                if (cantidad1 == value) return;
                cantidad1 = value;
                this.OnPropertyChanged(ci.Cantidad1);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad1 = 0.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal Cantidad2
        {
            get => cantidad2;
            set
            {
                if (cantidad2 == value) return;
                cantidad2 = value;
                this.OnPropertyChanged(ci.Cantidad2);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad2 = 0.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal Cantidad3
        {
            get => cantidad3;
            set
            {
                if (cantidad3 == value) return;
                cantidad3 = value;
                this.OnPropertyChanged(ci.Cantidad3);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad3 = 0.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal Cantidad4
        {
            get => cantidad4;
            set
            {
                if (cantidad4 == value) return;
                cantidad4 = value;
                this.OnPropertyChanged(ci.Cantidad4);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad4 = 0.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal Cantidad5
        {
            get => cantidad5;
            set
            {
                if (cantidad5 == value) return;
                cantidad5 = value;
                this.OnPropertyChanged(ci.Cantidad5);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidad5 = 0.00M;

        /// <summary>
        /// Uses the same decimal(12,2) column as the Cantidad properties but has a different
        /// starting value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal CantidadPorUnidad
        {
            get => cantidadPorUnidad;
            set
            {
                if (cantidadPorUnidad == value) return;
                cantidadPorUnidad = value;
                this.OnPropertyChanged(ci.CantidadPorUnidad);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidadPorUnidad = 1.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal CantidadPorUnidad2
        {
            get => cantidadPorUnidad2;
            set
            {
                if (cantidadPorUnidad2 == value) return;
                cantidadPorUnidad2 = value;
                this.OnPropertyChanged(ci.CantidadPorUnidad2);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal cantidadPorUnidad2 = 1.00M;

        /// <summary>
        /// In FreeSql a StringLength of -1 maps the column to an unbounded text type instead of a
        /// sized varchar. MultiCodigo and Observacion use the same setting.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string ConsultaParcial
        {
            get => consultaParcial;
            set
            {
                // String == compares contents ordinally, so a different string instance with the
                // same characters returns early. Null and an empty string are not equal, so
                // switching between them stores the new value and raises a notification.
                if (consultaParcial == value) return;
                consultaParcial = value;
                this.OnPropertyChanged(ci.ConsultaParcial);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string consultaParcial;

        /// <summary>
        /// float(5,2) keeps 5 digits in total with 2 after the point, so magnitudes reach at most
        /// 999.99. The C# float can carry more digits than that, for example 12.345f, so a value
        /// read back from the column can differ from the one that was assigned. Descuento1 through
        /// Descuento6 share this type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento1
        {
            get => descuento1;
            set
            {
                // Float comparison is exact. NaN never equals itself, so assigning float.NaN twice
                // stores it and notifies both times. Conversely, -0.0f == 0.0f is true, so
                // changing only the sign of zero returns early.
                if (descuento1 == value) return;
                descuento1 = value;
                this.OnPropertyChanged(ci.Descuento1);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento1 = 0.0f;

        /// <summary>
        /// Same float(5,2) column and exact-equality setter as Descuento1, with the same starting
        /// value of 0.0f.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento2
        {
            get => descuento2;
            set
            {
                if (descuento2 == value) return;
                descuento2 = value;
                this.OnPropertyChanged(ci.Descuento2);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento2 = 0.0f;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento3
        {
            get => descuento3;
            set
            {
                if (descuento3 == value) return;
                descuento3 = value;
                this.OnPropertyChanged(ci.Descuento3);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento3 = 0.0f;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento4
        {
            get => descuento4;
            set
            {
                if (descuento4 == value) return;
                descuento4 = value;
                this.OnPropertyChanged(ci.Descuento4);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento4 = 0.0f;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento5
        {
            get => descuento5;
            set
            {
                if (descuento5 == value) return;
                descuento5 = value;
                this.OnPropertyChanged(ci.Descuento5);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento5 = 0.0f;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float Descuento6
        {
            get => descuento6;
            set
            {
                if (descuento6 == value) return;
                descuento6 = value;
                this.OnPropertyChanged(ci.Descuento6);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float descuento6 = 0.0f;

        /// <summary>
        /// Another tinyint(1) flag stored as sbyte. Nothing in this class reads it, so setting it
        /// has no effect on the Descuento values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido
        {
            get => descuentoCambioProhibido;
            set
            {
                if (descuentoCambioProhibido == value) return;
                descuentoCambioProhibido = value;
                this.OnPropertyChanged(ci.DescuentoCambioProhibido);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte descuentoCambioProhibido = 0;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable=false)]
        public string DibujoMD5
        {
            get => dibujoMD5;
            set
            {
                if (dibujoMD5 == value) return;
                dibujoMD5 = value;
                this.OnPropertyChanged(ci.DibujoMD5);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string dibujoMD5;

        /// <summary>
        /// Shares the float(5,2) type with the Descuento properties, so its values are limited in
        /// the same way, to 999.99.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje
        {
            get => facturaPorcentaje;
            set
            {
                if (facturaPorcentaje == value) return;
                facturaPorcentaje = value;
                this.OnPropertyChanged(ci.FacturaPorcentaje);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float facturaPorcentaje = 100.0f;

        /// <summary>
        /// A date column keeps only the calendar day. A DateTime with a time part, such as 14:30,
        /// therefore comes back at midnight after a round trip. FechaPrecioCoste behaves the same
        /// way, while FechaEntrada and the two Tiempo properties use datetime and keep the time.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? FechaCaducada
        {
            get => fechaCaducada;
            set
            {
                // Nullable DateTime equality is lifted: null equals null, and null never equals a
                // value. Two values are compared by ticks only and Kind is ignored, so a value
                // that differs from the stored one only in Kind returns early without being
                // stored.
                if (fechaCaducada == value) return;
                fechaCaducada = value;
                this.OnPropertyChanged(ci.FechaCaducada);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaCaducada;

        /// <summary>
        /// Uses datetime rather than date, so the time part survives storage.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? FechaEntrada
        {
            get => fechaEntrada;
            set
            {
                if (fechaEntrada == value) return;
                fechaEntrada = value;
                this.OnPropertyChanged(ci.FechaEntrada);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaEntrada;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? FechaPrecioCoste
        {
            get => fechaPrecioCoste;
            set
            {
                if (fechaPrecioCoste == value) return;
                fechaPrecioCoste = value;
                this.OnPropertyChanged(ci.FechaPrecioCoste);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? fechaPrecioCoste;

        /// <summary>
        /// The flag is stored separately from DibujoMD5 and TiempoDibujoModificado; none of these
        /// setters updates the others.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte HayDibujo
        {
            get => hayDibujo;
            set
            {
                if (hayDibujo == value) return;
                hayDibujo = value;
                this.OnPropertyChanged(ci.HayDibujo);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte hayDibujo = 0;

        /// <summary>
        /// Same tinyint(1) and sbyte mapping as the other flags, but with a different starting
        /// value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte ImprimirSigno
        {
            get => imprimirSigno;
            set
            {
                if (imprimirSigno == value) return;
                imprimirSigno = value;
                this.OnPropertyChanged(ci.ImprimirSigno);
            }
        }
        /// <summary>
        /// Starts at -1, the only sbyte field here whose initial value is not 0. A new instance
        /// therefore differs from one that has been explicitly set to 0, and assigning 0 to a fresh
        /// object does raise a notification.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte imprimirSigno = -1;

        /// <summary>
        /// decimal(18,2) is wider than the Cantidad columns: 16 digits before the point, so the
        /// largest value is 9999999999999999.99. MiniStock uses the same type. Neither setter
        /// compares the two values, so MiniStock may be set above MaxiStock.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(18,2)")]
        public decimal MaxiStock
        {
            get => maxiStock;
            set
            {
                if (maxiStock == value) return;
                maxiStock = value;
                this.OnPropertyChanged(ci.MaxiStock);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal maxiStock = 0.00M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(18,2)")]
        public decimal MiniStock
        {
            get => miniStock;
            set
            {
                if (miniStock == value) return;
                miniStock = value;
                this.OnPropertyChanged(ci.MiniStock);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal miniStock = 0.00M;

        /// <summary>
        /// Unbounded text column, like ConsultaParcial, and nullable. The content is stored as
        /// given; nothing here splits or checks it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string MultiCodigo
        {
            get => multiCodigo;
            set
            {
                if (multiCodigo == value) return;
                multiCodigo = value;
                this.OnPropertyChanged(ci.MultiCodigo);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string multiCodigo;

        /// <summary>
        /// Unbounded text column like ConsultaParcial, but declared NOT NULL.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1, IsNullable=false)]
        public string Observacion
        {
            get => observacion;
            set
            {
                if (observacion == value) return;
                observacion = value;
                this.OnPropertyChanged(ci.Observacion);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string observacion;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Oferta
        {
            get => oferta;
            set
            {
                if (oferta == value) return;
                oferta = value;
                this.OnPropertyChanged(ci.Oferta);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte oferta = 0;

        /// <summary>
        /// FreeSql maps this to a NOT NULL string column of up to 200 characters. PrimeraLetra,
        /// SitioEnAlmacen and UnidadNombre follow the same pattern with limits of 20, 60 and 30.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 200, IsNullable=false)]
        public string PinYin
        {
            get => pinYin;
            set
            {
                if (pinYin == value) return;
                pinYin = value;
                this.OnPropertyChanged(ci.PinYin);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string pinYin;

        /// <summary>
        /// decimal(12,4) keeps 4 digits after the point and 8 before it, so the largest value is
        /// 99999999.9999. Prices therefore keep two more decimals than the Cantidad columns but top
        /// out lower: 123456789.00M fits decimal(12,2) but not this column. Every Precio property
        /// uses this type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio1
        {
            get => precio1;
            set
            {
                // As with the other decimals, 10.5M and 10.5000M compare equal, so changing only
                // trailing zeros returns early.
                if (precio1 == value) return;
                precio1 = value;
                this.OnPropertyChanged(ci.Precio1);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio1 = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio2
        {
            get => precio2;
            set
            {
                if (precio2 == value) return;
                precio2 = value;
                this.OnPropertyChanged(ci.Precio2);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio2 = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio3
        {
            get => precio3;
            set
            {
                if (precio3 == value) return;
                precio3 = value;
                this.OnPropertyChanged(ci.Precio3);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio3 = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio4
        {
            get => precio4;
            set
            {
                if (precio4 == value) return;
                precio4 = value;
                this.OnPropertyChanged(ci.Precio4);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio4 = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio5
        {
            get => precio5;
            set
            {
                if (precio5 == value) return;
                precio5 = value;
                this.OnPropertyChanged(ci.Precio5);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio5 = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Precio6
        {
            get => precio6;
            set
            {
                if (precio6 == value) return;
                precio6 = value;
                this.OnPropertyChanged(ci.Precio6);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precio6 = 0.0000M;

        /// <summary>
        /// Same decimal(12,4) column and starting value of 0.0000M as Precio1; the setters do not
        /// derive any price from another, so each one is stored exactly as assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioAmigo
        {
            get => precioAmigo;
            set
            {
                if (precioAmigo == value) return;
                precioAmigo = value;
                this.OnPropertyChanged(ci.PrecioAmigo);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioAmigo = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioDomicilio
        {
            get => precioDomicilio;
            set
            {
                if (precioDomicilio == value) return;
                precioDomicilio = value;
                this.OnPropertyChanged(ci.PrecioDomicilio);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioDomicilio = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioEspecial
        {
            get => precioEspecial;
            set
            {
                if (precioEspecial == value) return;
                precioEspecial = value;
                this.OnPropertyChanged(ci.PrecioEspecial);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioEspecial = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioFactura
        {
            get => precioFactura;
            set
            {
                if (precioFactura == value) return;
                precioFactura = value;
                this.OnPropertyChanged(ci.PrecioFactura);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioFactura = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioInternet
        {
            get => precioInternet;
            set
            {
                if (precioInternet == value) return;
                precioInternet = value;
                this.OnPropertyChanged(ci.PrecioInternet);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioInternet = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioMayor
        {
            get => precioMayor;
            set
            {
                if (precioMayor == value) return;
                precioMayor = value;
                this.OnPropertyChanged(ci.PrecioMayor);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioMayor = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioOferta
        {
            get => precioOferta;
            set
            {
                if (precioOferta == value) return;
                precioOferta = value;
                this.OnPropertyChanged(ci.PrecioOferta);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioOferta = 0.0000M;

        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PrecioSocio
        {
            get => precioSocio;
            set
            {
                if (precioSocio == value) return;
                precioSocio = value;
                this.OnPropertyChanged(ci.PrecioSocio);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal precioSocio = 0.0000M;

        /// <summary>
        /// Limited to 20 characters and declared NOT NULL. It is set independently of PinYin;
        /// nothing here fills one from the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 20, IsNullable=false)]
        public string PrimeraLetra
        {
            get => primeraLetra;
            set
            {
                if (primeraLetra == value) return;
                primeraLetra = value;
                this.OnPropertyChanged(ci.PrimeraLetra);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string primeraLetra;

        /// <summary>
        /// Another independent tinyint(1) flag. It starts at 0 and accepts any signed byte.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Privado
        {
            get => privado;
            set
            {
                if (privado == value) return;
                privado = value;
                this.OnPropertyChanged(ci.Privado);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte privado = 0;

        /// <summary>
        /// An unsigned int(11) column and a C# uint both span 0 to 4294967295, so every value this
        /// property can hold fits the column. A negative number cannot reach the setter because
        /// uint cannot represent one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "int(11) unsigned")]
        public uint SignoEspecial
        {
            get => signoEspecial;
            set
            {
                if (signoEspecial == value) return;
                signoEspecial = value;
                this.OnPropertyChanged(ci.SignoEspecial);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint signoEspecial = 0;

        /// <summary>
        /// Limited to 60 characters and declared NOT NULL. The value is stored as given without
        /// trimming.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable=false)]
        public string SitioEnAlmacen
        {
            get => sitioEnAlmacen;
            set
            {
                if (sitioEnAlmacen == value) return;
                sitioEnAlmacen = value;
                this.OnPropertyChanged(ci.SitioEnAlmacen);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string sitioEnAlmacen;

        /// <summary>
        /// Starts at 0 like the other flags. Its setter does not touch CantidadPorUnidad or
        /// CantidadPorUnidad2.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte SoloPorUnidad
        {
            get => soloPorUnidad;
            set
            {
                if (soloPorUnidad == value) return;
                soloPorUnidad = value;
                this.OnPropertyChanged(ci.SoloPorUnidad);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte soloPorUnidad = 0;

        /// <summary>
        /// Uses datetime, so the full time is kept. Setting it does not change DibujoMD5 or
        /// HayDibujo, so keeping the three consistent is up to the code that assigns them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoDibujoModificado
        {
            get => tiempoDibujoModificado;
            set
            {
                if (tiempoDibujoModificado == value) return;
                tiempoDibujoModificado = value;
                this.OnPropertyChanged(ci.TiempoDibujoModificado);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempoDibujoModificado;

        /// <summary>
        /// Set independently of ImprimirSigno; changing either one leaves the other as it was.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoImprimirSigno
        {
            get => tiempoImprimirSigno;
            set
            {
                if (tiempoImprimirSigno == value) return;
                tiempoImprimirSigno = value;
                this.OnPropertyChanged(ci.TiempoImprimirSigno);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? tiempoImprimirSigno;

        /// <summary>
        /// Limited to 30 characters and declared NOT NULL, like the other sized string columns
        /// here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 30, IsNullable=false)]
        public string UnidadNombre
        {
            get => unidadNombre;
            set
            {
                if (unidadNombre == value) return;
                unidadNombre = value;
                this.OnPropertyChanged(ci.UnidadNombre);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string unidadNombre;

        /// <summary>
        /// Nothing in this class links this flag to Descuento1 through Descuento6 or to Cantidad1
        /// through Cantidad5; setting it changes only its own field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte UsarDescuentoPorCantidad
        {
            get => usarDescuentoPorCantidad;
            set
            {
                if (usarDescuentoPorCantidad == value) return;
                usarDescuentoPorCantidad = value;
                this.OnPropertyChanged(ci.UsarDescuentoPorCantidad);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte usarDescuentoPorCantidad = 0;

        /// <summary>
        /// Set independently of the Precio values; this setter changes only its own field and sends
        /// its own notification.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte UsarPrecioPorCantidad
        {
            get => usarPrecioPorCantidad;
            set
            {
                if (usarPrecioPorCantidad == value) return;
                usarPrecioPorCantidad = value;
                this.OnPropertyChanged(ci.UsarPrecioPorCantidad);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte usarPrecioPorCantidad = 0;

        /// <summary>
        /// Same float(5,2) column and exact-equality comparison as the Descuento properties, with a
        /// starting value of zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "float(5,2)")]
        public float ValeDescuento
        {
            get => valeDescuento;
            set
            {
                if (valeDescuento == value) return;
                valeDescuento = value;
                this.OnPropertyChanged(ci.ValeDescuento);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private float valeDescuento = 0.0f;

        /// <summary>
        /// Uses the same decimal(12,2) type as the Cantidad columns, but starts at 1.00M rather
        /// than zero, like CantidadPorUnidad.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,2)")]
        public decimal VolumenPeso
        {
            get => volumenPeso;
            set
            {
                if (volumenPeso == value) return;
                volumenPeso = value;
                this.OnPropertyChanged(ci.VolumenPeso);
            }
        }
        /// <summary>
        /// Last backing field; like the others, it is hidden from the debugger and read or written
        /// only through its property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal volumenPeso = 1.00M;

	#endregion
	}
}
