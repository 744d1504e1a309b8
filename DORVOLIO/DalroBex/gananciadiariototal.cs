/*
 * Maps one row of the gananciadiariototal table, keyed by its date, with six decimal amounts.
 * Every setter returns early when the value is equal to the stored one; otherwise it stores the
 * value and calls the inherited OnPropertyChanged. Only JsonProperty members are serialized, and
 * FreeSql structure sync is turned off for the table. The amounts are independent of one another,
 * so no setter recomputes another property.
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
	[JsonObject(MemberSerialization.OptIn), Table(Name = "gananciadiariototal", DisableSyncStructure = true)]
	public class Gananciadiariototal : DataTableBase
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _fecha;

		/// <summary>
		/// Fecha is the primary key, so each date can appear at most once in the table. A date
		/// column keeps no time of day, so two values on the same day that differ only in time
		/// refer to the same row. Unlike the nullable dates in the other entities, this field
		/// starts as default(DateTime).
		/// </summary>
		[JsonProperty, Column(DbType = "date", IsPrimary = true)]
		
		public System.DateTime Fecha
		{
			get => _fecha;
			set
			{
				// DateTime.Equals compares ticks only, so assigning the same instant with a
				// different Kind returns here and keeps the old Kind.
				if (DateTime.Equals(_fecha, value)) return;
				_fecha = value;
				OnPropertyChanged(DORVOLIO.API.ci.Fecha);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _albaran = 0.0000M;

		/// <summary>
		/// All six amounts use decimal(16,4), which fits magnitudes up to 999999999999.9999.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal Albaran
		{
			get => _albaran;
			set
			{
				if (decimal.Equals(_albaran, value)) return;
				_albaran = value;
				OnPropertyChanged(DORVOLIO.API.ci.Albaran);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _albaranGanancia = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal AlbaranGanancia
		{
			get => _albaranGanancia;
			set
			{
				if (decimal.Equals(_albaranGanancia, value)) return;
				_albaranGanancia = value;
				OnPropertyChanged(DORVOLIO.API.ci.AlbaranGanancia);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _devolucion = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal Devolucion
		{
			get => _devolucion;
			set
			{
				if (decimal.Equals(_devolucion, value)) return;
				_devolucion = value;
				OnPropertyChanged(DORVOLIO.API.ci.Devolucion);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _devolucionGanancia = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal DevolucionGanancia
		{
			get => _devolucionGanancia;
			set
			{
				if (decimal.Equals(_devolucionGanancia, value)) return;
				_devolucionGanancia = value;
				OnPropertyChanged(DORVOLIO.API.ci.DevolucionGanancia);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _ticket = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal Ticket
		{
			get => _ticket;
			set
			{
				if (decimal.Equals(_ticket, value)) return;
				_ticket = value;
				OnPropertyChanged(DORVOLIO.API.ci.Ticket);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _ticketGanancia = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(16,4)")]
		
		public decimal TicketGanancia
		{
			get => _ticketGanancia;
			set
			{
				// As in every other setter, an equal value by decimal comparison (for example 0M
				// over 0.0000M) raises no notification and leaves the stored scale unchanged.
				if (decimal.Equals(_ticketGanancia, value)) return;
				_ticketGanancia = value;
				OnPropertyChanged(DORVOLIO.API.ci.TicketGanancia);
			}
			
		}
		
	}
}
