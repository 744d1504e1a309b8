/*
 * Maps rows of the existing "Order Details" table for display, with quantity and price held as
 * text; DisableSyncStructure stops FreeSql from creating or altering that table from this class.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "Order Details", DisableSyncStructure = true)]
public class OrderDetailsDsp
{
    /// <summary>
    /// IsIdentity marks the key as database-generated, so FreeSql leaves it out of inserts.
    /// </summary>
    [Column(IsIdentity = true)]
    public int ID { get; set; }
    [DisplayName("Cantidad")]
    public string? Quantity { get; set; }

    [DisplayName("Producto")]
    public string? ProductName { get; set; }
    [DisplayName("Precio")]
    public string? UnitPrice { get; set; }

    [DisplayName("条码")]
    public string? BarCode { get; set; }

    [DisplayName("Base64编码图片")]
    public string? Image { get; set; }

    [DisplayName("商品图片 Url")]
    public string? Url { get; set; }
}
