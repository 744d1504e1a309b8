/*
 * Maps one row of the articulopreciocoste table to a change-notifying object. Each property wraps
 * a private field, and its setter stores the new value and calls OnPropertyChanged with the
 * matching ci entry only when the value differs from the stored one. FreeSql reads the column
 * attributes for mapping and leaves the table schema alone because structure sync is disabled.
 * Newtonsoft.Json serializes only the JsonProperty members.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
	/// <summary>
	/// None of these columns is marked IsPrimary, so FreeSql sees no key on this entity.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "articulopreciocoste", DisableSyncStructure = true)]
	public class Articulopreciocoste : DataTableBase
	{

		[JsonProperty]
		[Column(StringLength = 20, IsNullable = false)]
		public string ArticuloID
		{
			get => articuloID;
			set
			{
				// Ordinal comparison, so "a1" and "A1" count as different values and raise a
				// notification.
				if (string.Equals(articuloID, value, StringComparison.Ordinal))
					return;
				articuloID = value;
				OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);
			}

		}
		/// <summary>
		/// Hides the backing field in the debugger so only the property is shown.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string articuloID = "";

		/// <summary>
		/// decimal(5,2) holds at most 999.99, with two decimal places.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal Descuento
		{
			get => descuento;
			set
			{
				// decimal.Equals compares by value, so setting 5.00 over 5.0 neither changes the
				// field nor notifies.
				if (decimal.Equals(descuento, value))
					return;
				descuento = value;
				OnPropertyChanged(DORVOLIO.API.ci.Descuento);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private decimal descuento = 0.00M;

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNo
		{
			get => documentoNo;
			set
			{
				if (documentoNo == value)
					return;
				documentoNo = value;
				OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private ulong documentoNo = 0;

		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			get => empresaID;
			set
			{
				if (empresaID == value)
					return;
				empresaID = value;
				OnPropertyChanged(DORVOLIO.API.ci.EmpresaID);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private ulong empresaID = 0;

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? Fecha
		{
			get => fecha;
			set
			{
				// With nullable arguments this compares as objects: two nulls are equal, but null
				// against a date is not.
				if (DateTime.Equals(fecha, value))
					return;
				fecha = value;
				OnPropertyChanged(DORVOLIO.API.ci.Fecha);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private DateTime? fecha;

		/// <summary>
		/// decimal(12,4) allows up to 99999999.9999, with four decimal places.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PrecioCoste
		{
			get => precioCoste;
			set
			{
				if (decimal.Equals(precioCoste, value))
					return;
				precioCoste = value;
				OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private decimal precioCoste = 0.0000M;

		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PrecioFinal
		{
			get => precioFinal;
			set
			{
				if (decimal.Equals(precioFinal, value))
					return;
				precioFinal = value;
				OnPropertyChanged(DORVOLIO.API.ci.PrecioFinal);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private decimal precioFinal = 0.0000M;


	}
}
