using System.ComponentModel;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Helpers;

/// <summary>
///     Class COREIDS_Sync.
/// </summary>
public class COREIDS_Sync : DataTableBase
{
    /// <summary>
    ///     Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [DisplayName( "分店名称" )]
    public string? Name     { get; set; }
    /// <summary>
    ///     Gets or sets the core identifier.
    /// </summary>
    /// <value>The COREID.</value>
    [DisplayName( "COREID代号" )]
    public string? COREID   { get; set; }
    /// <summary>
    ///     Gets or sets the status.
    /// </summary>
    /// <value>The status.</value>
    [DisplayName( "状态" )]
    public string? Status   { get; set; }
    /// <summary>
    ///     Gets or sets a value indicating whether [do it].
    /// </summary>
    /// <value><c>true</c> if [do it]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步" )]
    public bool    Doit     { get; set; }
    /// <summary>
    ///     Gets or sets the information.
    /// </summary>
    /// <value>The information.</value>
    [DisplayName( "提示信息" )]
    public string? Info     { get; set; }
    /// <summary>
    ///     Gets or sets a value indicating whether [sync categories].
    /// </summary>
    /// <value><c>true</c> if [sync categories]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步类别" )]
    public bool    SyncCategories    { get; set; } = true;

    /// <summary>
    ///     Gets or sets a value indicating whether [sync suppliers].
    /// </summary>
    /// <value><c>true</c> if [sync suppliers]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步供应商" )]
    public bool    SyncSuppliers     { get; set; } = true;
    /// <summary>
    ///     Gets or sets a value indicating whether [sync price purchase].
    /// </summary>
    /// <value><c>true</c> if [sync price purchase]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步进货价" )]
    public bool    SyncPricePurchase { get; set; } = true;
    /// <summary>
    ///     Gets or sets the synchronize price.
    /// </summary>
    /// <value>The synchronize price.</value>
    [DisplayName( "同步售价" )]
    public int  SyncPrice         { get; set; } = 1;
    /// <summary>
    ///     Gets or sets a value indicating whether [sync name of the product].
    /// </summary>
    /// <value><c>true</c> if [sync name of the product]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步名称" )]
    public bool    SyncProductName   { get; set; } = true;
    /// <summary>
    ///     Gets or sets a value indicating whether [sync units in stock].
    /// </summary>
    /// <value><c>true</c> if [sync units in stock]; otherwise, <c>false</c>.</value>

    [DisplayName( "同步库存" )]
    public bool    SyncUnitsInStock  { get; set; } = false;

    /// <summary>
    ///     Gets or sets a value indicating whether [synchronize discount ratio].
    /// </summary>
    /// <value><c>true</c> if [synchronize discount ratio]; otherwise, <c>false</c>.</value>
    [DisplayName( "同步量比折扣" )]
    public bool    SyncDiscountRatio   { get; set; } = true;


    /// <summary>
    ///     Gets or sets a value indicating whether this instance is enabled.
    /// </summary>
    /// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
    public bool    IsEnabled      { get; set; }
}
