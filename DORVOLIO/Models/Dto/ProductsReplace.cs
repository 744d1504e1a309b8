/*
 * Minimal product record keyed by ProductID, the target of ProductsBase's ProductsReplaces
 * navigation.
 */
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;
using OfficeOpenXml.Table;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    public class ProductsReplace
    {
        public int ProductID { get; set; }
    }
}
