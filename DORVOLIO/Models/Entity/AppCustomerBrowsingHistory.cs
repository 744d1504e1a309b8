/*
 * Records one customer's view of a product as a bindable row. The keys and CollectTime are stored
 * through FreeSql, while UserName, ProductName and PhotoUrl are computed on each read from the
 * User and ProductsNamePrice navigations and fall back to raw IDs when those are not loaded. Each
 * setter returns early when the value is unchanged and otherwise calls OnPropertyChanged. Setters
 * that feed a computed property also notify that property, so anything bound to the derived value
 * is told it changed. Only JsonProperty members are serialized, so the navigation objects stay out
 * of the JSON while their derived strings go in. Synced and PIC appear only in JSON and have no
 * database column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity;


//客户浏览历史记录表
[JsonObject(MemberSerialization.OptIn)]
public class AppCustomerBrowsingHistory:DataTableBase
{
    /// <summary>
    /// Identity key filled by the database; the default descending sort lists the newest browsing
    /// records first in the generated table.
    /// </summary>
    [JsonProperty]
    [AutoGenerateColumn(Visible = false, DefaultSort = true, DefaultSortOrder = SortOrder.Desc)]
    [Column(IsIdentity = true)]
    public int ID
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    [AutoGenerateColumn(Visible = false)]
    [DisplayName("客户编号")]
    [JsonProperty]
    public int CustomerID
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

   
    
    /// <summary>
    /// APP用户ID
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [DisplayName("APP用户ID")]
    [ JsonProperty]
    public int MiniUserID
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            // UserName falls back to this key when User is not loaded, so a new key must also
            // refresh UserName.
            OnPropertyChanged(nameof(UserName));
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Reads the loaded user's name first; for example, with MiniUserID 42 and User still null it
    /// yields "42".
    /// </summary>
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
    [DisplayName("用户")]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public  string UserName   => User?.username ?? MiniUserID.ToString();
  
    
    
    /// <summary>
    /// 商品标识
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [ DisplayName("商品标识")]
    [JsonProperty]
    public int ProductID
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            // ProductName falls back to ProductID when ProductsNamePrice is absent, so the name is
            // refreshed here too.
            OnPropertyChanged(nameof(ProductName));
            OnPropertyChanged();
        }
    }
    
    [ AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
    [ DisplayName("名称")]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public  string ProductName   => ProductsNamePrice?.ProductName ?? ProductID.ToString();
  
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true,Order = 1)]
    [DisplayName("图片")]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public string PhotoUrl
    {
        // Builds the image path from the loaded product's UserCode, so UserCode "A100" gives
        // "Product/A100.jpg"; with no ProductsNamePrice loaded, the code part is empty.
        get => "Product/"+ ProductsNamePrice?.UserCode+ ".jpg";
        set
        { 
            if(string.Equals(PhotoUrl, value, StringComparison.Ordinal))return;
            OnPropertyChanged();}
    }
    
    /// <summary>
    /// 浏览时间
    /// </summary>
    [AutoGenerateColumn( FormatString = "yyyy-MM-dd HH:mm:ss")]
    [ DisplayName("浏览时间")]
    [JsonProperty]

    public DateTime CollectTime
    {
        // The initializer stamps a new instance with the local time of its creation, so a fresh
        // record has a time even if the caller never sets one.
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    } = DateTime.Now;

  
    
    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public bool Synced
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
		
    [AutoGenerateColumn(Ignore = true)]
    [JsonProperty]
    [Column(IsIgnore = true)]
    public string PIC
    {
        get => field;
        set
        {
            if(string.Equals(field, value, StringComparison.Ordinal))return;
            SetProperty(ref field, value);
            OnPropertyChanged();
        }
    }
    
    
     

    
    /// <summary>
    /// 商品外键
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsLite Products
    {
        // Carries no JsonProperty, so under opt-in serialization this full product object never
        // reaches the JSON output.
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
    
    
    /// <summary>
    /// 商品外键,不要用太重的
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(ProductID))]
    public virtual ProductsNamePrice ProductsNamePrice
    {
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            // ProductName and PhotoUrl both read from this navigation, so loading or replacing it
            // must refresh both.
            OnPropertyChanged(nameof(ProductName));
             OnPropertyChanged(nameof(PhotoUrl));
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// 用户外键
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(MiniUserID))]
    public virtual MiniUsersNameOnly User
    {
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            // Loading the user replaces the numeric fallback in UserName with the actual name.
            OnPropertyChanged(nameof(UserName));
            OnPropertyChanged();
        }
    }
}
