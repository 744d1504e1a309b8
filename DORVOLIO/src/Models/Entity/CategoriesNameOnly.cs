/*
 * Maps only the name and ID columns of the Categories table for reading values;
 * DisableSyncStructure stops FreeSql from reshaping the real table to match this partial model.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    ///  仅仅用于取值
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class CategoriesNameOnly
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "类名不能为空")]
        [JsonProperty]
        [Column(StringLength = 50)]
        public string CategoryName { get; set; }
        /// <summary>
        /// Identity column, so the database assigns the value on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CategoryID { get; set; }
    }
}
