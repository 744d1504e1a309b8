/*
 * Maps one row of the extradiariolista table, keyed by a date and carrying a list number; setters
 * raise change notification only when the value differs.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;

// Entity Extradiariolista       
namespace DalroBex
{
	/// <summary>
	/// OptIn serializes only members marked JsonProperty, here Fecha and DiarioListaNo.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "extradiariolista", DisableSyncStructure = true)]
	public class Extradiariolista : DataTableBase
	{
		/// <summary>
		/// Names passed to OnPropertyChanged, matching the property names.
		/// </summary>
		public class ci
		{
			public const string DiarioListaNo = "DiarioListaNo";
			public const string Fecha = "Fecha";
		}
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _Fecha ;
		[JsonProperty]
		[ColumnAttribute( DbType = "date" , IsPrimary = true )]
		public DateTime Fecha 
		{
			get => _Fecha;
			set
			{
				// Assigning an equal date returns early, so no notification fires.
				if ( DateTime.Equals(_Fecha , value)) return;
				_Fecha = value;
				OnPropertyChanged(ci.Fecha);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _DiarioListaNo = 0 ;
		[JsonProperty]
		
		public uint DiarioListaNo 
		{
			get => _DiarioListaNo;
			set
			{
				if ( _DiarioListaNo == value) return;
				_DiarioListaNo = value;
				OnPropertyChanged(ci.DiarioListaNo);
			}
		}

	}
}
