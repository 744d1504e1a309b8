/*
 * Maps the propdeta table, whose rows are keyed by the pair PropDetaID and PropID because both are
 * marked IsPrimary. The same four-character PropDetaID can therefore appear under different PropID
 * values. The setters follow the same compare, store and notify pattern as the other entities,
 * using names from ci.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex {

	/// <summary>
	/// 产品的属性值的一览
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = @"propdeta", DisableSyncStructure = true)]
	public class Propdeta : DataTableBase {
		public class ci
		{
			public const string Bloqueado = "Bloqueado";
			public const string Nombre = "Nombre";
			public const string PropDetaID = "PropDetaID";
			public const string PropID = "PropID";
		}


		#region 表字段名
		/// <summary>
		/// 属性值编号
		/// </summary>
		[JsonProperty, Column(StringLength = 4, IsPrimary = true, IsNullable = false)]
		public string PropDetaID {
			// The string key compares ordinally, so "a1" and "A1" are different values to the
			// setter. StringLength 4 limits the column to four characters.
			get => __PropDetaID;
			set {
				if (string.Equals(__PropDetaID, value, StringComparison.Ordinal)) return;
				__PropDetaID = value;
				OnPropertyChanged(ci.PropDetaID);
			}
		}

		/// <summary>
		/// 属性编号
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort PropID {
			// PropID has the same ushort type as Prop.PropID. Together with PropDetaID it forms
			// the composite key, so changing either one on a loaded object changes the key it
			// carries.
			get => __PropID;
			set {
				if (__PropID == value) return;
				__PropID = value;
				OnPropertyChanged(ci.PropID);
			}
		}

		/// <summary>
		/// 是否为被屏蔽的属性值
		/// </summary>
		[JsonProperty, Column(DbType = @"tinyint(1)")]
		public sbyte Bloqueado {
			get => __Bloqueado;
			set {
				if (__Bloqueado == value) return;
				__Bloqueado = value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}

		/// <summary>
		/// 属性值的名称
		/// </summary>
		[JsonProperty, Column(StringLength = 80, IsNullable = false)]
		public string Nombre {
			get => __Nombre;
			set {
				if (string.Equals(__Nombre, value, StringComparison.Ordinal)) return;
				__Nombre = value;
				OnPropertyChanged(ci.Nombre);
			}
		}
		#endregion

		#region 字段
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __PropDetaID = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort __PropID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __Bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __Nombre = "";
		#endregion

	}
}
