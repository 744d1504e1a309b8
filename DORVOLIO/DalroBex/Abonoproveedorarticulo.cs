/*
 * Holds one row of the abonoproveedorarticulo table as a FreeSql entity that Newtonsoft.Json can
 * serialize. Each property reads and writes its own private backing field. Its setter returns
 * early when the new value equals the stored one. Otherwise it stores the value and then calls the
 * inherited OnPropertyChanged with the DORVOLIO.API.ci member of the same name. Strings compare
 * ordinally and numbers by their type's Equals. DisableSyncStructure keeps FreeSql from creating
 * or altering the table from this class, so the column attributes describe the table rather than
 * build it.
 */
using System;

namespace DalroBex {
	/// <summary>
	/// Only members marked JsonProperty are serialized, so a new property without that attribute is
	/// left out of JSON.
	/// </summary>
	[Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
	[FreeSql.DataAnnotations.TableAttribute(DisableSyncStructure=true, Name="abonoproveedorarticulo")]
	public class Abonoproveedorarticulo : DORVOLIO.Models.Dto.DataTableBase {

		#region Properties

		/// <summary>
		/// The setter compares with StringComparison.Ordinal, so "a1" and "A1" differ: assigning
		/// "A1" over "a1" stores it and raises the event. StringLength=20 is column metadata only,
		/// and the setter itself accepts longer strings and null.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=20, IsNullable=false)]
		public string ArticuloID { get => _articuloID; set { if (string.Equals(_articuloID, value, System.StringComparison.Ordinal)) return; _articuloID = value; OnPropertyChanged(DORVOLIO.API.ci.ArticuloID); }}
		/// <summary>
		/// Hidden from debugger variable windows so only the property shows; it starts as an empty
		/// string, not null.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _articuloID = "";

		/// <summary>
		/// decimal(12,4) holds at most 8 integer digits and 4 decimals, so quantities up to
		/// 99999999.9999.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(12,4)")]
		public decimal Cantidad { get => _cantidad; set { if (decimal.Equals(_cantidad, value)) return; _cantidad = value; OnPropertyChanged(DORVOLIO.API.ci.Cantidad); }}
		/// <summary>
		/// The field keeps the scale of the value last stored. decimal.Equals ignores scale, so
		/// assigning 5.00M over 5.0000M returns early: the field still holds 5.0000M and no event
		/// fires.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _cantidad = 0.0000M;

		/// <summary>
		/// Same ordinal check as ArticuloID, so "123 " and "123" count as different and the
		/// assignment raises the event.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=20, IsNullable=false)]
		public string CodigoBarra { get => _codigoBarra; set { if (string.Equals(_codigoBarra, value, System.StringComparison.Ordinal)) return; _codigoBarra = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarra); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _codigoBarra = "";

		/// <summary>
		/// Stored as tinyint(1) but typed sbyte, so any value from -128 to 127 can be assigned.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="tinyint(1)")]
		public sbyte CodigoBarraBalanza { get => _codigoBarraBalanza; set { if (sbyte.Equals(_codigoBarraBalanza, value)) return; _codigoBarraBalanza = value; OnPropertyChanged(DORVOLIO.API.ci.CodigoBarraBalanza); }}
		/// <summary>
		/// Defaults to 0, so setting 0 on a new instance returns before OnPropertyChanged and
		/// raises no event.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _codigoBarraBalanza = 0;

		/// <summary>
		/// Unlike the neighbouring strings, this column sets no IsNullable=false, so FreeSql's
		/// default nullability applies to it.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=1024)]
		public string Comentario { get => _comentario; set { if (string.Equals(_comentario, value, System.StringComparison.Ordinal)) return; _comentario = value; OnPropertyChanged(DORVOLIO.API.ci.Comentario); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _comentario = "";

		/// <summary>
		/// decimal(5,2) allows values up to 999.99; anything with more integer digits does not fit
		/// the column.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(5,2)")]
		public decimal Descuento { get => _descuento; set { if (decimal.Equals(_descuento, value)) return; _descuento = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento); }}
		/// <summary>
		/// Starts at 0.00M, scale 2 as in the column. A value with more decimals, such as 12.345M,
		/// is held unchanged by the setter.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuento = 0.00M;

		/// <summary>
		/// Same tinyint(1) and sbyte mapping as CodigoBarraBalanza, so the setter takes any sbyte,
		/// not only 0 and 1.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="tinyint(1)")]
		public sbyte DescuentoCambioProhibido { get => _descuentoCambioProhibido; set { if (sbyte.Equals(_descuentoCambioProhibido, value)) return; _descuentoCambioProhibido = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoCambioProhibido); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _descuentoCambioProhibido = 0;

		/// <summary>
		/// Unsigned bigint column mapped to ulong, so the number can exceed long.MaxValue.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="bigint(18) unsigned")]
		public ulong DocumentoNo { get => _documentoNo; set { if (ulong.Equals(_documentoNo, value)) return; _documentoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo); }}
		/// <summary>
		/// 0L is a long constant that converts implicitly to ulong 0.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0L;

		/// <summary>
		/// Same decimal(5,2) shape as Descuento. Because the setter ignores scale, assigning 21M
		/// over 21.00M is treated as no change.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(5,2)")]
		public decimal IVA { get => _iva; set { if (decimal.Equals(_iva, value)) return; _iva = value; OnPropertyChanged(DORVOLIO.API.ci.IVA); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _iva = 0.00M;

		/// <summary>
		/// Another sbyte column. Its setter changes only this field, and nothing in the class ties
		/// it to SerialNo.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="tinyint(1)")]
		public sbyte NecesitaSerialNo { get => _necesitaSerialNo; set { if (sbyte.Equals(_necesitaSerialNo, value)) return; _necesitaSerialNo = value; OnPropertyChanged(DORVOLIO.API.ci.NecesitaSerialNo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _necesitaSerialNo = 0;

		/// <summary>
		/// The column holds at most 80 characters. The setter compares ordinally and does not trim
		/// or check length.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=80, IsNullable=false)]
		public string NombreCN { get => _nombreCN; set { if (string.Equals(_nombreCN, value, System.StringComparison.Ordinal)) return; _nombreCN = value; OnPropertyChanged(DORVOLIO.API.ci.NombreCN); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _nombreCN = "";

		/// <summary>
		/// IsNullable=false without a StringLength, so the column length is left to FreeSql's
		/// default for strings.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(IsNullable=false)]
		public string NombreES { get => _nombreES; set { if (string.Equals(_nombreES, value, System.StringComparison.Ordinal)) return; _nombreES = value; OnPropertyChanged(DORVOLIO.API.ci.NombreES); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _nombreES = "";

		/// <summary>
		/// No column attribute, so FreeSql maps the name and type by its defaults.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public uint OrdenNo { get => _ordenNo; set { if (uint.Equals(_ordenNo, value)) return; _ordenNo = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenNo); }}
		/// <summary>
		/// uint holds 0 to 4294967295 and starts at 0.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint _ordenNo = 0;

		/// <summary>
		/// Same decimal(12,4) shape as Cantidad, so prices fit up to 99999999.9999 with four
		/// decimals.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(12,4)")]
		public decimal Precio { get => _precio; set { if (decimal.Equals(_precio, value)) return; _precio = value; OnPropertyChanged(DORVOLIO.API.ci.Precio); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _precio = 0.0000M;

		/// <summary>
		/// Set independently of Precio; nothing in the class derives one from the other.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(12,4)")]
		public decimal PrecioCoste { get => _precioCoste; set { if (decimal.Equals(_precioCoste, value)) return; _precioCoste = value; OnPropertyChanged(DORVOLIO.API.ci.PrecioCoste); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _precioCoste = 0.0000M;

		/// <summary>
		/// No column attribute, like OrdenNo. As a ushort it holds 0 to 65535, and in the default
		/// unchecked context PropCount++ from 65535 wraps to 0 and raises the event.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		public ushort PropCount { get => _propCount; set { if (ushort.Equals(_propCount, value)) return; _propCount = value; OnPropertyChanged(DORVOLIO.API.ci.PropCount); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _propCount = 0;

		/// <summary>
		/// PropID1 and PropID2 each allow 4 characters. No code here checks them against PropCount.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=4, IsNullable=false)]
		public string PropID1 { get => _propID1; set { if (string.Equals(_propID1, value, System.StringComparison.Ordinal)) return; _propID1 = value; OnPropertyChanged(DORVOLIO.API.ci.PropID1); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propID1 = "";

		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=4, IsNullable=false)]
		public string PropID2 { get => _propID2; set { if (string.Equals(_propID2, value, System.StringComparison.Ordinal)) return; _propID2 = value; OnPropertyChanged(DORVOLIO.API.ci.PropID2); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propID2 = "";

		/// <summary>
		/// The column allows up to 160 characters; the setter compares ordinally.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=160, IsNullable=false)]
		public string Propiedad { get => _propiedad; set { if (string.Equals(_propiedad, value, System.StringComparison.Ordinal)) return; _propiedad = value; OnPropertyChanged(DORVOLIO.API.ci.Propiedad); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _propiedad = "";

		/// <summary>
		/// Same decimal(5,2) shape and scale-insensitive check as IVA.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="decimal(5,2)")]
		public decimal REQ { get => _req; set { if (decimal.Equals(_req, value)) return; _req = value; OnPropertyChanged(DORVOLIO.API.ci.REQ); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _req = 0.00M;

		/// <summary>
		/// Up to 4096 characters.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(StringLength=4096, IsNullable=false)]
		public string SerialNo { get => _serialNo; set { if (string.Equals(_serialNo, value, System.StringComparison.Ordinal)) return; _serialNo = value; OnPropertyChanged(DORVOLIO.API.ci.SerialNo); }}
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _serialNo = "";

		/// <summary>
		/// Another tinyint(1) column typed sbyte that starts at 0.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		[FreeSql.DataAnnotations.ColumnAttribute(DbType="tinyint(1)")]
		public sbyte Temporal { get => _temporal; set { if (sbyte.Equals(_temporal, value)) return; _temporal = value; OnPropertyChanged(DORVOLIO.API.ci.Temporal); }}
		/// <summary>
		/// Last backing field; like the others it is read and written only through its property
		/// here.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _temporal = 0;

		#endregion

		#region Constructors

		/// <summary>
		/// Starts with the field defaults; no property is set, so construction raises no change
		/// events.
		/// </summary>
		public Abonoproveedorarticulo() { }

		#endregion
	}
}
