/*
 * Maps rows pairing a barcode string with an ArticuloID, for FreeSql, JSON and Excel export.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace Britelix
{

    [Magicodes.ExporterAndImporter.Excel.ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class articulocodigobarra : DataTableBase
    {
        /// <summary>
        /// The key is the code alone, so one code yields one ArticuloID.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
        public string CodigoBarra { get; set; }

        [JsonProperty]
        [Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get; set; }
    }
}
