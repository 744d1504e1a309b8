/*
 * Maps one row of the stock table, using the same FreeSql mapping, opt-in JSON and
 * compare-then-notify setters as Reglacupon and Report. Four columns together form the key:
 * AlmacenID, ArticuloID, PropID1 and PropID2. The same ArticuloID can therefore appear once for
 * each AlmacenID and pair of PropID values. MaxiStock, MiniStock and stock are all decimal(18,4)
 * columns. Every string column is non-nullable and defaults to an empty string rather than null.
 */
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
namespace DalroBex;
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "stock", DisableSyncStructure = true)]
public class Stock : DataTableBase
{
    /// <summary>
    /// AlmacenID starts at 1 rather than 0, so a new object refers to AlmacenID 1 unless it is set.
    /// </summary>
    [JsonProperty]
	[Column(IsPrimary = true)]
	public ushort AlmacenID 
	{
		get => _almacenID;
		set 
		{
			if (_almacenID==value) return;
			_almacenID = value;
			OnPropertyChanged(nameof(AlmacenID));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ushort _almacenID = 1;
    /// <summary>
    /// ArticuloID is part of the composite key and holds at most 20 characters.
    /// </summary>
    [JsonProperty]
	[Column(StringLength = 20, IsPrimary = true, IsNullable = false)]
	public string ArticuloID 
	{
		get => _articuloID;
		set 
		{
			if (_articuloID==value) return;
			_articuloID = value;
			OnPropertyChanged(nameof(ArticuloID));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _articuloID = @"";
    /// <summary>
    /// PropID1 and PropID2 start empty, so a row created without setting them is keyed as (1,
    /// ArticuloID, "", "").
    /// </summary>
    [JsonProperty]
	[Column(StringLength = 4, IsPrimary = true, IsNullable = false)]
	public string PropID1 
	{
		get => _propID1;
		set 
		{
			if (_propID1==value) return;
			_propID1 = value;
			OnPropertyChanged(nameof(PropID1));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _propID1 = @"";
    [JsonProperty]
	[Column(StringLength = 4, IsPrimary = true, IsNullable = false)]
	public string PropID2 
	{
		get => _propID2;
		set 
		{
			if (_propID2==value) return;
			_propID2 = value;
			OnPropertyChanged(nameof(PropID2));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _propID2 = @"";
    /// <summary>
    /// decimal(18,4) allows 14 integer digits and 4 decimals, for example 12345678901234.5678.
    /// </summary>
    [JsonProperty]
	[Column(DbType = "decimal(18,4)")]
	public decimal MaxiStock 
	{
		get => _maxiStock;
		set 
		{
			if (_maxiStock==value) return;
			_maxiStock = value;
			OnPropertyChanged(nameof(MaxiStock));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _maxiStock = 0.0000M;
    [JsonProperty]
	[Column(DbType = "decimal(18,4)")]
	public decimal MiniStock 
	{
		get => _miniStock;
		set 
		{
			if (_miniStock==value) return;
			_miniStock = value;
			OnPropertyChanged(nameof(MiniStock));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _miniStock = 0.0000M;
    /// <summary>
    /// PropCount has no Column attribute, so FreeSql maps it by name with its default ushort column
    /// type. It is not part of the key.
    /// </summary>
    [JsonProperty]
	public ushort PropCount 
	{
		get => _propCount;
		set 
		{
			if (_propCount==value) return;
			_propCount = value;
			OnPropertyChanged(nameof(PropCount));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ushort _propCount = 0;
    /// <summary>
    /// SitioEnAlmacen and SitioEnEstante are required and hold at most 60 characters each. Both
    /// start empty.
    /// </summary>
    [JsonProperty]
	[Column(StringLength = 60, IsNullable = false)]
	public string SitioEnAlmacen 
	{
		get => _sitioEnAlmacen;
		set 
		{
			if (_sitioEnAlmacen==value) return;
			_sitioEnAlmacen = value;
			OnPropertyChanged(nameof(SitioEnAlmacen));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _sitioEnAlmacen = @"";
    [JsonProperty]
	[Column(StringLength = 60, IsNullable = false)]
	public string SitioEnEstante 
	{
		get => _sitioEnEstante;
		set 
		{
			if (_sitioEnEstante==value) return;
			_sitioEnEstante = value;
			OnPropertyChanged(nameof(SitioEnEstante));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _sitioEnEstante = @"";
    /// <summary>
    /// The property name differs from the class name Stock only by case, which C# allows.
    /// nameof(stock) passes "stock" to OnPropertyChanged.
    /// </summary>
    [JsonProperty]
	[Column(DbType = "decimal(18,4)")]
	public decimal stock 
	{
		get => _stock;
		set 
		{
			// As with the other decimals, 10M and 10.0000M compare equal, so changing only the
			// scale raises no notification.
			if (_stock==value) return;
			_stock = value;
			OnPropertyChanged(nameof(stock));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _stock = 0.0000M;
}
