/*
 * Holds one row of the abonoproveedorivatotal table, with the same setter pattern as the article
 * entity: each property stores its private field and calls OnPropertyChanged only when the value
 * differs. Amounts are decimals compared with decimal.Equals, which ignores scale. Fecha is the
 * only nullable property. DisableSyncStructure keeps FreeSql from changing the table schema from
 * this class.
 */
using System;

namespace DalroBex {
	/// <summary>
	/// Only members marked JsonProperty are serialized.
	/// </summary>
	[Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
	[FreeSql.DataAnnotations.TableAttribute(DisableSyncStructure=true, Name="abonoproveedorivatotal")]
	public class Abonoproveedorivatotal : DORVOLIO.Models.Dto.DataTableBase {

		#region Properties

		/// <summary>
		/// decimal(14,4) leaves 10 integer digits, two more than the decimal(12,4) tax amounts
		/// below.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(14,4)")]
		public decimal BaseImponible { get => _baseImponible; set { if (decimal.Equals(_baseImponible, value)) return; _baseImponible = value; OnPropertyChanged(DORVOLIO.API.ci.BaseImponible); }}
		/// <summary>
		/// Starts at 0.0000M, scale 4 as in the column.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _baseImponible = 0.0000M;

		/// <summary>
		/// Same bigint(18) unsigned to ulong mapping as DocumentoNo in the article entity.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="bigint(18) unsigned")]
		public ulong DocumentoNo { get => _documentoNo; set { if (ulong.Equals(_documentoNo, value)) return; _documentoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0L;

		/// <summary>
		/// Nullable.Equals treats two nulls as equal and a null and a date as different. Setting
		/// null on a new instance raises no event, while setting any date does. DateTime equality
		/// compares ticks only, so the same instant with a different Kind also returns early.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="date")]
		public DateTime? Fecha { get => _fecha; set { if (System.Nullable.Equals<System.DateTime>(_fecha, value)) return; _fecha = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha); }}
		/// <summary>
		/// No initializer, so it is null until set.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? _fecha;

		/// <summary>
		/// Up to 99999999.9999. The class does not compute it from BaseImponible and IVA; callers
		/// set it.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(12,4)")]
		public decimal ImporteIVA { get => _importeIVA; set { if (decimal.Equals(_importeIVA, value)) return; _importeIVA = value; OnPropertyChanged(DORVOLIO.API.ci.ImporteIVA); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _importeIVA = 0.0000M;

		/// <summary>
		/// Same decimal(12,4) shape as ImporteIVA, also set directly rather than derived.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(12,4)")]
		public decimal ImporteREQ { get => _importeREQ; set { if (decimal.Equals(_importeREQ, value)) return; _importeREQ = value; OnPropertyChanged(DORVOLIO.API.ci.ImporteREQ); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _importeREQ = 0.0000M;

		/// <summary>
		/// decimal(5,2): at most 999.99. Equal values with different scale, such as 21.0M and
		/// 21.00M, raise no event.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(5,2)")]
		public decimal IVA { get => _iva; set { if (decimal.Equals(_iva, value)) return; _iva = value; OnPropertyChanged(DORVOLIO.API.ci.IVA); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _iva = 0.00M;

		/// <summary>
		/// Same decimal(5,2) shape as IVA, with the same scale-insensitive check.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(5,2)")]
		public decimal REQ { get => _req; set { if (decimal.Equals(_req, value)) return; _req = value; OnPropertyChanged(DORVOLIO.API.ci.REQ); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _req = 0.00M;

		/// <summary>
		/// decimal(14,4) like BaseImponible, up to 9999999999.9999, and set independently of the
		/// other amounts.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(14,4)")]
		public decimal SubTotal { get => _subTotal; set { if (decimal.Equals(_subTotal, value)) return; _subTotal = value; OnPropertyChanged(DORVOLIO.API.ci.SubTotal); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _subTotal = 0.0000M;

		#endregion

		#region Constructors

		/// <summary>
		/// All amounts start at zero and Fecha at null.
		/// </summary>
		public Abonoproveedorivatotal() { }

		#endregion
	}
}
