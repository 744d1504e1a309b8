/*
 * Maps one row of the gananciacambio table with an optional account type, an optional date and a
 * total. It uses the same pattern as the other entities: each setter returns early on an equal
 * value and otherwise stores the value and notifies.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
namespace DalroBex
{
	[JsonObject(MemberSerialization.OptIn), Table(Name = "gananciacambio", DisableSyncStructure = true)]
	public class Gananciacambio : DataTableBase
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<gananciacambioCUENTATIPO> _cuentaTipo;

		/// <summary>
		/// InsertValueSql makes FreeSql write the SQL literal 'Ticket' for this column on insert,
		/// so the stored value comes from that expression rather than from this property.
		/// </summary>
		[JsonProperty, Column(InsertValueSql = "'Ticket'")]
		
		public Nullable<gananciacambioCUENTATIPO> CuentaTipo
		{
			get => _cuentaTipo;
			set
			{
				// A null value and an unset value are the same thing here; replacing null with
				// null returns without notifying.
				if (Nullable.Equals(_cuentaTipo, value)) return;
				_cuentaTipo = value;
				OnPropertyChanged(DORVOLIO.API.ci.CuentaTipo);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<DateTime> _fecha;

		[JsonProperty, Column(DbType = "date")]
		
		public Nullable<System.DateTime> Fecha
		{
			get => _fecha;
			set
			{
				if (Nullable.Equals(_fecha, value)) return;
				_fecha = value;
				OnPropertyChanged(DORVOLIO.API.ci.Fecha);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000M;

		/// <summary>
		/// decimal(16,4) allows twelve integer digits and four fractional digits.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal Total
		{
			get => _total;
			set
			{
				if (decimal.Equals(_total, value)) return;
				_total = value;
				OnPropertyChanged(DORVOLIO.API.ci.Total);
			}
			
		}
		
	}
}
