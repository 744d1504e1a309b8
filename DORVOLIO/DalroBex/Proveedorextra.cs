/*
 * Maps a proveedorextra row, keyed by EmpresaID alone, to an object for FreeSql and
 * Newtonsoft.Json. Each setter returns early on an equal value; otherwise it stores the value and
 * names it to OnPropertyChanged through ci. The two timestamps take current_timestamp() from the
 * database on insert through InsertValueSql. The two nullable datetimes start null and can carry
 * NULL columns.
 */
using System;
using System.Diagnostics;
using DORVOLIO;
using DORVOLIO.Models;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;

namespace DalroBex {
    // 供应商附加表
    
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "proveedorextra", DisableSyncStructure = true)]
	public class Proveedorextra : DORVOLIO.Models.Dto.DataTableBase {
		/// <summary>
		/// Holds one constant per property, each equal to that property's name.
		/// </summary>
		public class ci
		{
			public const string ConsultaParcial = "ConsultaParcial";
			public const string CreateTimeStamp = "CreateTimeStamp";
			public const string EmpresaID = "EmpresaID";
			public const string Signo = "Signo";
			public const string TiempoSigno = "TiempoSigno";
			public const string TiempoUltimoUsar = "TiempoUltimoUsar";
			public const string UpdateTimeStamp = "UpdateTimeStamp";
		}

		/// <summary>
		/// ID 的供应商与跨公司记录
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(12) unsigned", IsPrimary = true)]
		public ulong EmpresaID { get => empresaID; set { if(empresaID == value) return; empresaID = value; OnPropertyChanged(ci.EmpresaID); } }
		/// <summary>
		/// The sole primary key, a ulong over an unsigned bigint column, starting at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] ulong empresaID = 0ul;

		[JsonProperty, Column(StringLength = 1024, IsNullable = false)]
		public string ConsultaParcial { get => consultaParcial; set { if(string.Equals(consultaParcial, value, StringComparison.Ordinal)) return; consultaParcial = value; OnPropertyChanged(ci.ConsultaParcial); } }
		/// <summary>
		/// Starts empty to meet the NOT NULL column. Ordinal comparison means a change of case
		/// alone still counts as a change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string consultaParcial = "";

		/// <summary>
		/// 系统生成时间戳-token起始时间
		/// </summary>
		[JsonProperty, Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
		public DateTime CreateTimeStamp { get => createTimeStamp; set { if(createTimeStamp == value) return; createTimeStamp = value; OnPropertyChanged(ci.CreateTimeStamp); } }
		/// <summary>
		/// Not initialized, so it holds DateTime.MinValue until a row is loaded or it is set. On
		/// insert, FreeSql uses the InsertValueSql expression for this column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime createTimeStamp;

		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Signo { get => signo; set { if(signo == value) return; signo = value; OnPropertyChanged(ci.Signo); } }
		/// <summary>
		/// Starts at -1 rather than 0; an sbyte over tinyint(1) spans -128 to 127.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] sbyte signo = -1;

		/// <summary>
		/// Nullable equality: setting null over null returns early, while going from null to a date
		/// or back raises a change.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoSigno { get => tiempoSigno; set { if(tiempoSigno == value) return; tiempoSigno = value; OnPropertyChanged(ci.TiempoSigno); } }
		/// <summary>
		/// The column may hold NULL, and only the nullable type can carry that back.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime? tiempoSigno = null;

		/// <summary>
		/// 上次用的时间
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoUsar { get => tiempoUltimoUsar; set { if(tiempoUltimoUsar == value) return; tiempoUltimoUsar = value; OnPropertyChanged(ci.TiempoUltimoUsar); } }
		/// <summary>
		/// Uses the same nullable comparison as TiempoSigno and starts null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime? tiempoUltimoUsar = null;

		/// <summary>
		/// 系统生成时间戳
		/// </summary>
		[JsonProperty, Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
		public DateTime UpdateTimeStamp { get => updateTimeStamp; set { if(updateTimeStamp == value) return; updateTimeStamp = value; OnPropertyChanged(ci.UpdateTimeStamp); } }
		/// <summary>
		/// Also unset until loaded. This class declares only an insert expression for it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime updateTimeStamp;
	}
}
