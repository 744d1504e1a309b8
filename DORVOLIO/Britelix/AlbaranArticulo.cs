/*
 * Describes one line of an albaranarticulo row for FreeSql, Newtonsoft.Json and Magicodes Excel
 * export, and adds its own columns to those DataTableBase declares. FreeSql is told not to sync
 * the table, so the columns must already exist in the database. Only members marked [JsonProperty]
 * are serialized.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Excel;
using DORVOLIO.Models.Dto;

namespace Britelix
{
    [Table(DisableSyncStructure = true), JsonObject(MemberSerialization.OptIn), ExcelExporter(TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    public class albaranarticulo : DataTableBase
    {
        [JsonProperty] 
        public uint AlbaranNo { get; set; } = 0;
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string ArticuloID { get; set; }
        [JsonProperty, Column(StringLength = 20, IsNullable = false)]
        public string CodigoBarra { get; set; }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte CodigoBarraBalanza { get; set; } = 0;
        /// <summary>
        /// decimal(12,2) keeps two decimals and at most ten integer digits, so the largest amount
        /// the column can store is 9999999999.99.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,2)")]
        public decimal Cantidad { get; set; } = 0.00M;
        [JsonProperty, Column(IsNullable = false)]
        public string Comentario { get; set; }
        /// <summary>
        /// MySQL float(5,2) stores at most 999.99 and rounds to two decimals; IVA and REQ use the
        /// same column type.
        /// </summary>
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float Descuento { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte DescuentoCambioProhibido { get; set; } = 0;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float IVA { get; set; } = 0;
        /// <summary>
        /// New instances start with IVAID 1, while the other numeric fields start at 0.
        /// </summary>
        [JsonProperty]
        public ushort IVAID { get; set; } = 1;
        [JsonProperty, Column(StringLength = 80, IsNullable = false)]
        public string NombreCN { get; set; }
        [JsonProperty, Column(IsNullable = false)]
        public string NombreES { get; set; }
        [JsonProperty]
        public uint OrdenNo { get; set; } = 0;
        /// <summary>
        /// Prices keep four decimals against two for Cantidad, so 1.2345 is stored exactly, and at
        /// most eight integer digits fit.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Precio { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PrecioCoste { get; set; } = 0.0000M;
        [JsonProperty, Column(DbType = "float(5,2)")]
        public float REQ { get; set; } = 0;
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Temporal { get; set; } = 0;
    }
}
