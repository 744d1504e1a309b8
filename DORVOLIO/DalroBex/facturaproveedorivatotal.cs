/*
 * Maps one row of the facturaproveedorivatotal table: a document number, an optional date, IVA and
 * REQ rates with their amounts, and a base and subtotal. Every setter stores a value only when it
 * differs from the current one and then calls the inherited OnPropertyChanged, so repeated
 * assignments of an equal value stay silent. Only JsonProperty members are serialized. The table
 * is excluded from FreeSql structure sync.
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
	[JsonObject(MemberSerialization.OptIn), Table(Name = "facturaproveedorivatotal", DisableSyncStructure = true)]
	public class Facturaproveedorivatotal : DataTableBase
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _baseImponible = 0.0000M;

		/// <summary>
		/// BaseImponible and SubTotal use decimal(14,4), which allows two more integer digits than
		/// the decimal(12,4) amounts below. Their magnitude can therefore reach 9999999999.9999.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		
		public decimal BaseImponible
		{
			get => _baseImponible;
			set
			{
				if (decimal.Equals(_baseImponible, value)) return;
				_baseImponible = value;
				OnPropertyChanged(DORVOLIO.API.ci.BaseImponible);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0UL;

		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		
		public ulong DocumentoNo
		{
			get => _documentoNo;
			set
			{
				if (_documentoNo == value) return;
				_documentoNo = value;
				OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<DateTime> _fecha;

		/// <summary>
		/// Nullable in the class.
		/// </summary>
		[JsonProperty, Column(DbType = "date")]
		
		public Nullable<DateTime> Fecha
		{
			get => _fecha;
			set
			{
				// Nullable.Equals treats two nulls as equal, so no notification is raised, while
				// null to a date or a date to null notifies. Two dates compare like
				// DateTime.Equals, which looks only at ticks, so a change of Kind alone does not
				// notify.
				if (Nullable.Equals(_fecha, value)) return;
				_fecha = value;
				OnPropertyChanged(DORVOLIO.API.ci.Fecha);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _importeIVA = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(12,4)")]
		
		public decimal ImporteIVA
		{
			get => _importeIVA;
			set
			{
				if (decimal.Equals(_importeIVA, value)) return;
				_importeIVA = value;
				OnPropertyChanged(DORVOLIO.API.ci.ImporteIVA);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _importeREQ = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(12,4)")]
		
		public decimal ImporteREQ
		{
			get => _importeREQ;
			set
			{
				if (decimal.Equals(_importeREQ, value)) return;
				_importeREQ = value;
				OnPropertyChanged(DORVOLIO.API.ci.ImporteREQ);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _iva = 0.00M;

		/// <summary>
		/// Rates are stored as decimal(5,2), up to 999.99, separately from the four-decimal amounts
		/// ImporteIVA and ImporteREQ.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		
		public decimal IVA
		{
			get => _iva;
			set
			{
				if (decimal.Equals(_iva, value)) return;
				_iva = value;
				OnPropertyChanged(DORVOLIO.API.ci.IVA);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _req = 0.00M;

		[JsonProperty, Column(DbType = "decimal(5,2)")]
		
		public decimal REQ
		{
			get => _req;
			set
			{
				if (decimal.Equals(_req, value)) return;
				_req = value;
				OnPropertyChanged(DORVOLIO.API.ci.REQ);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _subTotal = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(14,4)")]
		
		public decimal SubTotal
		{
			get => _subTotal;
			set
			{
				if (decimal.Equals(_subTotal, value)) return;
				_subTotal = value;
				OnPropertyChanged(DORVOLIO.API.ci.SubTotal);
			}
			
		}
		
	}
}
