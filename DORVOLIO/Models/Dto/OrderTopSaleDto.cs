/*
 * Maps rows of the "Order Details" table for top-sale queries, joining each row to its order and
 * product through FreeSql navigations.
 */
#region

using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Entity;

#endregion

namespace DORVOLIO.Models.Dto;

[JsonObject]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderTopSaleDto
{
    /// <summary>
    /// OrderID is nullable, so a row may have no order to navigate to.
    /// </summary>
    [JsonProperty] public int? OrderID { get; set; }


    [JsonProperty] public int ProductID { get; set; }

    [JsonProperty]
    [Column(StringLength = 128)]
    public string UserCode { get; set; }

    /// <summary>
    /// In FreeSql, a StringLength of -1 maps to the database's unlimited-length text type.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string BarCode { get; set; }

    [JsonProperty] public string ProductName { get; set; }


    [JsonProperty]
    [Column(DbType = "numeric(18,3)")]
    public decimal Quantity { get; set; }

    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(OrderID))]
    public virtual OrdersLite OrdersLites { get; set; }

    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsDtoName3 ProductsDtoName3s { get; set; }
}
