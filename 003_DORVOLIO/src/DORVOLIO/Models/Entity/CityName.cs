using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

using FreeSql.DataAnnotations;
using DORVOLIO.Extensions;
using System.Security.Principal;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using System.Drawing.Imaging;
using Magicodes.ExporterAndImporter.Core;

namespace DORVOLIO.Models.Entity
{
	/// <summary>
	/// The integer key property keeps its non-ASCII name as given, and change notification is keyed
	/// by that same name.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class CityName : DataTableBase
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int 编号
		{
			get
			{
				return this._编号;
			}
			set
			{
				bool flag = this._编号 != value;
				if (flag)
				{
					this._编号 = value;
					this.OnPropertyChanged(DORVOLIO.API.ci.编号);

				
				}
			}
		}

		[JsonProperty]
		[Column(StringLength =50, Name = "CityName")]
		public string CityNameK
		{
			get
			{
				return this._CityNameK;
			}
			set
			{
				bool flag = !string.Equals(this._CityNameK, value, StringComparison.Ordinal);
				if (flag)
				{
					this._CityNameK = value;
					this.OnPropertyChanged(DORVOLIO.API.ci.CityNameK);

				
				}
			}
		}

		private int _编号;

		private string _CityNameK;

	}
}
