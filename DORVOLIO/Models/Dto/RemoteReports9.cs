/*
 * Declares a report row that inherits the columns of RemoteReports6 and MiniReports2 and adds
 * three more periods, with FreeSql told not to create or alter its table. Each setter names its
 * property through the nested ci constants when raising a change notification.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using DORVOLIO.API;

namespace DORVOLIO.Models.Dto;
/// <summary>
/// Extends RemoteReports6 with periods 7 to 9. Each period has a count and a decimal(19,4) total,
/// and every setter notifies only when the value changes.
/// </summary>
[Table(DisableSyncStructure = true)]
public class RemoteReports9 : RemoteReports6
{
    /// <summary>
    /// This ci hides RemoteReports6.ci, so it holds only the names added here. Inside this class ci
    /// resolves to these constants, and the names of inherited columns stay on RemoteReports6.ci.
    /// </summary>
    public class ci
    {
        public const string 区间7单据 = "区间7单据";
        public const string 区间7合计 = "区间7合计";
        public const string 区间8单据 = "区间8单据";
        public const string 区间8合计 = "区间8合计";
        public const string 区间9单据 = "区间9单据";
        public const string 区间9合计 = "区间9合计";
    }
    [JsonProperty]
    public int 区间7单据 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间7单据); } }
    /// <summary>
    /// A decimal(19,4) total keeps up to 15 digits before the point, for example
    /// 123456789012345.6789.
    /// </summary>
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal 区间7合计 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间7合计); } }
    
    [JsonProperty]
    public int 区间8单据 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间8单据); } }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal 区间8合计 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间8合计); } }
    
    [JsonProperty]
    public int 区间9单据 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间9单据); } }
    [Column(DbType = "decimal(19,4)")]
    [JsonProperty]
    public decimal 区间9合计 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.区间9合计); } }
    



}
