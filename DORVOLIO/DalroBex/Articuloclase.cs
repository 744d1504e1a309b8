/*
 * Maps one row of the FreeSql table "articuloclase" to a change-tracked object that
 * Newtonsoft.Json can serialize. Each public property wraps a private backing field that holds its
 * default. Each setter returns early when the new value equals the stored one. Otherwise it stores
 * the value and calls the inherited OnPropertyChanged with the matching name constant from the
 * nested ci class. The constants are the only link between a property and the name it reports, so
 * the two must be renamed together.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
namespace DalroBex{
    /// <summary>
    /// OptIn makes Json.NET write and read only members marked JsonProperty, which here is every
    /// public property and none of the private fields. DisableSyncStructure=true stops FreeSql's
    /// CodeFirst sync from creating or altering the articuloclase table from this class, so the
    /// column types in the attributes below must match an existing table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn),Table(Name="articuloclase",DisableSyncStructure=true)]

    public class Articuloclase : DataTableBase
    {
        /// <summary>
        /// Holds one string constant per public property, each equal to that property's name.
        /// Setters pass these to OnPropertyChanged, and other code can use them as column or
        /// property keys without hard-coding the text.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// Each value must stay identical to the property it names. A typo would make a setter
            /// report a name no listener expects, and the compiler would not catch it.
            /// </summary>
            public const string ArticuloTipo = "ArticuloTipo";
            public const string Bloqueado = "Bloqueado";
            public const string ClaseID = "ClaseID";
            public const string ClienteInvisible = "ClienteInvisible";
            public const string ContarGanancias = "ContarGanancias";
            public const string ContarVolumenPeso = "ContarVolumenPeso";
            public const string Descuento = "Descuento";
            public const string Descuento1 = "Descuento1";
            public const string Descuento2 = "Descuento2";
            public const string Descuento3 = "Descuento3";
            public const string Descuento4 = "Descuento4";
            public const string Descuento5 = "Descuento5";
            public const string Descuento6 = "Descuento6";
            public const string Descuento7 = "Descuento7";
            public const string Descuento8 = "Descuento8";
            public const string Descuento9 = "Descuento9";
            public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
            public const string FacturaPorcentaje = "FacturaPorcentaje";
            public const string IVAID = "IVAID";
            public const string NecesitaSerialNo = "NecesitaSerialNo";
            public const string Nombre1 = "Nombre1";
            public const string Nombre2 = "Nombre2";
            public const string Nombre3 = "Nombre3";
            public const string Nombre4 = "Nombre4";
            public const string Nombre5 = "Nombre5";
            public const string Nombre6 = "Nombre6";
            public const string Nombre7 = "Nombre7";
            public const string Nombre8 = "Nombre8";
            public const string Nombre9 = "Nombre9";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string Observacion = "Observacion";
            public const string Oferta = "Oferta";
            public const string PadreGrupo = "PadreGrupo";
            public const string PadreID = "PadreID";
            public const string PrecioAmigoGananciaPorcentaje = "PrecioAmigoGananciaPorcentaje";
            public const string PrecioDetalleGananciaPorcentaje = "PrecioDetalleGananciaPorcentaje";
            public const string PrecioDomicilioGananciaPorcentaje = "PrecioDomicilioGananciaPorcentaje";
            public const string PrecioEspecialGananciaPorcentaje = "PrecioEspecialGananciaPorcentaje";
            public const string PrecioFacturaGananciaPorcentaje = "PrecioFacturaGananciaPorcentaje";
            public const string PrecioInternetGananciaPorcentaje = "PrecioInternetGananciaPorcentaje";
            public const string PrecioMayorGananciaPorcentaje = "PrecioMayorGananciaPorcentaje";
            public const string PrecioOfertaGananciaPorcentaje = "PrecioOfertaGananciaPorcentaje";
            public const string PrecioSocioGananciaPorcentaje = "PrecioSocioGananciaPorcentaje";
            public const string Privado = "Privado";
            public const string StockBloqueado = "StockBloqueado";
            public const string TicketDescuentoUsarRegla = "TicketDescuentoUsarRegla";
            public const string UnidadNombre = "UnidadNombre";
            public const string UnidadUsarRegla = "UnidadUsarRegla";
        }
        /// <summary>
        /// ClaseID is the only column marked IsPrimary. FreeSql uses it to locate the row on update
        /// and delete, so changing it on a loaded object points later saves at a different row.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public UInt16 ClaseID { get => _claseID; set { if (_claseID==value) return;_claseID = value;OnPropertyChanged(ci.ClaseID);} }
        /// <summary>
        /// A new instance starts with key 1, not 0. Every freshly created object carries the same
        /// key until a caller assigns another one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UInt16 _claseID = 1;

        /// <summary>
        /// This property has no Column attribute, so its column type and name come from FreeSql's
        /// default mapping for a UInt16 property.
        /// </summary>
        [JsonProperty]
        public UInt16 ArticuloTipo { get => _articuloTipo; set { if (_articuloTipo==value) return;_articuloTipo = value;OnPropertyChanged(ci.ArticuloTipo);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UInt16 _articuloTipo = 0;

        /// <summary>
        /// Stored as tinyint(1) but held in a signed byte. The setter accepts any value from -128
        /// to 127 and does not narrow it to 0 or 1. The other tinyint(1) properties below follow
        /// the same pattern.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte Bloqueado { get => _bloqueado; set { if (_bloqueado==value) return;_bloqueado = value;OnPropertyChanged(ci.Bloqueado);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _bloqueado = 0;

        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte ClienteInvisible { get => _clienteInvisible; set { if (_clienteInvisible==value) return;_clienteInvisible = value;OnPropertyChanged(ci.ClienteInvisible);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _clienteInvisible = 0;

        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte ContarGanancias { get => _contarGanancias; set { if (_contarGanancias==value) return;_contarGanancias = value;OnPropertyChanged(ci.ContarGanancias);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _contarGanancias = 0;

        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte ContarVolumenPeso { get => _contarVolumenPeso; set { if (_contarVolumenPeso==value) return;_contarVolumenPeso = value;OnPropertyChanged(ci.ContarVolumenPeso);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _contarVolumenPeso = 0;

        /// <summary>
        /// The decimal(5,2) column keeps five digits, two after the point, so the largest magnitude
        /// it can store is 999.99. The equality check uses decimal value equality, so setting 5.0M
        /// when 5.00M is stored returns early: no notification fires and the stored scale stays
        /// 5.00.
        /// </summary>
        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento { get => _descuento; set { if (_descuento==value) return;_descuento = value;OnPropertyChanged(ci.Descuento);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento = 0.00M;

        /// <summary>
        /// Descuento1 through Descuento9 repeat the Descuento column shape and setter exactly. Each
        /// has its own ci constant, and each notifies only under its own name.
        /// </summary>
        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento1 { get => _descuento1; set { if (_descuento1==value) return;_descuento1 = value;OnPropertyChanged(ci.Descuento1);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento1 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento2 { get => _descuento2; set { if (_descuento2==value) return;_descuento2 = value;OnPropertyChanged(ci.Descuento2);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento2 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento3 { get => _descuento3; set { if (_descuento3==value) return;_descuento3 = value;OnPropertyChanged(ci.Descuento3);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento3 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento4 { get => _descuento4; set { if (_descuento4==value) return;_descuento4 = value;OnPropertyChanged(ci.Descuento4);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento4 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento5 { get => _descuento5; set { if (_descuento5==value) return;_descuento5 = value;OnPropertyChanged(ci.Descuento5);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento5 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento6 { get => _descuento6; set { if (_descuento6==value) return;_descuento6 = value;OnPropertyChanged(ci.Descuento6);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento6 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento7 { get => _descuento7; set { if (_descuento7==value) return;_descuento7 = value;OnPropertyChanged(ci.Descuento7);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento7 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento8 { get => _descuento8; set { if (_descuento8==value) return;_descuento8 = value;OnPropertyChanged(ci.Descuento8);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento8 = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal Descuento9 { get => _descuento9; set { if (_descuento9==value) return;_descuento9 = value;OnPropertyChanged(ci.Descuento9);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _descuento9 = 0.00M;

        /// <summary>
        /// Another tinyint(1) column held as SByte, with the same early return on an unchanged
        /// value.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte DescuentoCambioProhibido { get => _descuentoCambioProhibido; set { if (_descuentoCambioProhibido==value) return;_descuentoCambioProhibido = value;OnPropertyChanged(ci.DescuentoCambioProhibido);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _descuentoCambioProhibido = 0;

        /// <summary>
        /// Uses the same decimal(5,2) shape as the Descuento columns, so values from this property
        /// are bounded to 999.99 in the table.
        /// </summary>
        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal FacturaPorcentaje { get => _facturaPorcentaje; set { if (_facturaPorcentaje==value) return;_facturaPorcentaje = value;OnPropertyChanged(ci.FacturaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _facturaPorcentaje = 0.00M;

        /// <summary>
        /// Like ClaseID, this defaults to 1 rather than 0. A new object therefore already carries 1
        /// here before any caller sets it.
        /// </summary>
        [JsonProperty]
        public UInt16 IVAID { get => _ivaID; set { if (_ivaID==value) return;_ivaID = value;OnPropertyChanged(ci.IVAID);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UInt16 _ivaID = 1;

        /// <summary>
        /// A flag column held as SByte, following the Bloqueado pattern.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte NecesitaSerialNo { get => _necesitaSerialNo; set { if (_necesitaSerialNo==value) return;_necesitaSerialNo = value;OnPropertyChanged(ci.NecesitaSerialNo);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _necesitaSerialNo = 0;

        /// <summary>
        /// String setters compare with ordinal equality. "abc" to "ABC" counts as a change and
        /// notifies, and so does "" to null. Two nulls count as equal. StringLength=60 shapes the
        /// mapped column only; the setter itself accepts a string of any length.
        /// </summary>
        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre1 { get => _nombre1; set { if (String.Equals(_nombre1,value,StringComparison.Ordinal)) return;_nombre1 = value;OnPropertyChanged(ci.Nombre1);} }
        /// <summary>
        /// Starts as "" to match IsNullable=false, so a new object holds no null in this non-null
        /// column unless a caller assigns one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre1 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre2 { get => _nombre2; set { if (String.Equals(_nombre2,value,StringComparison.Ordinal)) return;_nombre2 = value;OnPropertyChanged(ci.Nombre2);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre2 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre3 { get => _nombre3; set { if (String.Equals(_nombre3,value,StringComparison.Ordinal)) return;_nombre3 = value;OnPropertyChanged(ci.Nombre3);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre3 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre4 { get => _nombre4; set { if (String.Equals(_nombre4,value,StringComparison.Ordinal)) return;_nombre4 = value;OnPropertyChanged(ci.Nombre4);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre4 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre5 { get => _nombre5; set { if (String.Equals(_nombre5,value,StringComparison.Ordinal)) return;_nombre5 = value;OnPropertyChanged(ci.Nombre5);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre5 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre6 { get => _nombre6; set { if (String.Equals(_nombre6,value,StringComparison.Ordinal)) return;_nombre6 = value;OnPropertyChanged(ci.Nombre6);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre6 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre7 { get => _nombre7; set { if (String.Equals(_nombre7,value,StringComparison.Ordinal)) return;_nombre7 = value;OnPropertyChanged(ci.Nombre7);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre7 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre8 { get => _nombre8; set { if (String.Equals(_nombre8,value,StringComparison.Ordinal)) return;_nombre8 = value;OnPropertyChanged(ci.Nombre8);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre8 = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String Nombre9 { get => _nombre9; set { if (String.Equals(_nombre9,value,StringComparison.Ordinal)) return;_nombre9 = value;OnPropertyChanged(ci.Nombre9);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombre9 = "";

        /// <summary>
        /// NombreCN and NombreES use the same 60-length non-null string mapping and ordinal setter
        /// as Nombre1 to Nombre9.
        /// </summary>
        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String NombreCN { get => _nombreCN; set { if (String.Equals(_nombreCN,value,StringComparison.Ordinal)) return;_nombreCN = value;OnPropertyChanged(ci.NombreCN);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombreCN = "";

        [JsonProperty]
        [Column(StringLength=60,IsNullable=false)]
        public String NombreES { get => _nombreES; set { if (String.Equals(_nombreES,value,StringComparison.Ordinal)) return;_nombreES = value;OnPropertyChanged(ci.NombreES);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _nombreES = "";

        /// <summary>
        /// Allows up to 2048 characters, the widest string column here. Its setter uses the same
        /// ordinal comparison as the other strings.
        /// </summary>
        [JsonProperty]
        [Column(StringLength=2048)]
        public String Observacion { get => _observacion; set { if (String.Equals(_observacion,value,StringComparison.Ordinal)) return;_observacion = value;OnPropertyChanged(ci.Observacion);} }
        /// <summary>
        /// Observacion is the only string column here without IsNullable=false, so a value read back
        /// can be a real null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _observacion = null;

        /// <summary>
        /// A flag column held as SByte, following the Bloqueado pattern.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte Oferta { get => _oferta; set { if (_oferta==value) return;_oferta = value;OnPropertyChanged(ci.Oferta);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _oferta = 0;

        /// <summary>
        /// A non-null string column of 1024 characters whose default is the text "0", not "". Code
        /// that tests for an unset value must compare against "0" here.
        /// </summary>
        [JsonProperty]
        [Column(StringLength=1024,IsNullable=false)]
        public String PadreGrupo { get => _padreGrupo; set { if (String.Equals(_padreGrupo,value,StringComparison.Ordinal)) return;_padreGrupo = value;OnPropertyChanged(ci.PadreGrupo);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _padreGrupo = "0";

        /// <summary>
        /// A UInt16 with no Column attribute, defaulting to 0. It cannot hold a negative value, so
        /// 0 is the lowest value a caller can assign.
        /// </summary>
        [JsonProperty]
        public UInt16 PadreID { get => _padreID; set { if (_padreID==value) return;_padreID = value;OnPropertyChanged(ci.PadreID);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UInt16 _padreID = 0;

        /// <summary>
        /// This property and the eight Precio...GananciaPorcentaje properties after it share the
        /// decimal(5,2) mapping, the 0.00M default and the value-equality setter. Each reports only
        /// its own ci name.
        /// </summary>
        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioAmigoGananciaPorcentaje { get => _precioAmigoGananciaPorcentaje; set { if (_precioAmigoGananciaPorcentaje==value) return;_precioAmigoGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioAmigoGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioAmigoGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioDetalleGananciaPorcentaje { get => _precioDetalleGananciaPorcentaje; set { if (_precioDetalleGananciaPorcentaje==value) return;_precioDetalleGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioDetalleGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioDetalleGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioDomicilioGananciaPorcentaje { get => _precioDomicilioGananciaPorcentaje; set { if (_precioDomicilioGananciaPorcentaje==value) return;_precioDomicilioGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioDomicilioGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioDomicilioGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioEspecialGananciaPorcentaje { get => _precioEspecialGananciaPorcentaje; set { if (_precioEspecialGananciaPorcentaje==value) return;_precioEspecialGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioEspecialGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioEspecialGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioFacturaGananciaPorcentaje { get => _precioFacturaGananciaPorcentaje; set { if (_precioFacturaGananciaPorcentaje==value) return;_precioFacturaGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioFacturaGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioFacturaGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioInternetGananciaPorcentaje { get => _precioInternetGananciaPorcentaje; set { if (_precioInternetGananciaPorcentaje==value) return;_precioInternetGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioInternetGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioInternetGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioMayorGananciaPorcentaje { get => _precioMayorGananciaPorcentaje; set { if (_precioMayorGananciaPorcentaje==value) return;_precioMayorGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioMayorGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioMayorGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioOfertaGananciaPorcentaje { get => _precioOfertaGananciaPorcentaje; set { if (_precioOfertaGananciaPorcentaje==value) return;_precioOfertaGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioOfertaGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioOfertaGananciaPorcentaje = 0.00M;

        [JsonProperty]
        [Column(DbType="decimal(5,2)")]
        public Decimal PrecioSocioGananciaPorcentaje { get => _precioSocioGananciaPorcentaje; set { if (_precioSocioGananciaPorcentaje==value) return;_precioSocioGananciaPorcentaje = value;OnPropertyChanged(ci.PrecioSocioGananciaPorcentaje);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _precioSocioGananciaPorcentaje = 0.00M;

        /// <summary>
        /// A flag column held as SByte, following the Bloqueado pattern.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte Privado { get => _privado; set { if (_privado==value) return;_privado = value;OnPropertyChanged(ci.Privado);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _privado = 0;

        /// <summary>
        /// A flag column held as SByte, following the Bloqueado pattern.
        /// </summary>
        [JsonProperty]
        [Column(DbType="tinyint(1)")]
        public SByte StockBloqueado { get => _stockBloqueado; set { if (_stockBloqueado==value) return;_stockBloqueado = value;OnPropertyChanged(ci.StockBloqueado);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private SByte _stockBloqueado = 0;

        /// <summary>
        /// Unlike the tinyint(1) flags, this is an unsigned Byte ranging 0 to 255 with no Column
        /// attribute. Its column type follows FreeSql's default for byte rather than a declared
        /// tinyint(1).
        /// </summary>
        [JsonProperty]
        public Byte TicketDescuentoUsarRegla { get => _ticketDescuentoUsarRegla; set { if (_ticketDescuentoUsarRegla==value) return;_ticketDescuentoUsarRegla = value;OnPropertyChanged(ci.TicketDescuentoUsarRegla);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Byte _ticketDescuentoUsarRegla = 0;

        /// <summary>
        /// The narrowest string column at 30 characters, non-null, with "" as its starting value.
        /// As with the other strings, the setter does not shorten longer input.
        /// </summary>
        [JsonProperty]
        [Column(StringLength=30,IsNullable=false)]
        public String UnidadNombre { get => _unidadNombre; set { if (String.Equals(_unidadNombre,value,StringComparison.Ordinal)) return;_unidadNombre = value;OnPropertyChanged(ci.UnidadNombre);} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _unidadNombre = "";

        /// <summary>
        /// A UInt16 with no Column attribute, defaulting to 0. Its column type follows FreeSql's
        /// default mapping, as with ArticuloTipo and PadreID.
        /// </summary>
        [JsonProperty]
        public UInt16 UnidadUsarRegla { get => _unidadUsarRegla; set { if (_unidadUsarRegla==value) return;_unidadUsarRegla = value;OnPropertyChanged(ci.UnidadUsarRegla);} }
        /// <summary>
        /// The last backing field. Like the others, it is hidden from the debugger's variable view,
        /// so only the property shows when inspecting an instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private UInt16 _unidadUsarRegla = 0;
    }
}
