/*
 * Persists a note in the same shape as the chat, notice and task items: a 36-character Guid key, a
 * version column for optimistic concurrency, and a NoteDate that defaults to construction time.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptOut)]
    public class NoteItem
    {
        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36)]
        public Guid ID { get; set; }


        public string NoteDescription { get; set; }


        public bool IsComplete { get; set; }

        public string ThemeColorParameter { get; set; }

        /// <summary>
        /// FreeSql compares and increments this value on update, so an update made from a stale
        /// copy fails.
        /// </summary>
        [JsonProperty]
        [Column(IsVersion = true)]
        public long version { get; set; }

        [JsonProperty]
        [Column(IsIgnore = true)]
        public bool IsEditing { get; set; }


        public string NotePrivate { get; set; }

        public DateTime? NoteDate { get; set; } = System.DateTime.Now;
    }
}
