/*
 * A single row of the pedidotabletaarticulo table, mapped by FreeSql and serialized by
 * Newtonsoft.Json. Each public property wraps a private backing field. Its setter compares the
 * incoming value with the stored one, and only when they differ does it store the value and call
 * OnPropertyChanged with the matching key from DORVOLIO.API.ci, a member inherited from
 * DataTableBase. Assigning a value equal to the current one leaves the field alone and raises no
 * notification. The field initializers at the end set the defaults a new instance starts with.
 */
namespace DalroBex;

using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using System.Diagnostics;

/// <summary>
/// OptIn serializes only members marked [JsonProperty], so the private backing fields never appear
/// in JSON. DisableSyncStructure stops FreeSql from creating or altering the table from this class,
/// so the column attributes must match the existing schema.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "pedidotabletaarticulo", DisableSyncStructure = true)]
public class Pedidotabletaarticulo : DORVOLIO.Models.Dto.DataTableBase {
	[JsonProperty, Column(StringLength = 20, IsNullable = false)]
	public string ArticuloID {
		get => _articuloID;
		set {
			// Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a change
			// and raises a notification. Null and "" also count as different values.
			if (string.Equals(_articuloID, value, StringComparison.Ordinal)) return;
			_articuloID = value;
			OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);
		}
	}

	[JsonProperty, Column(DbType = "decimal(12,4)")]
	public decimal Cantidad {
		get => _cantidad;
		set {
			// decimal.Equals compares numeric value and ignores scale. Setting 2.50M when 2.5M is
			// stored returns early, raises nothing, and keeps the old scale.
			if (decimal.Equals(_cantidad, value)) return;
			_cantidad = value;
			OnPropertyChanged(DORVOLIO.API.ci.Cantidad);
		}
	}

	[JsonProperty, Column(StringLength = 20, IsNullable = false)]
	public string CodigoBarra {
		get => _codigoBarra;
		set {
			if (string.Equals(_codigoBarra, value, StringComparison.Ordinal)) return;
			_codigoBarra = value;
			OnPropertyChanged(DORVOLIO.API.ci.CodigoBarra);
		}
	}

	/// <summary>
	/// Stored as tinyint(1) and used like a flag, but the setter accepts any sbyte from -128 to 127
	/// without restricting it to 0 or 1. The other sbyte properties work the same way.
	/// </summary>
	[JsonProperty, Column(DbType = "tinyint(1)")]
	public sbyte CodigoBarraBalanza {
		get => _codigoBarraBalanza;
		set {
			if (_codigoBarraBalanza == value) return;
			_codigoBarraBalanza = value;
			OnPropertyChanged(DORVOLIO.API.ci.CodigoBarraBalanza);
		}
	}

	[JsonProperty, Column(StringLength = 1024)]
	public string Comentario {
		get => _comentario;
		set {
			if (string.Equals(_comentario, value, StringComparison.Ordinal)) return;
			_comentario = value;
			OnPropertyChanged(DORVOLIO.API.ci.Comentario);
		}
	}

	/// <summary>
	/// decimal(5,2) holds at most 999.99 in magnitude. The setter does not check this range, and
	/// neither do IVA or REQ.
	/// </summary>
	[JsonProperty, Column(DbType = "decimal(5,2)")]
	public decimal Descuento {
		get => _descuento;
		set {
			if (decimal.Equals(_descuento, value)) return;
			_descuento = value;
			OnPropertyChanged(DORVOLIO.API.ci.Descuento);
		}
	}

	[JsonProperty, Column(DbType = "tinyint(1)")]
	public sbyte DescuentoCambioProhibido {
		get => _descuentoCambioProhibido;
		set {
			if (_descuentoCambioProhibido == value) return;
			_descuentoCambioProhibido = value;
			OnPropertyChanged(DORVOLIO.API.ci.DescuentoCambioProhibido);
		}
	}

	/// <summary>
	/// The unsigned bigint column is mapped to ulong, so values above long.MaxValue stay positive
	/// on the C# side.
	/// </summary>
	[JsonProperty, Column(DbType = "bigint(18) unsigned")]
	public ulong DocumentoNo {
		get => _documentoNo;
		set {
			if (_documentoNo == value) return;
			_documentoNo = value;
			OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo);
		}
	}

	[JsonProperty, Column(DbType = "decimal(5,2)")]
	public decimal IVA {
		get => _iva;
		set {
			if (decimal.Equals(_iva, value)) return;
			_iva = value;
			OnPropertyChanged(DORVOLIO.API.ci.IVA);
		}
	}

	[JsonProperty, Column(DbType = "tinyint(1)")]
	public sbyte NecesitaSerialNo {
		get => _necesitaSerialNo;
		set {
			if (_necesitaSerialNo == value) return;
			_necesitaSerialNo = value;
			OnPropertyChanged(DORVOLIO.API.ci.NecesitaSerialNo);
		}
	}

	[JsonProperty, Column(StringLength = 80, IsNullable = false)]
	public string NombreCN {
		get => _nombreCN;
		set {
			if (string.Equals(_nombreCN, value, StringComparison.Ordinal)) return;
			_nombreCN = value;
			OnPropertyChanged(DORVOLIO.API.ci.NombreCN);
		}
	}

	/// <summary>
	/// Unlike NombreCN, this column has no StringLength, so FreeSql applies its own default length
	/// for strings.
	/// </summary>
	[JsonProperty, Column(IsNullable = false)]
	public string NombreES {
		get => _nombreES;
		set {
			if (string.Equals(_nombreES, value, StringComparison.Ordinal)) return;
			_nombreES = value;
			OnPropertyChanged(DORVOLIO.API.ci.NombreES);
		}
	}

	/// <summary>
	/// OrdenNo has no Column attribute, so FreeSql maps it by name and type convention. PropCount
	/// is mapped the same way.
	/// </summary>
	[JsonProperty]
	public uint OrdenNo {
		get => _ordenNo;
		set {
			if (_ordenNo == value) return;
			_ordenNo = value;
			OnPropertyChanged(DORVOLIO.API.ci.OrdenNo);
		}
	}

	[JsonProperty, Column(DbType = "decimal(12,4)")]
	public decimal Precio {
		get => _precio;
		set {
			if (decimal.Equals(_precio, value)) return;
			_precio = value;
			OnPropertyChanged(DORVOLIO.API.ci.Precio);
		}
	}

	[JsonProperty, Column(DbType = "decimal(12,4)")]
	public decimal PrecioCoste {
		get => _precioCoste;
		set {
			if (decimal.Equals(_precioCoste, value)) return;
			_precioCoste = value;
			OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste);
		}
	}

	[JsonProperty]
	public ushort PropCount {
		get => _propCount;
		set {
			if (_propCount == value) return;
			_propCount = value;
			OnPropertyChanged(DORVOLIO.API.ci.PropCount);
		}
	}

	[JsonProperty, Column(StringLength = 4, IsNullable = false)]
	public string PropID1 {
		get => _propID1;
		set {
			if (string.Equals(_propID1, value, StringComparison.Ordinal)) return;
			_propID1 = value;
			OnPropertyChanged(DORVOLIO.API.ci.PropID1);
		}
	}

	[JsonProperty, Column(StringLength = 4, IsNullable = false)]
	public string PropID2 {
		get => _propID2;
		set {
			if (string.Equals(_propID2, value, StringComparison.Ordinal)) return;
			_propID2 = value;
			OnPropertyChanged(DORVOLIO.API.ci.PropID2);
		}
	}

	[JsonProperty, Column(StringLength = 160, IsNullable = false)]
	public string Propiedad {
		get => _propiedad;
		set {
			if (string.Equals(_propiedad, value, StringComparison.Ordinal)) return;
			_propiedad = value;
			OnPropertyChanged(DORVOLIO.API.ci.Propiedad);
		}
	}

	[JsonProperty, Column(DbType = "decimal(5,2)")]
	public decimal REQ {
		get => _req;
		set {
			if (decimal.Equals(_req, value)) return;
			_req = value;
			OnPropertyChanged(DORVOLIO.API.ci.REQ);
		}
	}

	/// <summary>
	/// At 4096 characters, SerialNo is the widest column here. It is a single string regardless of
	/// how many serials it carries.
	/// </summary>
	[JsonProperty, Column(StringLength = 4096, IsNullable = false)]
	public string SerialNo {
		get => _serialNo;
		set {
			if (string.Equals(_serialNo, value, StringComparison.Ordinal)) return;
			_serialNo = value;
			OnPropertyChanged(DORVOLIO.API.ci.SerialNo);
		}
	}

	[JsonProperty, Column(DbType = "tinyint(1)")]
	public sbyte Temporal {
		get => _temporal;
		set {
			if (_temporal == value) return;
			_temporal = value;
			OnPropertyChanged(DORVOLIO.API.ci.Temporal);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _articuloID = "";

	/// <summary>
	/// The literal 0.0000M keeps a scale of four to match decimal(12,4), so ToString on a fresh
	/// instance yields "0.0000". The 0.00M defaults below match the two-place columns in the same
	/// way.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _cantidad = 0.0000M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _codigoBarra = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	sbyte _codigoBarraBalanza = 0;

	/// <summary>
	/// This is the only string field that starts as null, and Comentario is also the only string
	/// column without IsNullable = false. Until a value is assigned, the getter returns null
	/// instead of "".
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _comentario = null;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _descuento = 0.00M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	sbyte _descuentoCambioProhibido = 0;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	ulong _documentoNo = 0UL;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _iva = 0.00M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	sbyte _necesitaSerialNo = 0;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _nombreCN = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _nombreES = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	uint _ordenNo = 0U;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _precio = 0.0000M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _precioCoste = 0.0000M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	ushort _propCount = 0;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _propID1 = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _propID2 = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _propiedad = "";

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal _req = 0.00M;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _serialNo = "";

	/// <summary>
	/// When the sbyte flags are omitted on construction they default to 0. A setter called with 0
	/// on a new instance therefore raises no notification.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	sbyte _temporal = 0;

}
