/*
 * Maps a row of proveedordiariototal, keyed jointly by Fecha and EmpresaID, to an object for
 * FreeSql and Newtonsoft.Json. Each setter returns early on an equal value; otherwise it stores
 * the value and reports it to OnPropertyChanged by its name from ci.
 */
using System;
using System.Diagnostics;
using DORVOLIO;
using DORVOLIO.Models;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;

namespace DalroBex {
    // 每天的供应商金额上限表(月结)
    
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "proveedordiariototal", DisableSyncStructure = true)]
	public class Proveedordiariototal : DORVOLIO.Models.Dto.DataTableBase {
		/// <summary>
		/// Its four constants match the four property names passed to OnPropertyChanged.
		/// </summary>
		public class ci
		{
			public const string EmpresaID = "EmpresaID";
			public const string Fecha = "Fecha";
			public const string Total = "Total";
			public const string Vez = "Vez";
		}

		/// <summary>
		/// 交易日期
		/// </summary>
		[JsonProperty, Column(DbType = "date", IsPrimary = true)]
		public DateTime Fecha { get => fecha; set { if(fecha == value) return; fecha = value; OnPropertyChanged(ci.Fecha); } }
		/// <summary>
		/// The column is a date, but the setter keeps any time part, so 10:30 and midnight of the
		/// same day compare unequal and raise a change. Starts at DateTime.MinValue.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime fecha = DateTime.MinValue;

		/// <summary>
		/// ID 的供应商与跨公司记录
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID { get => empresaID; set { if(empresaID == value) return; empresaID = value; OnPropertyChanged(ci.EmpresaID); } }
		/// <summary>
		/// Marked primary together with Fecha, so the key matches the per-supplier rows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ulong empresaID = 0ul;

		/// <summary>
		/// 总金额的购买
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Total { get => total; set { if(total == value) return; total = value; OnPropertyChanged(ci.Total); } }
		/// <summary>
		/// decimal(16,4) allows up to twelve integer digits and four decimals.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] decimal total = 0.0000M;

		/// <summary>
		/// 数量 的交易 报表
		/// </summary>
		[JsonProperty]
		public uint Vez { get => vez; set { if(vez == value) return; vez = value; OnPropertyChanged(ci.Vez); } }
		/// <summary>
		/// A uint, 0 to 4294967295, with no DbType given.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] uint vez = 0u;
	}
}
