using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace DORVOLIO.Models.Entity;

/// <summary>
/// Unlike MiniUsersVIP, these are plain auto-properties with no change notification. Employee is
/// serialized but FreeSql does not store it, because the column is ignored. Details is a navigation
/// keyed on Title rather than on EmployeeID or OrderID.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class OrderAnalytics
{
    /// <summary>
    /// 获得/设置 流水号
    /// </summary>
    [DisplayName("ID")]
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int ID { set; get; }

    /// <summary>
    /// 获得/设置 EID
    /// </summary>
    [DisplayName("EID")]
    [JsonProperty]
    public int? EmployeeID { get; set; }

    /// <summary>
    /// 获得/设置 流水号
    /// </summary>
    [DisplayName("流水号")]
    [JsonProperty]
    public int? OrderID { get; set; }

    /// <summary>
    /// 获得/设置 职称
    /// </summary>
    [DisplayName("职称")]
    [JsonProperty]
    [Column(StringLength = 50)]
    public string? Title { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DisplayName("备注")]
    [JsonProperty]
    [Column(StringLength = 200)]
    public string? Description { get; set; }


    /// <summary>
    /// 获得/设置 姓名,抬头
    /// </summary>
    [DisplayName("姓名")]
    [JsonProperty]
    [Column(StringLength = 50)]
    public string? Name { get; set; }

    /// <summary>
    /// 获得/设置 负责人
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    public EmployeesLite Employee { set; get; }

    
    /// <summary>
    /// 获得/设置 订单历史
    /// </summary>
    [JsonProperty]
    [Navigate(nameof(Title))]
    public virtual List<EmployeesLite> Details { get; set; }
   
}
