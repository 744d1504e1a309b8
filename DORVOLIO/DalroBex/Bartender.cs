/*
 * Maps one row of the bartender table, keyed on BarTenderID, to an object whose setters store a
 * value and call OnPropertyChanged only when it differs from the current one. FreeSql maps it
 * without syncing the schema, and Newtonsoft.Json serializes only the JsonProperty members.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "bartender", DisableSyncStructure = true)]
	public class Bartender : DataTableBase
	{

		[JsonProperty]
		[Column(IsPrimary = true)]
		public ushort BarTenderID
		{
			get => barTenderID;
			set
			{
				if (barTenderID == value)
					return;
				barTenderID = value;
				OnPropertyChanged(DORVOLIO.API.ci.BarTenderID);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private ushort barTenderID = 0;

		/// <summary>
		/// With no Column attribute, FreeSql maps this property by its default convention for the
		/// name and type.
		/// </summary>
		[JsonProperty]
		public ushort Family
		{
			get => family;
			set
			{
				if (family == value)
					return;
				family = value;
				OnPropertyChanged(DORVOLIO.API.ci.Family);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private ushort family = 0;

		/// <summary>
		/// A negative StringLength makes FreeSql use a large text type instead of a sized varchar.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -2)]
		public string FormatFile
		{
			get => formatFile;
			set
			{
				// Ordinal comparison treats null and "" as different, so assigning "" over the
				// initial null still notifies.
				if (string.Equals(formatFile, value, StringComparison.Ordinal))
					return;
				formatFile = value;
				OnPropertyChanged(DORVOLIO.API.ci.FormatFile);
			}

		}
		/// <summary>
		/// Starts as null, unlike the non-nullable FormatMD5 and Title, which start as empty
		/// strings.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string formatFile = null;

		[JsonProperty]
		[Column(StringLength = 40, IsNullable = false)]
		public string FormatMD5
		{
			get => formatMD5;
			set
			{
				if (string.Equals(formatMD5, value, StringComparison.Ordinal))
					return;
				formatMD5 = value;
				OnPropertyChanged(DORVOLIO.API.ci.FormatMD5);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string formatMD5 = "";

		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			get => observacion;
			set
			{
				if (string.Equals(observacion, value, StringComparison.Ordinal))
					return;
				observacion = value;
				OnPropertyChanged(DORVOLIO.API.ci.Observacion);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string observacion = null;

		[JsonProperty]
		[Column(StringLength = 80, IsNullable = false)]
		public string Title
		{
			get => title;
			set
			{
				if (string.Equals(title, value, StringComparison.Ordinal))
					return;
				title = value;
				OnPropertyChanged(DORVOLIO.API.ci.Title);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string title = "";


	}
}
