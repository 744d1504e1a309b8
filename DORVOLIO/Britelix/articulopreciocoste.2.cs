/*
 * Maps rows that tie an ArticuloID and a ProveedorID to an optional date, a discount rate and two
 * decimal amounts, for FreeSql, JSON and Excel export.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace Britelix
{
    
    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class articulopreciocoste : DataTableBase
    {
        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no date; the column keeps the time as well as the day.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "datetime")]
        public DateTime? Fecha { get; set; }

        [JsonProperty]
        [Column(StringLength = 10, IsNullable = false)]
        public string ProveedorID { get; set; }

        [JsonProperty]
        [Column(DbType = "float(5,2)")]
        public float Descuento { get; set; } = 0f;

        /// <summary>
        /// decimal(12,4) holds eight digits before the point and four after, up to 99999999.9999.
        /// Both amounts start at zero.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste { get; set; } = 0.0000m;

        [JsonProperty]
        [Column(DbType = "decimal(12,4)")]
        public decimal PrecioFinal { get; set; } = 0.0000m;
    }
}
