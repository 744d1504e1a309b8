/*
 * Maps one row of the ticketcolgandoarticulo table to an object that both Newtonsoft.Json and
 * FreeSql can read. Each public property is backed by a private field declared at the end of the
 * class. Each setter compares the new value with that field and returns early when they match, so
 * OnPropertyChanged from DataTableBase runs only on a real change. Column attributes give FreeSql
 * each column's database type, length and nullability, while MemberSerialization.OptIn limits JSON
 * output to members marked JsonProperty. Backing fields start as empty strings and zero numbers,
 * so a new instance has no null strings.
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
	/// DisableSyncStructure = true tells FreeSql not to create or alter this table from the class,
	/// so editing an attribute here does not change the schema; the existing table has to match
	/// these columns already.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "ticketcolgandoarticulo", DisableSyncStructure = true)]
	public class Ticketcolgandoarticulo:DataTableBase
	{
		/// <summary>
		/// Ordinal comparison counts a change of letter case alone as a change, so going from "ab"
		/// to "AB" stores the value and notifies. Assigning null when the field holds "" is also a
		/// change, because ordinal equality treats null and the empty string as different.
		/// </summary>
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string ArticuloID
		{
			get => articuloid;
			set
			{
				if (String.Equals(articuloid, value, StringComparison.Ordinal)) return;
				articuloid = value;
				OnPropertyChanged(nameof(ArticuloID));
			}
		}
		/// <summary>
		/// decimal(12,4) holds up to eight integer digits and four decimal places. Decimal.Equals
		/// compares numeric value, not scale, so assigning 2.50m when the field holds 2.5000m
		/// returns early and keeps the old representation without notifying.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal Cantidad
		{
			get => cantidad;
			set
			{
				if (Decimal.Equals(cantidad, value)) return;
				cantidad = value;
				OnPropertyChanged(nameof(Cantidad));
			}
		}
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		public string CodigoBarra
		{
			get => codigobarra;
			set
			{
				if (String.Equals(codigobarra, value, StringComparison.Ordinal)) return;
				codigobarra = value;
				OnPropertyChanged(nameof(CodigoBarra));
			}
		}
		/// <summary>
		/// The tinyint(1) column is mapped to sbyte; the setter accepts any value from -128 to 127
		/// and only compares for equality.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte CodigoBarraBalanza
		{
			get => codigobarrabalanza;
			set
			{
				if (codigobarrabalanza == value) return;
				codigobarrabalanza = value;
				OnPropertyChanged(nameof(CodigoBarraBalanza));
			}
		}
		[JsonProperty, Column(StringLength = 1024)]
		public string Comentario
		{
			get => comentario;
			set
			{
				if (String.Equals(comentario, value, StringComparison.Ordinal)) return;
				comentario = value;
				OnPropertyChanged(nameof(Comentario));
			}
		}
		/// <summary>
		/// decimal(5,2) allows three integer digits and two decimals, so the largest storable value
		/// is 999.99; IVA and REQ use the same type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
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
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte DescuentoCambioProhibido
		{
			get => descuentocambioprohibido;
			set
			{
				if (descuentocambioprohibido == value) return;
				descuentocambioprohibido = value;
				OnPropertyChanged(nameof(DescuentoCambioProhibido));
			}
		}
		/// <summary>
		/// An unsigned 64-bit value matches the unsigned bigint column, so DocumentoNo cannot hold
		/// a negative number.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNo
		{
			get => documentono;
			set
			{
				if (documentono == value) return;
				documentono = value;
				OnPropertyChanged(nameof(DocumentoNo));
			}
		}
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal IVA
		{
			get => iva;
			set
			{
				if (Decimal.Equals(iva, value)) return;
				iva = value;
				OnPropertyChanged(nameof(IVA));
			}
		}
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte NecesitaSerialNo
		{
			get => necesitaserialno;
			set
			{
				if (necesitaserialno == value) return;
				necesitaserialno = value;
				OnPropertyChanged(nameof(NecesitaSerialNo));
			}
		}
		[JsonProperty, Column(StringLength = 80, IsNullable = false)]
		public string NombreCN
		{
			get => nombrecn;
			set
			{
				if (String.Equals(nombrecn, value, StringComparison.Ordinal)) return;
				nombrecn = value;
				OnPropertyChanged(nameof(NombreCN));
			}
		}
		/// <summary>
		/// Unlike the other required string columns, NombreES sets no StringLength, so its width
		/// comes from FreeSql's default mapping for strings.
		/// </summary>
		[JsonProperty, Column(IsNullable = false)]
		public string NombreES
		{
			get => nombrees;
			set
			{
				if (String.Equals(nombrees, value, StringComparison.Ordinal)) return;
				nombrees = value;
				OnPropertyChanged(nameof(NombreES));
			}
		}
		/// <summary>
		/// OrdenNo and PropCount carry no Column attribute, so FreeSql maps each by its property
		/// name and derives the column type from the unsigned CLR type.
		/// </summary>
		[JsonProperty]
		public uint OrdenNo
		{
			get => ordenno;
			set
			{
				if (ordenno == value) return;
				ordenno = value;
				OnPropertyChanged(nameof(OrdenNo));
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal Precio
		{
			get => precio;
			set
			{
				if (Decimal.Equals(precio, value)) return;
				precio = value;
				OnPropertyChanged(nameof(Precio));
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal PrecioCoste
		{
			get => preciocoste;
			set
			{
				if (Decimal.Equals(preciocoste, value)) return;
				preciocoste = value;
				OnPropertyChanged(nameof(PrecioCoste));
			}
		}
		[JsonProperty]
		public ushort PropCount
		{
			get => propcount;
			set
			{
				if (propcount == value) return;
				propcount = value;
				OnPropertyChanged(nameof(PropCount));
			}
		}
		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		public string PropID1
		{
			get => propid1;
			set
			{
				if (String.Equals(propid1, value, StringComparison.Ordinal)) return;
				propid1 = value;
				OnPropertyChanged(nameof(PropID1));
			}
		}
		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		public string PropID2
		{
			get => propid2;
			set
			{
				if (String.Equals(propid2, value, StringComparison.Ordinal)) return;
				propid2 = value;
				OnPropertyChanged(nameof(PropID2));
			}
		}
		[JsonProperty, Column(StringLength = 160, IsNullable = false)]
		public string Propiedad
		{
			get => propiedad;
			set
			{
				if (String.Equals(propiedad, value, StringComparison.Ordinal)) return;
				propiedad = value;
				OnPropertyChanged(nameof(Propiedad));
			}
		}
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal REQ
		{
			get => req;
			set
			{
				if (Decimal.Equals(req, value)) return;
				req = value;
				OnPropertyChanged(nameof(REQ));
			}
		}
		/// <summary>
		/// SerialNo allows up to 4096 characters, the widest string column in this class.
		/// </summary>
		[JsonProperty, Column(StringLength = 4096, IsNullable = false)]
		public string SerialNo
		{
			get => serialno;
			set
			{
				if (String.Equals(serialno, value, StringComparison.Ordinal)) return;
				serialno = value;
				OnPropertyChanged(nameof(SerialNo));
			}
		}
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Temporal
		{
			get => temporal;
			set
			{
				if (temporal == value) return;
				temporal = value;
				OnPropertyChanged(nameof(Temporal));
			}
		}

		/// <summary>
		/// The initializers set the values that a new instance serializes and saves. Each decimal
		/// literal carries the scale of its column, for example 0.0000m for decimal(12,4) and 0.00m
		/// for decimal(5,2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string articuloid = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal cantidad = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string codigobarra = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte codigobarrabalanza = (sbyte)0;
		/// <summary>
		/// The default is an empty string, not a null reference, so a row saved without setting
		/// Comentario stores an empty comment.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string comentario = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal descuento = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte descuentocambioprohibido = (sbyte)0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong documentono = 0UL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal iva = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte necesitaserialno = (sbyte)0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nombrecn = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nombrees = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint ordenno = 0U;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal precio = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal preciocoste = 0.0000m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort propcount = (ushort)0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string propid1 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string propid2 = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string propiedad = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal req = 0.00m;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string serialno = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte temporal = (sbyte)0;

	}
}
