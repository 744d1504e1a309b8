using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Extended properties of a product (the fjson column). No field is read by name; they are kept
    /// as they are so that saving the product writes them back unchanged.
    /// </summary>
    public class ProductsJson
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Values { get; set; } = new Dictionary<string, JToken>();
    }
}
