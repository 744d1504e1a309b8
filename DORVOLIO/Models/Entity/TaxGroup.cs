using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 税率分组: one row per VAT rate (Iva) with its equivalence surcharge (Req), both as fractions
    /// (0.21 = 21%). ReportService reads the table through GenTaxList and fills it from its default list.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TaxGroup
    {
        [JsonProperty]
        public float Iva { get; set; }

        [JsonProperty]
        public float Req { get; set; }
    }
}
