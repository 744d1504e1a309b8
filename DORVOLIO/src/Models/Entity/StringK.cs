/*
 * StringK maps the table named String and pairs a language name and keyword with a tax type code
 * and name.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Table Name pins the table to String whatever the class is called. No key column is declared,
    /// so FreeSql has no primary key for updates or deletes on this entity.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)][Table(Name = "String")]
    public class StringK
    {
        /// <summary>
        /// 语种名称
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string LanguageName { get; set; }
        
        /// <summary>
        /// 语言关键字
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string LanguageString { get; set; }
        
        /// <summary>
        /// 税类别
        /// </summary>
        [JsonProperty]
        public int? TaxType { get; set; }
        
        /// <summary>
        /// 税名称
        /// </summary>
        [JsonProperty][Column(DbType = "nchar(20)")]
        public string TaxTypeName { get; set; }
        
    }
}
