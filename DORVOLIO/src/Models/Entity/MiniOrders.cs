/*
 * Maps an order header to a FreeSql table, holding the order number, customer, amounts, delivery
 * address and payment details. Its detail lines are reached through OrderDetails, joined on
 * MiniOrderId. Under opt-in JSON serialization, only properties marked JsonProperty are written,
 * so the detail list and the coordinates stay out of the JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class MiniOrders
{
    [JsonProperty]
    [Column(IsPrimary = true, IsIdentity = true)]
    public int MiniOrderId { get; set; }

    [JsonProperty] public int? CustomerId { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string? openId { get; set; } // OPENID

    [JsonProperty]
    [Column(StringLength = 50)]
    public string Sheet { get; set; } //訂單編號

    [JsonProperty] public DateTime? OrderDate { get; set; } //訂購日期

    [JsonProperty] public decimal? Delivery { get; set; } //運費

    [JsonProperty] public decimal? Amount { get; set; } //金額

    [JsonProperty] public decimal? Total { get; set; } //總計

    [JsonProperty] public decimal? Qty { get; set; } //數量

    /// <summary>
    /// A one-to-many navigation whose detail rows are matched through MiniOrderId. It is not
    /// serialized to JSON.
    /// </summary>
    [Navigate(nameof(MiniOrderId))]
    public virtual List<MiniOrderDetails> OrderDetails { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string CustomerName { get; set; }

    /// <summary>
    /// Initialized to an empty string, so an order that never sets this value holds an empty string
    /// rather than null. Status, TaxNumber and PayMode follow the same rule.
    /// </summary>
    [JsonProperty] public string Remark { get; set; } = string.Empty;

    [JsonProperty]
    [Column(StringLength = 10)]
    public string Status { get; set; } = string.Empty;

    [JsonProperty]
    [Column(StringLength = 50)]
    public string LinkmanPhone { get; set; }

    /// <summary>
    /// Longitude and Latitude have no JsonProperty, so they are still stored as columns but omitted
    /// from the JSON.
    /// </summary>
    public float? Longitude { get; set; }

    public float? Latitude { get; set; }

    [JsonProperty]
    [Column(StringLength = 500)]
    public string Adder { get; set; }

    [JsonProperty]
    [Column(StringLength = 50)]
    public string Zip { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string Country { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string Province { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string City { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string County { get; set; }

    [JsonProperty]
    [Column(StringLength = 200)]
    public string Street { get; set; }

    [JsonProperty] public int? SellerID { get; set; }

    [JsonProperty] public string TaxNumber { get; set; } = string.Empty;

    [JsonProperty] public string PayMode { get; set; } = string.Empty;

    [JsonProperty] public int? ResOrderID { get; set; }
}
