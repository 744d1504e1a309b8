/*
 * Holds one customer address row for FreeSql and Json.NET, with an identity ID set by the database
 * and a CustomerID that may be null.
 */
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OptOut serializes every public member unless it is marked JsonIgnore.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class Customers_Adress 
    {
        /// <summary>
        /// id
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; } 
         
        /// <summary>
        /// Address
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public string Address { get; set; } 
         
        /// <summary>
        /// CustomerID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? CustomerID { get; set; } 
        
    }
}
