using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// 选项(Options)示例数据表
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class Options
{
    /// <summary>
    /// 获得/设置 ID
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int OptionID { get; set; }

    /// <summary>
    /// 获得/设置 选项
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 300, Name = "Options")]
    public string OptionsK { get; set; }
    
    /// <summary>
    /// 获得/设置 颜色值
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 128)]
    public string Colorvalue { get; set; } = "#33A1FF";

    /// <summary>
    /// 获得/设置 权重
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    public string Sort { get; set; }

    /// <summary>
    /// 获得/设置 类型
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 300)]
    public string type { get; set; }
}
