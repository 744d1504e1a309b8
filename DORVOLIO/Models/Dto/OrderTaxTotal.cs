/*
 * Holds per-order amounts in five numbered slots, each with a Tax, a Base and a Req value, plus a
 * separate BaseTotalSP amount. The read-only properties derive the totals from those settable
 * values each time they are read. Every term is rounded to two decimals before it is added.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// DisableSyncStructure stops FreeSql from creating or altering a table for this class.
/// </summary>
[Table(DisableSyncStructure = true)]
public class OrderTaxTotal
{
    [JsonProperty] public decimal Tax1 { get; set; }
    [JsonProperty] public decimal Tax2 { get; set; }
    [JsonProperty] public decimal Tax3 { get; set; }
    [JsonProperty] public decimal Tax4 { get; set; }
    [JsonProperty] public decimal Tax5 { get; set; }


    /// <summary>
    /// BaseN, TaxN and ReqN with the same N form one slot. Only BaseTotal and Total combine them.
    /// </summary>
    [JsonProperty] public decimal Base1 { get; set; }
    [JsonProperty] public decimal Base2 { get; set; }
    [JsonProperty] public decimal Base3 { get; set; }
    [JsonProperty] public decimal Base4 { get; set; }
    [JsonProperty] public decimal Base5 { get; set; }
    [JsonProperty] public decimal Req1 { get; set; }
    [JsonProperty] public decimal Req2 { get; set; }
    [JsonProperty] public decimal Req3 { get; set; }
    [JsonProperty] public decimal Req4 { get; set; }
    [JsonProperty] public decimal Req5 { get; set; }
    /// <summary>
    /// BaseTotalSP has no Tax or Req counterpart. It counts toward BaseTotal and Total only.
    /// </summary>
    [JsonProperty] public decimal BaseTotalSP { get; set; }


    /// <summary>
    /// Math.Round uses banker's rounding by default, so each term is rounded before summing. For
    /// example, Base1 = Base2 = 1.005 gives 1.00 + 1.00 = 2.00, not 2.01.
    /// </summary>
    [JsonProperty] public decimal BaseTotal => Math.Round(this.BaseTotalSP, 2)
                                               + Math.Round(this.Base1, 2)
                                               + Math.Round(this.Base2, 2)
                                               + Math.Round(this.Base3, 2)
                                               + Math.Round(this.Base4, 2)
                                               + Math.Round(this.Base5, 2);

    [JsonProperty] public decimal TaxTotal => Math.Round(this.Tax1, 2)
                                              + Math.Round(this.Tax2, 2)
                                              + Math.Round(this.Tax3, 2)
                                              + Math.Round(this.Tax4, 2)
                                              + Math.Round(this.Tax5, 2);


    /// <summary>
    /// ReqTotal is kept apart from TaxTotal, but Total adds both.
    /// </summary>
    [JsonProperty] public decimal ReqTotal => Math.Round(this.Req1, 2)
                                              + Math.Round(this.Req2, 2)
                                              + Math.Round(this.Req3, 2)
                                              + Math.Round(this.Req4, 2)
                                              + Math.Round(this.Req5, 2);

    /// <summary>
    /// Total equals BaseTotal + TaxTotal + ReqTotal, with the same per-term rounding, written out
    /// term by term.
    /// </summary>
    [JsonProperty] public decimal Total => Math.Round(this.BaseTotalSP, 2)
                                           + Math.Round(this.Base1, 2) + Math.Round(this.Base2, 2) +
                                           Math.Round(this.Base3, 2)
                                           + Math.Round(this.Base4, 2) + Math.Round(this.Base5, 2)
                                           + Math.Round(this.Tax1, 2) + Math.Round(this.Tax2, 2) +
                                           Math.Round(this.Tax3, 2)
                                           + Math.Round(this.Tax4, 2) + Math.Round(this.Tax5, 2) + Math.Round(this.Req1, 2)
                                           + Math.Round(this.Req2, 2) + Math.Round(this.Req3, 2) +
                                           Math.Round(this.Req4, 2) + Math.Round(this.Req5, 2);
}
