using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// More data of a supplier (the fjson column). No field is read by name; they are kept as they
    /// are so that saving the supplier writes them back unchanged.
    /// </summary>
    public class SupplierFjson
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Values { get; set; } = new Dictionary<string, JToken>();
    }
}
