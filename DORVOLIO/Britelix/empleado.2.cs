/*
 * Maps an employee row for FreeSql, JSON and Excel export. The row holds a ushort key, a short
 * name, free text, a commission rate, a language number, a ushort counter and a long run of
 * tinyint(1) flags held as sbyte, most of them named with Poder. All attributes follow the same
 * pattern as the other table classes, and the table structure is not synced by FreeSql.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace Britelix
{

    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class empleado : DataTableBase
    {
        /// <summary>
        /// The key column, which starts at 0 on a new object.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public ushort EmpleadoID { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get; set; } = 0;

        /// <summary>
        /// float(5,2) caps the rate at 999.99; a value of 7.5 is stored as 7.50.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float Comision { get; set; } = 0f;

        /// <summary>
        /// Stored as a plain string of at most 40 characters. Unlike every other property, it is
        /// left out of the JSON output and the Excel export.
        /// </summary>
        [JsonIgnore]
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [Column(StringLength = 40, IsNullable = false)]
        public string Contrasena { get; set; }

        /// <summary>
        /// Declared tinyint(4) rather than tinyint(1). The display width differs, but both are one
        /// signed byte from -128 to 127, matching sbyte.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(4)")]
        public sbyte Idioma { get; set; } = 0;

        /// <summary>
        /// Limited to 18 characters, shorter than the name columns in the other tables.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 18, IsNullable = false)]
        public string Nombre { get; set; }

        [JsonProperty]
        [Column(StringLength = -1, IsNullable = false)]
        public string Observacion { get; set; }

        /// <summary>
        /// Each of the 26 Poder flags from here down defaults to 0, except PoderLogin.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderAdjunto { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderAgregarArticulo { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderAgregarCliente { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderArqueroCierre { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderBS { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderCajonImpExp { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderCambioPrecio { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderCambioStock { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderCobrarPlazos { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderDBBasico { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderDescuento { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderDevolver { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderEditarTicket { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderEliminarTicketArticulo { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderFactura { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderGestionar { get; set; } = 0;

        /// <summary>
        /// The only flag in this class that starts at -1. A newly constructed employee has it
        /// nonzero while every other flag is 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderLogin { get; set; } = -1;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderMantener { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderMantenerArticulo { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderMantenerCliente { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderPDA { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderSaberPrecioCoste { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderStockEntrada { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderStockSalida { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderVentaDetalle { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte PoderVentaMayor { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SerAgente { get; set; } = 0;

        /// <summary>
        /// A ushort with no DbType, ranging from 0 to 65535 and starting at 0.
        /// </summary>
        [JsonProperty]
        public ushort TrabajoPrimero { get; set; } = 0;
    }
}
