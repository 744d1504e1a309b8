/*
 * Maps each row of the consultatipo table to an object, with one property per column. Each setter
 * compares the new value with its backing field and calls OnPropertyChanged with the matching ci
 * constant only when the value differs. FreeSql uses the Column attributes and Json.NET uses the
 * JsonProperty marks. Text fields start empty, except Observacion, which starts null.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DORVOLIO.API;
using DORVOLIO.Extensions; using DORVOLIO.Models.Dto; using DORVOLIO.Enums; using FreeSql;

namespace DalroBex
{
	/// <summary>
	/// Query types keyed by a ushort, serialized only through JsonProperty members.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "consultatipo", DisableSyncStructure = true)]
	public class Consultatipo: DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// The constants match the property names exactly and are the only names the setters send
		/// with change notices.
		/// </summary>
		public class ci
		{
			public const string Bloqueado = "Bloqueado";
			public const string ConsultaTipoID = "ConsultaTipoID";
			public const string Nombre = "Nombre";
			public const string Observacion = "Observacion";
		}
		#region Fields, Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _ConsultaTipoID=0;
		/// <summary>
		/// Primary key without a DbType, so FreeSql maps the column from the ushort type.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true)] 
		public ushort ConsultaTipoID { 
			get => _ConsultaTipoID;
			set {
				// A new record starts with key 0, so two unsaved records share the same key until
				// one is assigned.
				if (_ConsultaTipoID==value) return;
				_ConsultaTipoID=value;
				OnPropertyChanged(ci.ConsultaTipoID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Bloqueado=0;
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")] 
		public sbyte Bloqueado { 
			get => _Bloqueado;
			set {
				if (_Bloqueado==value) return;
				_Bloqueado=value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Nombre="";
		/// <summary>
		/// Nombre is non-nullable with up to 40 characters; the setter keeps longer text as given.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)] 
		public string Nombre { 
			get => _Nombre;
			set {
				if (_Nombre==value) return;
				_Nombre=value;
				OnPropertyChanged(ci.Nombre);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Observacion=null;
		/// <summary>
		/// Observacion starts null and its column can hold NULL, unlike Nombre.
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
