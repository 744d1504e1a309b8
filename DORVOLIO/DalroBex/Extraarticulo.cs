/*
 * Holds one row of the extraarticulo table as a FreeSql entity that Newtonsoft.Json can serialize.
 * Every public property wraps a private field that starts at zero or an empty string. Each setter
 * compares the incoming value with the stored one and returns early when they match. Otherwise it
 * stores the value and calls OnPropertyChanged with the matching name from the nested constant
 * class, so writes that change nothing raise no notification.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using Newtonsoft.Json;

// Entity Extraarticulo       
namespace DalroBex
{
	/// <summary>
	/// Only members marked JsonProperty are serialized. DisableSyncStructure stops FreeSql from
	/// creating or altering this table, so column attributes must match the existing schema.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "extraarticulo", DisableSyncStructure = true)]
	public class Extraarticulo : DataTableBase
	{
		/// <summary>
		/// Each constant spells its property's name exactly and is the string each setter passes to
		/// OnPropertyChanged. Renaming a property without renaming its constant makes notifications
		/// carry the old name.
		/// </summary>
		public class ci
		{
			public const string ArticuloID = "ArticuloID";
			public const string Cantidad = "Cantidad";
			public const string CodigoBarra = "CodigoBarra";
			public const string CodigoBarraBalanza = "CodigoBarraBalanza";
			public const string Comentario = "Comentario";
			public const string Descuento = "Descuento";
			public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
			public const string DocumentoNo = "DocumentoNo";
			public const string IVA = "IVA";
			public const string NecesitaSerialNo = "NecesitaSerialNo";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string OrdenNo = "OrdenNo";
			public const string Precio = "Precio";
			public const string PrecioCoste = "PrecioCoste";
			public const string PropCount = "PropCount";
			public const string PropID1 = "PropID1";
			public const string PropID2 = "PropID2";
			public const string Propiedad = "Propiedad";
			public const string REQ = "REQ";
			public const string SerialNo = "SerialNo";
			public const string Temporal = "Temporal";
		}
		/// <summary>
		/// Hiding every backing field from the debugger leaves only the public properties visible
		/// when an instance is inspected.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ArticuloID = "" ;
		/// <summary>
		/// Non-null text of up to 20 characters in the database. The setter checks neither length
		/// nor null, so the only guard is the empty-string default on a new instance.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 20 , IsNullable = false )]
		public string ArticuloID 
		{
			get => _ArticuloID;
			set
			{
				// Ordinal comparison treats a change of letter case as a real change and raises
				// the notification. Setting the same value raises nothing.
				if ( string.Equals(_ArticuloID , value , StringComparison.Ordinal)) return;
				// The field is written before the notification, so a handler that reads the
				// property back sees the new value. The same order holds in every setter below.
				_ArticuloID = value;
				OnPropertyChanged(ci.ArticuloID);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Cantidad = 0.0000M ;
		/// <summary>
		/// decimal(12,4) allows 8 integer digits and 4 decimal places, up to 99999999.9999. The C#
		/// decimal can hold more, and the setter passes any value through.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(12,4)")]
		public decimal Cantidad 
		{
			get => _Cantidad;
			set
			{
				// decimal.Equals ignores scale, so 1.0 and 1.0000 count as equal and raise no
				// notification.
				if ( decimal.Equals(_Cantidad , value)) return;
				_Cantidad = value;
				OnPropertyChanged(ci.Cantidad);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodigoBarra = "" ;
		/// <summary>
		/// Same 20-character, non-null column as ArticuloID, with the same ordinal comparison.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 20 , IsNullable = false )]
		public string CodigoBarra 
		{
			get => _CodigoBarra;
			set
			{
				if ( string.Equals(_CodigoBarra , value , StringComparison.Ordinal)) return;
				_CodigoBarra = value;
				OnPropertyChanged(ci.CodigoBarra);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _CodigoBarraBalanza = 0 ;
		/// <summary>
		/// A tinyint(1) column mapped to sbyte, so the C# range is -128 to 127. Any two different
		/// values, not just 0 and 1, count as a change.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "tinyint(1)")]
		public sbyte CodigoBarraBalanza 
		{
			get => _CodigoBarraBalanza;
			set
			{
				// Integer types compare with plain ==, with none of the scale or case questions
				// the decimal and string setters raise.
				if ( _CodigoBarraBalanza == value) return;
				_CodigoBarraBalanza = value;
				OnPropertyChanged(ci.CodigoBarraBalanza);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Comentario = "" ;
		/// <summary>
		/// The only text column here with a length but no IsNullable = false. It allows up to 1024
		/// characters.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 1024)]
		public string Comentario 
		{
			get => _Comentario;
			set
			{
				if ( string.Equals(_Comentario , value , StringComparison.Ordinal)) return;
				_Comentario = value;
				OnPropertyChanged(ci.Comentario);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento = 0.00M ;
		/// <summary>
		/// decimal(5,2) allows 3 integer digits and 2 decimal places, so 999.99 is the largest
		/// value and 12.345 has more decimals than the column keeps.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(5,2)")]
		public decimal Descuento 
		{
			get => _Descuento;
			set
			{
				if ( decimal.Equals(_Descuento , value)) return;
				_Descuento = value;
				OnPropertyChanged(ci.Descuento);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _DescuentoCambioProhibido = 0 ;
		/// <summary>
		/// Another tinyint(1) column held as sbyte, compared the same way as CodigoBarraBalanza.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "tinyint(1)")]
		public sbyte DescuentoCambioProhibido 
		{
			get => _DescuentoCambioProhibido;
			set
			{
				if ( _DescuentoCambioProhibido == value) return;
				_DescuentoCambioProhibido = value;
				OnPropertyChanged(ci.DescuentoCambioProhibido);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNo = 0 ;
		/// <summary>
		/// An unsigned bigint column mapped to ulong, so negative values cannot be assigned from
		/// C#. It defaults to 0.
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
		private decimal _IVA = 0.00M ;
		/// <summary>
		/// Same decimal(5,2) range as Descuento, up to 999.99.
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
		private sbyte _NecesitaSerialNo = 0 ;
		/// <summary>
		/// A tinyint(1) column held as sbyte, like the other single-byte columns in this class.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "tinyint(1)")]
		public sbyte NecesitaSerialNo 
		{
			get => _NecesitaSerialNo;
			set
			{
				if ( _NecesitaSerialNo == value) return;
				_NecesitaSerialNo = value;
				OnPropertyChanged(ci.NecesitaSerialNo);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NombreCN = "" ;
		/// <summary>
		/// Non-null text of up to 80 characters.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 80, IsNullable = false )]
		public string NombreCN 
		{
			get => _NombreCN;
			set
			{
				if ( string.Equals(_NombreCN , value , StringComparison.Ordinal)) return;
				_NombreCN = value;
				OnPropertyChanged(ci.NombreCN);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NombreES = "" ;
		/// <summary>
		/// Marked non-null but, unlike the other text columns, given no StringLength here.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( IsNullable = false )]
		public string NombreES 
		{
			get => _NombreES;
			set
			{
				if ( string.Equals(_NombreES , value , StringComparison.Ordinal)) return;
				_NombreES = value;
				OnPropertyChanged(ci.NombreES);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _OrdenNo = 0 ;
		/// <summary>
		/// This property has no Column attribute, so FreeSql maps it by convention from its name
		/// and uint type.
		/// </summary>
		[JsonProperty]
		
		public uint OrdenNo 
		{
			get => _OrdenNo;
			set
			{
				if ( _OrdenNo == value) return;
				_OrdenNo = value;
				OnPropertyChanged(ci.OrdenNo);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Precio = 0.0000M ;
		/// <summary>
		/// Same decimal(12,4) range as Cantidad, up to 99999999.9999.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(12,4)")]
		public decimal Precio 
		{
			get => _Precio;
			set
			{
				if ( decimal.Equals(_Precio , value)) return;
				_Precio = value;
				OnPropertyChanged(ci.Precio);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PrecioCoste = 0.0000M ;
		/// <summary>
		/// Same decimal(12,4) column type as Precio and Cantidad.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "decimal(12,4)")]
		public decimal PrecioCoste 
		{
			get => _PrecioCoste;
			set
			{
				if ( decimal.Equals(_PrecioCoste , value)) return;
				_PrecioCoste = value;
				OnPropertyChanged(ci.PrecioCoste);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _PropCount = 0 ;
		/// <summary>
		/// This property has no Column attribute, so FreeSql maps it by convention. ushort caps the
		/// value at 65535.
		/// </summary>
		[JsonProperty]
		
		public ushort PropCount 
		{
			get => _PropCount;
			set
			{
				if ( _PropCount == value) return;
				_PropCount = value;
				OnPropertyChanged(ci.PropCount);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PropID1 = "" ;
		/// <summary>
		/// Non-null text of at most 4 characters. PropID2 below uses the same limit.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 4, IsNullable = false )]
		public string PropID1 
		{
			get => _PropID1;
			set
			{
				if ( string.Equals(_PropID1 , value , StringComparison.Ordinal)) return;
				_PropID1 = value;
				OnPropertyChanged(ci.PropID1);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PropID2 = "" ;
		[JsonProperty]
		[ColumnAttribute( StringLength = 4, IsNullable = false )]
		public string PropID2 
		{
			get => _PropID2;
			set
			{
				if ( string.Equals(_PropID2 , value , StringComparison.Ordinal)) return;
				_PropID2 = value;
				OnPropertyChanged(ci.PropID2);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Propiedad = "" ;
		/// <summary>
		/// Non-null text of up to 160 characters.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 160, IsNullable = false )]
		public string Propiedad 
		{
			get => _Propiedad;
			set
			{
				if ( string.Equals(_Propiedad , value , StringComparison.Ordinal)) return;
				_Propiedad = value;
				OnPropertyChanged(ci.Propiedad);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _REQ = 0.00M ;
		/// <summary>
		/// Same decimal(5,2) range as Descuento and IVA, up to 999.99.
		/// </summary>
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
		private string _SerialNo = "" ;
		/// <summary>
		/// Non-null text of up to 4096 characters, the longest string column in this class.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( StringLength = 4096, IsNullable = false )]
		public string SerialNo 
		{
			get => _SerialNo;
			set
			{
				if ( string.Equals(_SerialNo , value , StringComparison.Ordinal)) return;
				_SerialNo = value;
				OnPropertyChanged(ci.SerialNo);
			}
		}
		
		[System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Temporal = 0 ;
		/// <summary>
		/// The last tinyint(1) column, held as sbyte and compared with ==.
		/// </summary>
		[JsonProperty]
		[ColumnAttribute( DbType = "tinyint(1)")]
		public sbyte Temporal 
		{
			get => _Temporal;
			set
			{
				if ( _Temporal == value) return;
				_Temporal = value;
				OnPropertyChanged(ci.Temporal);
			}
		}

	}
}
