/*
 * Maps one row of an article class table onto an object that FreeSql reads and writes,
 * Newtonsoft.Json serializes and Magicodes exports to Excel. Each property is a column whose
 * attributes fix the database type, and each initializer sets the value a newly constructed object
 * carries before anything is loaded or saved. Serialization is opt-in, so only members marked
 * JsonProperty reach JSON. FreeSql does not alter the table to match this class, so the existing
 * table must already agree with these declarations.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace Britelix
{

    /// <summary>
    /// Exported sheets use the Medium3 table style and keep column widths unfitted.
    /// </summary>
    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class articuloclase : DataTableBase
    {
        /// <summary>
        /// The key column; the initializer means a new object starts with key 0 until one is
        /// assigned.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public ushort ClaseID { get; set; } = 0;

        [JsonProperty]
        [Column(StringLength = 60, IsNullable = false)]
        public string NombreCN { get; set; }

        [JsonProperty]
        [Column(StringLength = 30, IsNullable = false)]
        public string NombreES { get; set; }

        [JsonProperty]
        public ushort ArticuloTipo { get; set; } = 0;

        /// <summary>
        /// Every tinyint(1) column here is held as an sbyte, so its value is read as a number
        /// rather than a bool. Each of these flags in this class starts at 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte ContarGanancias { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte ContarStock { get; set; } = 0;

        /// <summary>
        /// float(5,2) allows five digits, two of them after the point, so values run up to 999.99,
        /// and 12.345 is stored as 12.35.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float Descuento { get; set; } = 0f;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get; set; } = 0;

        /// <summary>
        /// Starts at 100 rather than 0, as does each PrecioXGananciaPorcentaje field below.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float FacturaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(StringLength = -1, IsNullable = false)]
        public string Observacion { get; set; }

        /// <summary>
        /// The only numeric id in this class that defaults to 1 instead of 0.
        /// </summary>
        [JsonProperty]
        public ushort IVAID { get; set; } = 1;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Oferta { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioAmigoGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioDetalleGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioDomicilioGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioEspecialGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioFacturaGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioInternetGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioMayorGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioOfertaGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float PrecioSocioGananciaPorcentaje { get; set; } = 100f;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Privado { get; set; } = 0;

        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte SoloPorUnidad { get; set; } = 0;

        [JsonProperty]
        [Column(StringLength = 30, IsNullable = false)]
        public string UnidadNombre { get; set; }
    }
}
