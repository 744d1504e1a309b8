/*
 * Maps one row per ArticuloID that holds a comment text and an int counter, for FreeSql, JSON and
 * Excel export.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace Britelix
{

    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class articuloprecioconsulta : DataTableBase
    {
        [JsonProperty]
        [Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
        public string ArticuloID { get; set; }

        /// <summary>
        /// No StringLength is given, so FreeSql's default string length sets the size it expects.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false)]
        public string Comentario { get; set; }

        /// <summary>
        /// The counter starts at 0 on a new object.
        /// </summary>
        [JsonProperty]
        public int Vez { get; set; } = 0;
    }
}
