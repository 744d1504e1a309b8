/*
 * Maps one row of the facturaproveedorarticulo table to an object that FreeSql reads and writes
 * and Json.NET serializes. Each column lives in a private field behind a property. The property's
 * setter compares the incoming value with the stored one and returns early when they are equal, so
 * the inherited OnPropertyChanged runs only when a value actually changes. No property depends on
 * another and no call order is required, so properties can be set in any sequence. Values are not
 * validated against their column limits here; lengths and precisions are only declared to FreeSql.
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
	/// <summary>
	/// OptIn makes Json.NET read and write only members marked JsonProperty, so the hidden backing
	/// fields never reach JSON. DisableSyncStructure stops FreeSql from creating or altering this
	/// table from the class, so every Column attribute below has to agree with the table as it
	/// already stands.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "facturaproveedorarticulo", DisableSyncStructure = true)]
	public class Facturaproveedorarticulo : DataTableBase
	{
		/// <summary>
		/// Hidden from debugger variable views so that only the property shows. It starts as an
		/// empty string so that a new instance already satisfies the column's IsNullable = false.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _articuloID = "";

		/// <summary>
		/// The 20-character limit is declared to FreeSql only; the setter accepts longer strings
		/// without checking.
		/// </summary>
		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		
		public string ArticuloID
		{
			get => _articuloID;
			set
			{
				// The comparison is ordinal, so a change of letter case alone, such as "ab" to
				// "AB", counts as a change and notifies. Assigning identical text returns here
				// without a notification.
				if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return;
				_articuloID = value;
				OnPropertyChanged(DORVOLIO.API.ci.ArticuloID);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _cantidad = 0.0000M;

		/// <summary>
		/// decimal(12,4) keeps four fractional digits and eight integer digits, so magnitudes up to
		/// 99999999.9999 fit. The same type is used for Precio and PrecioCoste.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		
		public decimal Cantidad
		{
			get => _cantidad;
			set
			{
				// decimal.Equals compares by value and ignores scale. Setting 2.5M over a stored
				// 2.5000M therefore returns here, keeps the old scale and raises no notification.
				if (decimal.Equals(_cantidad, value)) return;
				_cantidad = value;
				OnPropertyChanged(DORVOLIO.API.ci.Cantidad);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _codigoBarra = "";

		[JsonProperty, Column(StringLength = 20, IsNullable = false)]
		
		public string CodigoBarra
		{
			get => _codigoBarra;
			set
			{
				if (string.Equals(_codigoBarra, value, System.StringComparison.Ordinal)) return;
				_codigoBarra = value;
				OnPropertyChanged(DORVOLIO.API.ci.CodigoBarra);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _codigoBarraBalanza = 0;

		/// <summary>
		/// A signed tinyint holds -128 to 127, the same range as sbyte, so any value of this
		/// property fits the column. The (1) is only a display width.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		
		public sbyte CodigoBarraBalanza
		{
			get => _codigoBarraBalanza;
			set
			{
				if (_codigoBarraBalanza == value) return;
				_codigoBarraBalanza = value;
				OnPropertyChanged(DORVOLIO.API.ci.CodigoBarraBalanza);
			}
			
		}
		
		/// <summary>
		/// Unlike the other text fields, this one starts as null and its column declares no
		/// IsNullable = false, so null is an expected stored value.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _comentario = null;

		[JsonProperty, Column(StringLength = 1024)]
		
		public string Comentario
		{
			get => _comentario;
			set
			{
				// string.Equals treats null and "" as different, so switching between them counts
				// as a change and notifies.
				if (string.Equals(_comentario, value, System.StringComparison.Ordinal)) return;
				_comentario = value;
				OnPropertyChanged(DORVOLIO.API.ci.Comentario);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuento = 0.00M;

		/// <summary>
		/// decimal(5,2) allows magnitudes up to 999.99 with two fractional digits; IVA and REQ use
		/// the same type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		
		public decimal Descuento
		{
			get => _descuento;
			set
			{
				if (decimal.Equals(_descuento, value)) return;
				_descuento = value;
				OnPropertyChanged(DORVOLIO.API.ci.Descuento);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _descuentoCambioProhibido = 0;

		[JsonProperty, Column(DbType = "tinyint(1)")]
		
		public sbyte DescuentoCambioProhibido
		{
			get => _descuentoCambioProhibido;
			set
			{
				if (_descuentoCambioProhibido == value) return;
				_descuentoCambioProhibido = value;
				OnPropertyChanged(DORVOLIO.API.ci.DescuentoCambioProhibido);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0UL;

		/// <summary>
		/// The unsigned bigint column matches ulong, so the whole unsigned 64-bit range can be
		/// stored without a sign bit.
		/// </summary>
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
		private decimal _iva = 0.00M;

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
		private sbyte _necesitaSerialNo = 0;

		[JsonProperty, Column(DbType = "tinyint(1)")]
		
		public sbyte NecesitaSerialNo
		{
			get => _necesitaSerialNo;
			set
			{
				if (_necesitaSerialNo == value) return;
				_necesitaSerialNo = value;
				OnPropertyChanged(DORVOLIO.API.ci.NecesitaSerialNo);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _nombreCN = "";

		[JsonProperty, Column(StringLength = 80, IsNullable = false)]
		
		public string NombreCN
		{
			get => _nombreCN;
			set
			{
				if (string.Equals(_nombreCN, value, System.StringComparison.Ordinal)) return;
				_nombreCN = value;
				OnPropertyChanged(DORVOLIO.API.ci.NombreCN);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _nombreES = "";

		/// <summary>
		/// No StringLength is given, so the column length comes from FreeSql's default string
		/// mapping rather than from this class.
		/// </summary>
		[JsonProperty, Column(IsNullable = false)]
		
		public string NombreES
		{
			get => _nombreES;
			set
			{
				if (string.Equals(_nombreES, value, System.StringComparison.Ordinal)) return;
				_nombreES = value;
				OnPropertyChanged(DORVOLIO.API.ci.NombreES);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint _ordenNo = 0;

		/// <summary>
		/// With no Column attribute, FreeSql maps this uint by its defaults for column name and
		/// type; PropCount is mapped the same way.
		/// </summary>
		[JsonProperty]
		
		public uint OrdenNo
		{
			get => _ordenNo;
			set
			{
				if (_ordenNo == value) return;
				_ordenNo = value;
				OnPropertyChanged(DORVOLIO.API.ci.OrdenNo);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _precio = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(12,4)")]
		
		public decimal Precio
		{
			get => _precio;
			set
			{
				if (decimal.Equals(_precio, value)) return;
				_precio = value;
				OnPropertyChanged(DORVOLIO.API.ci.Precio);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _precioCoste = 0.0000M;

		[JsonProperty, Column(DbType = "decimal(12,4)")]
		
		public decimal PrecioCoste
		{
			get => _precioCoste;
			set
			{
				if (decimal.Equals(_precioCoste, value)) return;
				_precioCoste = value;
				OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _propCount = 0;

		[JsonProperty]
		
		public ushort PropCount
		{
			get => _propCount;
			set
			{
				if (_propCount == value) return;
				_propCount = value;
				OnPropertyChanged(DORVOLIO.API.ci.PropCount);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propID1 = "";

		/// <summary>
		/// Each property code is limited to four characters, the same as PropID2.
		/// </summary>
		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		
		public string PropID1
		{
			get => _propID1;
			set
			{
				if (string.Equals(_propID1, value, System.StringComparison.Ordinal)) return;
				_propID1 = value;
				OnPropertyChanged(DORVOLIO.API.ci.PropID1);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propID2 = "";

		[JsonProperty, Column(StringLength = 4, IsNullable = false)]
		
		public string PropID2
		{
			get => _propID2;
			set
			{
				if (string.Equals(_propID2, value, System.StringComparison.Ordinal)) return;
				_propID2 = value;
				OnPropertyChanged(DORVOLIO.API.ci.PropID2);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propiedad = "";

		[JsonProperty, Column(StringLength = 160, IsNullable = false)]
		
		public string Propiedad
		{
			get => _propiedad;
			set
			{
				if (string.Equals(_propiedad, value, System.StringComparison.Ordinal)) return;
				_propiedad = value;
				OnPropertyChanged(DORVOLIO.API.ci.Propiedad);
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
		private string _serialNo = "";

		[JsonProperty, Column(StringLength = 4096, IsNullable = false)]
		
		public string SerialNo
		{
			get => _serialNo;
			set
			{
				if (string.Equals(_serialNo, value, System.StringComparison.Ordinal)) return;
				_serialNo = value;
				OnPropertyChanged(DORVOLIO.API.ci.SerialNo);
			}
			
		}
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _temporal = 0;

		[JsonProperty, Column(DbType = "tinyint(1)")]
		
		public sbyte Temporal
		{
			get => _temporal;
			set
			{
				if (_temporal == value) return;
				_temporal = value;
				OnPropertyChanged(DORVOLIO.API.ci.Temporal);
			}
			
		}
		
	}
}
