/*
 * Holds one row of the extraivatotal table as a FreeSql entity serialized by Newtonsoft.Json. Each
 * property setter returns early when the new value equals the stored one, judged by value for
 * decimals and by Nullable.Equals for the date. Otherwise it stores the value first and then calls
 * OnPropertyChanged with the name from the nested constant class, so a handler reading the
 * property sees the update and repeated writes stay silent.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;

// Entity Extraivatotal       
namespace DalroBex
{
	/// <summary>
	/// Only JsonProperty members are serialized, and FreeSql never changes this table's structure.
	/// No key is declared here.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "extraivatotal", DisableSyncStructure = true)]
	public class Extraivatotal : DataTableBase
	{
		/// <summary>
		/// Every constant equals its property's name and is what the setters pass to
		/// OnPropertyChanged, so renames must keep both in step.
		/// </summary>
		public class ci
		{
			public const string BaseImponible = "BaseImponible";
			public const string DocumentoNo = "DocumentoNo";
			public const string Fecha = "Fecha";
			public const string ImporteIVA = "ImporteIVA";
			public const string ImporteREQ = "ImporteREQ";
			public const string IVA = "IVA";
			public const string REQ = "REQ";
			public const string SubTotal = "SubTotal";
		}
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _BaseImponible = 0.0000M ;
		/// <summary>
		/// decimal(14,4) allows 10 integer digits, up to 9999999999.9999, two more than the
		/// decimal(12,4) used for ImporteIVA and ImporteREQ.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(14,4)")]
		public decimal BaseImponible 
		{
			get => _BaseImponible;
			set
			{
				if ( decimal.Equals(_BaseImponible , value)) return;
				_BaseImponible = value;
				OnPropertyChanged(ci.BaseImponible);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNo = 0 ;
		/// <summary>
		/// An unsigned bigint column held as ulong, so no negative value can be assigned from C#.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "bigint(18) unsigned")]
		public ulong DocumentoNo 
		{
			get => _DocumentoNo;
			set
			{
				if ( _DocumentoNo == value) return;
				_DocumentoNo = value;
				OnPropertyChanged(ci.DocumentoNo);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _Fecha ;
		/// <summary>
		/// The column stores only a date, but the setter compares full ticks, so 5 March at 10:00
		/// differs from 5 March at midnight and raises a notification.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "date" )]
		public DateTime? Fecha 
		{
			get => _Fecha;
			set
			{
				// Nullable.Equals treats two nulls as equal and null against a date as a change.
				if ( Nullable.Equals(_Fecha , value)) return;
				_Fecha = value;
				OnPropertyChanged(ci.Fecha);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImporteIVA = 0.0000M ;
		/// <summary>
		/// decimal(12,4), up to 99999999.9999, the same type ImporteREQ uses.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(12,4)")]
		public decimal ImporteIVA 
		{
			get => _ImporteIVA;
			set
			{
				if ( decimal.Equals(_ImporteIVA , value)) return;
				_ImporteIVA = value;
				OnPropertyChanged(ci.ImporteIVA);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImporteREQ = 0.0000M ;
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(12,4)")]
		public decimal ImporteREQ 
		{
			get => _ImporteREQ;
			set
			{
				if ( decimal.Equals(_ImporteREQ , value)) return;
				_ImporteREQ = value;
				OnPropertyChanged(ci.ImporteREQ);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _IVA = 0.00M ;
		/// <summary>
		/// decimal(5,2), up to 999.99, like REQ below.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(5,2)")]
		public decimal IVA 
		{
			get => _IVA;
			set
			{
				if ( decimal.Equals(_IVA , value)) return;
				_IVA = value;
				OnPropertyChanged(ci.IVA);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _REQ = 0.00M ;
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(5,2)")]
		public decimal REQ 
		{
			get => _REQ;
			set
			{
				if ( decimal.Equals(_REQ , value)) return;
				_REQ = value;
				OnPropertyChanged(ci.REQ);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _SubTotal = 0.0000M ;
		/// <summary>
		/// Same decimal(14,4) range as BaseImponible.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(14,4)")]
		public decimal SubTotal 
		{
			get => _SubTotal;
			set
			{
				if ( decimal.Equals(_SubTotal , value)) return;
				_SubTotal = value;
				OnPropertyChanged(ci.SubTotal);
			}
		}

	}
}
