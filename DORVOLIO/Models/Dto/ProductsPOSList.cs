/*
 * A POS listing view of the Products table with four nullable stock counters, all starting at 0:
 * reserved, stock minus reserved, locked during service, and stock minus locked.
 */
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

[FreeSql.DataAnnotations.Table(DisableSyncStructure = true, Name = "Products")]
public class ProductsPOSList
{
 

    [System.ComponentModel.DisplayName("预定")]
    public double? Column1 { get; set; }=0;


    /// <summary>
    /// Nothing here derives this from the stock; it keeps whatever the loader or caller assigns, or
    /// 0.
    /// </summary>
    [System.ComponentModel.DisplayName("库存减预定")]
    public double? Column2 { get; set; } = 0;


    [System.ComponentModel.DisplayName("服务中锁定")]
    public double? Column3 { get; set; } = 0;


    [System.ComponentModel.DisplayName("库存减服务中锁定")]
    public double? Column4 { get; set; } = 0;

   
}
