/*
 * Plain chat entry record mapped by FreeSql through auto-properties, so no change notification is
 * raised. With OptIn serialization only ID, version and IsEditing go to JSON. IsEditing is
 * excluded from the table, so it exists only in memory and in JSON.
 */
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;

using DORVOLIO.Extensions;
using System.Security.Principal;


namespace DORVOLIO.Models.Entity
{
	[JsonObject(MemberSerialization.OptIn)]
	public class ChatItem
	{
		/// <summary>
		/// The Guid is stored as a 36-character string column, the length of its hyphenated text
		/// form.
		/// </summary>
		[JsonProperty]
		[Column(MapType = typeof(string), StringLength = 36)]
		public Guid ID{ get; set; }

        public string ChatDescription { get; set; }


		public DateTime? ChatDate { get; set; } = DateTime.Now;


		[AutoGenerateColumn(Sortable = true, Filterable =  true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
        public bool IsComplete { get; set; }


		public string ThemeColorParameter { get; set; }


		/// <summary>
		/// FreeSql version column, used for optimistic concurrency checks when rows are updated.
		/// </summary>
		[JsonProperty]
		[Column(IsVersion = true)]
		public long version { get; set; }


		[JsonProperty]
        [Column(IsIgnore =true)]
        public bool IsEditing { get; set; }
        public string ChatPrivate { get; set; }
    }
}
