/*
 * Stores one configuration entry on DataTableBase: a key name within a key group, its value, a
 * description and a nullable flag. Setters follow the compare-then-notify pattern, using names
 * from the nested ci class. bitOnly reads false when null, and keyGroup starts as an empty string
 * rather than null.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using FreeSql.DataAnnotations;


namespace DORVOLIO.Models.Entity
{
	[JsonObject(MemberSerialization.OptIn)]
	public class configLocal : DataTableBase
	{
		public class ci
		{
			public const string bitOnly = "bitOnly";
			public const string Descr = "Descr";
			public const string ID = "ID";
			public const string kevalue = "kevalue";
			public const string keyGroup = "keyGroup";
			public const string keyname = "keyname";
		}
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				bool flag = this._ID != value;
				if (flag)
				{
					this._ID = value;

					OnPropertyChanged(ci.ID);

				}
			}
		}

		[JsonProperty]
		public bool? bitOnly
		{
			get
			{
				// Null reads as false; the setter's lifted comparison still stores a null and
				// notifies when false was held.
				return this._bitOnly is null ? false : this._bitOnly;
			}
			set
			{
				bool flag = this._bitOnly == value;
				if (!flag)
				{
					this._bitOnly = value;

					OnPropertyChanged(ci.bitOnly);

				}
			}
		}


		[JsonProperty]
		[Column(StringLength = 128)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				bool flag = !string.Equals(this._Descr, value, StringComparison.Ordinal);
				if (flag)
				{
					this._Descr = value;

					OnPropertyChanged(ci.Descr);

				}
			}
		}


		/// <summary>
		/// The value column uses FreeSql's -2 length, the largest text type, so values are not
		/// bound by the 128-character limit on the key columns.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -2)]
		public string kevalue
		{
			get
			{
				return this._kevalue;
			}
			set
			{
				bool flag = !string.Equals(this._kevalue, value, StringComparison.Ordinal);
				if (flag)
				{
					this._kevalue = value;

					OnPropertyChanged(ci.kevalue);

				}
			}
		}

		/// <summary>
		/// Declared above its property; starting from an empty string means a new entry never
		/// reports a null group until one is assigned.
		/// </summary>
		private string _keyGroup = "";

		[JsonProperty]
		[Column(StringLength = 128)]
		public string keyGroup
		{
			get
			{
				return this._keyGroup;
			}
			set
			{
				bool flag = !string.Equals(this._keyGroup, value, StringComparison.Ordinal);
				if (flag)
				{
					this._keyGroup = value;

					OnPropertyChanged(ci.keyGroup);

				}
			}
		}

		[JsonProperty]
		[Column(StringLength = 128)]
		public string keyname
		{
			get
			{
				return this._keyname;
			}
			set
			{
				bool flag = !string.Equals(this._keyname, value, StringComparison.Ordinal);
				if (flag)
				{
					this._keyname = value;

					OnPropertyChanged(ci.keyname);

				}
			}
		}


		private int _ID;


		private bool? _bitOnly = false;


		private string _Descr;


		private string _kevalue;

	

		private string _keyname;
	}
}
