/*
 * Maps each row of the codigobarrabalanza table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Each column has a private backing field behind a property. A setter
 * stores a new value and calls the inherited OnPropertyChanged with the matching name from the
 * nested ci class, but only when the value differs from the stored one. Field initializers set the
 * defaults: empty text for non-nullable strings, null for Observacion, 1 for ClaseID and zero for
 * the rest.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DORVOLIO.API;
using DORVOLIO.Extensions; using DORVOLIO.Models.Dto; using DORVOLIO.Enums; using FreeSql;

namespace DalroBex
{
	/// <summary>
	/// OptIn JSON and no schema sync, as for the other tables; the primary key is the
	/// seven-character scale barcode.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "codigobarrabalanza", DisableSyncStructure = true)]
	public class Codigobarrabalanza: DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// Each constant spells its property's name, and the setters pass these constants instead
		/// of literals, so a property renamed without its constant would still report the old name.
		/// </summary>
		public class ci
		{
			public const string Bloqueado = "Bloqueado";
			public const string ClaseID = "ClaseID";
			public const string CodigoBarraBalanza = "CodigoBarraBalanza";
			public const string Descuento = "Descuento";
			public const string DescuentoCambioProhibido = "DescuentoCambioProhibido";
			public const string NombreCN = "NombreCN";
			public const string NombreES = "NombreES";
			public const string Observacion = "Observacion";
		}
		#region Fields, Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodigoBarraBalanza="";
		/// <summary>
		/// Key of at most seven characters, defaulting to empty; the setter does not enforce the
		/// length.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 7, IsPrimary = true, IsNullable = false)] 
		public string CodigoBarraBalanza { 
			get => _CodigoBarraBalanza;
			set {
				// String equality compares contents, so null and "" differ: assigning null over
				// the default empty key counts as a change.
				if (_CodigoBarraBalanza==value) return;
				_CodigoBarraBalanza=value;
				OnPropertyChanged(ci.CodigoBarraBalanza);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Bloqueado=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")] 
		public sbyte Bloqueado { 
			get => _Bloqueado;
			set {
				// Any sbyte is stored as given, so a value such as 5 or -1 is kept rather than
				// turned into 0 or 1.
				if (_Bloqueado==value) return;
				_Bloqueado=value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		/// <summary>
		/// ClaseID is the only field here that starts at 1 instead of 0, so a new record reports
		/// class 1 until it is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _ClaseID=1;
		[JsonProperty] 
		public ushort ClaseID { 
			get => _ClaseID;
			set {
				if (_ClaseID==value) return;
				_ClaseID=value;
				OnPropertyChanged(ci.ClaseID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento=0.00M;
		/// <summary>
		/// decimal(5,2) holds up to 999.99; a value such as 12.345 keeps only two decimals.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")] 
		public decimal Descuento { 
			get => _Descuento;
			set {
				// Decimal equality ignores trailing zeros, so 5.0M after 5.00M raises no change.
				if (_Descuento==value) return;
				_Descuento=value;
				OnPropertyChanged(ci.Descuento);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _DescuentoCambioProhibido=0;
		/// <summary>
		/// tinyint(1) flag kept as sbyte; nothing here stops Descuento from changing when it is
		/// set.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")] 
		public sbyte DescuentoCambioProhibido { 
			get => _DescuentoCambioProhibido;
			set {
				if (_DescuentoCambioProhibido==value) return;
				_DescuentoCambioProhibido=value;
				OnPropertyChanged(ci.DescuentoCambioProhibido);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NombreCN="";
		/// <summary>
		/// The Chinese name allows 24 characters and the Spanish name allows 30; neither setter
		/// checks the length.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 24, IsNullable = false)] 
		public string NombreCN { 
			get => _NombreCN;
			set {
				if (_NombreCN==value) return;
				_NombreCN=value;
				OnPropertyChanged(ci.NombreCN);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NombreES="";
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 30, IsNullable = false)] 
		public string NombreES { 
			get => _NombreES;
			set {
				if (_NombreES==value) return;
				_NombreES=value;
				OnPropertyChanged(ci.NombreES);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Observacion=null;
		/// <summary>
		/// This column has no IsNullable = false and its field starts at null, so an unset remark
		/// can be stored as NULL.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 2048)] 
		public string Observacion { 
			get => _Observacion;
			set {
				if (_Observacion==value) return;
				_Observacion=value;
				OnPropertyChanged(ci.Observacion);
			}
		}

		#endregion
	}
}
