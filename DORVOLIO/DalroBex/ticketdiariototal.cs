/*
 * Maps one row of the ticketdiariototal table, keyed by a date and holding per-day amounts and
 * counts. JSON serialization covers only members marked JsonProperty, and FreeSql reads the Column
 * attributes for types and the key. Each setter writes its backing field and calls
 * OnPropertyChanged only when the value differs. Backing fields are declared at the end of the
 * class; every decimal starts at zero with four decimal places, while the Fecha field has no
 * initializer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq.Expressions;
using DalroBex;

namespace DalroBex
{
	/// <summary>
	/// DisableSyncStructure = true keeps FreeSql from creating or altering this table, so the
	/// database schema has to be maintained apart from these attributes.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "ticketdiariototal", DisableSyncStructure = true)]
	public class Ticketdiariototal:DataTableBase
	{
		/// <summary>
		/// Fecha is the primary key and maps to a date column, which keeps only the calendar day.
		/// DateTime.Equals compares ticks, including time of day but not Kind. So changing 10:00 to
		/// 11:00 on the same day still notifies even though the stored key is unchanged, while the
		/// same ticks with a different Kind return early.
		/// </summary>
		[JsonProperty, Column(DbType = "date", IsPrimary = true)]
		public DateTime Fecha
		{
			get => fecha;
			set
			{
				if (DateTime.Equals(fecha, value)) return;
				fecha = value;
				OnPropertyChanged(nameof(Fecha));
			}
		}
		/// <summary>
		/// decimal(12,4) allows eight integer digits. CajaTotal, CantidadTotal, PaqueteTotal and
		/// VolumenPesoTotal use this narrower type, while every other decimal column here uses
		/// decimal(16,4), which allows twelve.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal
		{
			get => cajatotal;
			set
			{
				if (Decimal.Equals(cajatotal, value)) return;
				cajatotal = value;
				OnPropertyChanged(nameof(CajaTotal));
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal
		{
			get => cantidadtotal;
			set
			{
				if (Decimal.Equals(cantidadtotal, value)) return;
				cantidadtotal = value;
				OnPropertyChanged(nameof(CantidadTotal));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Cheque
		{
			get => cheque;
			set
			{
				if (Decimal.Equals(cheque, value)) return;
				cheque = value;
				OnPropertyChanged(nameof(Cheque));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Descuento
		{
			get => descuento;
			set
			{
				if (Decimal.Equals(descuento, value)) return;
				descuento = value;
				OnPropertyChanged(nameof(Descuento));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal DescuentoCliente
		{
			get => descuentocliente;
			set
			{
				if (Decimal.Equals(descuentocliente, value)) return;
				descuentocliente = value;
				OnPropertyChanged(nameof(DescuentoCliente));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Efectivo
		{
			get => efectivo;
			set
			{
				if (Decimal.Equals(efectivo, value)) return;
				efectivo = value;
				OnPropertyChanged(nameof(Efectivo));
			}
		}
		/// <summary>
		/// The tinyint(1) column is read through an sbyte, and the setter only compares by value
		/// without restricting the range.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte GenTiendasCadenaDatos
		{
			get => gentiendascadenadatos;
			set
			{
				if (gentiendascadenadatos == value) return;
				gentiendascadenadatos = value;
				OnPropertyChanged(nameof(GenTiendasCadenaDatos));
			}
		}
		/// <summary>
		/// LineaTotal reads and writes the field linea, whose name differs from the property's.
		/// With no Column attribute, FreeSql maps it by property name and takes its type from the
		/// unsigned CLR integer.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal
		{
			get => linea;
			set
			{
				if (linea == value) return;
				linea = value;
				OnPropertyChanged(nameof(LineaTotal));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Otro
		{
			get => otro;
			set
			{
				if (Decimal.Equals(otro, value)) return;
				otro = value;
				OnPropertyChanged(nameof(Otro));
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal
		{
			get => paquetetotal;
			set
			{
				if (Decimal.Equals(paquetetotal, value)) return;
				paquetetotal = value;
				OnPropertyChanged(nameof(PaqueteTotal));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Pendiente
		{
			get => pendiente;
			set
			{
				if (Decimal.Equals(pendiente, value)) return;
				pendiente = value;
				OnPropertyChanged(nameof(Pendiente));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Tarjeta
		{
			get => tarjeta;
			set
			{
				if (Decimal.Equals(tarjeta, value)) return;
				tarjeta = value;
				OnPropertyChanged(nameof(Tarjeta));
			}
		}
		/// <summary>
		/// Total is a stored column with its own setter. Nothing in this class computes it from
		/// Efectivo, Tarjeta, Cheque or the other amounts, so whoever fills the row has to set it.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Total
		{
			get => total;
			set
			{
				if (Decimal.Equals(total, value)) return;
				total = value;
				OnPropertyChanged(nameof(Total));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Transferencia
		{
			get => transferencia;
			set
			{
				if (Decimal.Equals(transferencia, value)) return;
				transferencia = value;
				OnPropertyChanged(nameof(Transferencia));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal Vale
		{
			get => vale;
			set
			{
				if (Decimal.Equals(vale, value)) return;
				vale = value;
				OnPropertyChanged(nameof(Vale));
			}
		}
		[JsonProperty, Column(DbType = "decimal(16,4)")]
		public decimal ValeSalida
		{
			get => valesalida;
			set
			{
				if (Decimal.Equals(valesalida, value)) return;
				valesalida = value;
				OnPropertyChanged(nameof(ValeSalida));
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal
		{
			get => volumenpesototal;
			set
			{
				if (Decimal.Equals(volumenpesototal, value)) return;
				volumenpesototal = value;
				OnPropertyChanged(nameof(VolumenPesoTotal));
			}
		}

		/// <summary>
		/// With no initializer, a new instance holds DateTime's default, midnight on 1 January of
		/// year 1, until a date is assigned to Fecha.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime fecha;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cajatotal = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cantidadtotal = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cheque = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuento = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuentocliente = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal efectivo = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte gentiendascadenadatos = (sbyte)0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint linea = 0U;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal otro = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal paquetetotal = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal pendiente = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal tarjeta = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal total = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal transferencia = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal vale = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal valesalida = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal volumenpesototal = 0.0000m;

	}
}
