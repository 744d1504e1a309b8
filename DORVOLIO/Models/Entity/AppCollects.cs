using System;
using System.ComponentModel;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity;

//客户收藏夹表 (same shape as AppCustomerBrowsingHistory: who saved which product, and when)
[JsonObject(MemberSerialization.OptIn)]
public class AppCollects : DataTableBase
{
    [JsonProperty]
    [AutoGenerateColumn(Visible = false, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [Column(IsIdentity = true)]
    public int ID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(); } }

    [AutoGenerateColumn(Visible = false)]
    [DisplayName("客户编号")]
    [JsonProperty]
    public int CustomerID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(); } }

    /// <summary>
    /// APP用户ID
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("APP用户ID")]
    [JsonProperty]
    public int MiniUserID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(); } }

    /// <summary>
    /// 商品标识
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("商品标识")]
    [JsonProperty]
    public int ProductID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(); } }

    /// <summary>
    /// 收藏时间
    /// </summary>
    [AutoGenerateColumn(FormatString = "yyyy-MM-dd HH:mm:ss")]
    [DisplayName("收藏时间")]
    [JsonProperty]
    public DateTime CollectTime { get => field; set { if (field == value) return; field = value; OnPropertyChanged(); } } = DateTime.Now;

    /// <summary>
    /// 商品外键
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsNamePrice ProductsNamePrice { get; set; }

    /// <summary>
    /// 用户外键
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(MiniUserID))]
    public virtual MiniUsersNameOnly User { get; set; }
}
