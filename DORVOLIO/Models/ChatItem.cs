/*
 * Persists a chat entry with a Guid key stored as 36-character text, a version column for
 * optimistic concurrency, and a ChatDate that defaults to the local time at construction.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptOut)]
    public class ChatItem
    {
        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36)]
        public Guid ID { get; set; }


        public string ChatDescription { get; set; }

 
        public bool IsComplete { get; set; }

        public string ThemeColorParameter { get; set; }

        [JsonProperty]
        [Column(IsVersion = true)]
        public long version { get; set; }

        /// <summary>
        /// IsIgnore keeps this UI editing flag out of the table, while OptOut still serializes it.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore =true)]
        public bool IsEditing { get; set; }

    
        public string ChatPrivate { get; set; }

        public DateTime? ChatDate { get; set; } = System.DateTime.Now;

    }
}
