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
    /// <summary>
    /// The property is named OptionsK because a member cannot share its enclosing class name
    /// Options; the column attribute maps it back to a column called Options, while JSON uses
    /// the property name OptionsK.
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
    /// <summary>
    /// The lowercase property name is used as is for both the column and the JSON key, so
    /// renaming it changes the stored and serialized name.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 300)]
    public string type { get; set; }
}
