/*
 * Adds a sixth range's bill count and amount total to the MiniReports2 report row. It uses the
 * same pattern: a setter returns early on an equal value, otherwise it stores the value and raises
 * OnPropertyChanged with a ci constant.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using DORVOLIO.API;

namespace DORVOLIO.Models.Dto;
[Table(DisableSyncStructure = true)]
public class RemoteReports6 : MiniReports2
{
    public class ci
    {
        public const string 区间6单据 = "区间6单据";
        public const string 区间6合计 = "区间6合计";
    }
    [JsonProperty]
    public int 区间6单据 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间6单据); } }
    /// <summary>
    /// Stored with four decimal places, so results are held to 0.0001.
    /// </summary>
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal 区间6合计 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间6合计); } }

}
