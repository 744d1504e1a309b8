/*
 * Maps one row of articuloprop to an object whose setters store a value and call OnPropertyChanged
 * only when it actually changes. The row is keyed on ArticuloID, PropID and PropIndex together.
 * FreeSql uses the attributes for mapping without syncing the schema, and Newtonsoft.Json
 * serializes only the JsonProperty members.
 */
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "articuloprop", DisableSyncStructure = true)]
	public class Articuloprop : DataTableBase
	{

		/// <summary>
		/// Part of the composite key, so one article can appear in many rows as long as PropID or
		/// PropIndex differs.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
		public string ArticuloID
		{
			get => articuloID;
			set
			{
				if (string.Equals(articuloID, value, StringComparison.Ordinal))
					return;
				articuloID = value;
				OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string articuloID = "";

		/// <summary>
		/// tinyint(1) is held as sbyte, so any value from -128 to 127 can be stored, not only 0 and
		/// 1.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get => bloqueado;
			set
			{
				if (bloqueado == value)
					return;
				bloqueado = value;
				OnPropertyChanged(DORVOLIO.API.ci.Bloqueado);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private sbyte bloqueado = 0;

		[JsonProperty]
		[Column(StringLength = 80, IsNullable = false)]
		public string Nombre
		{
			get => nombre;
			set
			{
				if (string.Equals(nombre, value, StringComparison.Ordinal))
					return;
				nombre = value;
				OnPropertyChanged(DORVOLIO.API.ci.Nombre);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string nombre = "";

		/// <summary>
		/// Second key column, limited to four characters.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 4, IsPrimary = true, IsNullable = false)]
		public string PropID
		{
			get => propID;
			set
			{
				if (string.Equals(propID, value, StringComparison.Ordinal))
					return;
				propID = value;
				OnPropertyChanged(DORVOLIO.API.ci.PropID);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string propID = "";

		/// <summary>
		/// A byte keeps PropIndex in 0 to 255, which matches the unsigned tinyint range of this
		/// third key column.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(4) unsigned", IsPrimary = true)]
		public byte PropIndex
		{
			get => propIndex;
			set
			{
				if (propIndex == value)
					return;
				propIndex = value;
				OnPropertyChanged(DORVOLIO.API.ci.PropIndex);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private byte propIndex = 0;


	}
}
