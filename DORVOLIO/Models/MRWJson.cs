/*
 * Describes a flat record of eleven string properties, each marked JsonProperty under opt-in
 * serialization, so every one is written to JSON.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class MRWJson
    {
        /// <summary>
        /// Even numeric-looking values such as Peso, Numero and CodigoPostal are strings, so they
        /// serialize quoted and keep any leading zeros.
        /// </summary>
        [JsonProperty]
        public string Peso { get; set; }
        [JsonProperty]
        public string CodigoTipoVia { get; set; }
        [JsonProperty]
        public string Telefono { get; set; }
        [JsonProperty]
        public string Nombre { get; set; }
        [JsonProperty]
        public string Via { get; set; }
        [JsonProperty]
        public string Numero { get; set; }

        [JsonProperty]
        public string Resto { get; set; }
        [JsonProperty]
        public string CodigoPostal { get; set; }
        [JsonProperty]
        public string Poblacion { get; set; }
        [JsonProperty]
        public string Contacto { get; set; }
        [JsonProperty]
        public string Referencia { get; set; }
       
    }
}
