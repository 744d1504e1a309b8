/*
 * Maps the prop table through FreeSql and Newtonsoft.Json, with a numeric primary key, a
 * tinyint(1) flag, a required name and an optional note. The setters skip unchanged values;
 * otherwise they store the value and call OnPropertyChanged with the name from ci, using the same
 * pattern as the other entities in this namespace.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex {

	/// <summary>
	/// 产品的属性
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = @"prop", DisableSyncStructure = true)]
	public class Prop : DataTableBase {
		public class ci
		{
			public const string Bloqueado = "Bloqueado";
			public const string Nombre = "Nombre";
			public const string Observacion = "Observacion";
			public const string PropID = "PropID";
		}


		#region 表字段名
		/// <summary>
		/// 属性编号
		/// </summary>
		[JsonProperty, Column(IsPrimary = true)]
		public ushort PropID {
			// PropID is the key and has no DbType, so its column type follows FreeSql's mapping
			// for ushort. Values run from 0 to 65535, and the default 0 stays until the key is
			// assigned.
			get => __PropID;
			set {
				if (__PropID == value) return;
				__PropID = value;
				OnPropertyChanged(ci.PropID);
			}
		}

		/// <summary>
		/// 是否为禁用状态的属性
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
		/// 名称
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

		/// <summary>
		/// 备注
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion {
			// Observacion is the only nullable string here and starts as null, while Nombre starts
			// as an empty string. Both compare ordinally, so a change in case alone still stores
			// and notifies.
			get => __Observacion;
			set {
				if (string.Equals(__Observacion, value, StringComparison.Ordinal)) return;
				__Observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		#endregion

		#region 字段
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort __PropID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte __Bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __Nombre = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string __Observacion = null;
		#endregion

	}
}
