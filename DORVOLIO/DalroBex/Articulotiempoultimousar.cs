/*
 * Maps one row of table articulotiempoultimousar for FreeSql and Newtonsoft.Json, serializing only
 * JsonProperty members; each setter stores a new value and calls OnPropertyChanged with a name
 * from DORVOLIO.API.ci, but does nothing when the value is unchanged.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
	/// <summary>
	/// One row per article, keyed by ArticuloID alone.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "articulotiempoultimousar", DisableSyncStructure = true)]
	public class Articulotiempoultimousar : DataTableBase
	{

		[JsonProperty]
		[Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
		public string ArticuloID
		{
			get => articuloID;
			set
			{
				// Ordinal comparison, so a change of letter case alone still raises a
				// notification.
				if (string.Equals(articuloID, value, StringComparison.Ordinal))
					return;
				articuloID = value;
				OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private string articuloID = "";

		/// <summary>
		/// decimal(12,4) holds up to 8 digits before the point and 4 after.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PrecioPrivado
		{
			get => precioPrivado;
			set
			{
				// Compares by value, so setting 1.50M over 1.5M raises nothing.
				if (decimal.Equals(precioPrivado, value))
					return;
				precioPrivado = value;
				OnPropertyChanged(DORVOLIO.API.ci.PrecioPrivado);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private decimal precioPrivado = 0.0000M;

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoUsar
		{
			get => tiempoUltimoUsar;
			set
			{
				// null equals null; a change from null to a date raises a notification.
				if (DateTime.Equals(tiempoUltimoUsar, value))
					return;
				tiempoUltimoUsar = value;
				OnPropertyChanged(DORVOLIO.API.ci.TiempoUltimoUsar);
			}

		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]

		private DateTime? tiempoUltimoUsar;


	}
}
