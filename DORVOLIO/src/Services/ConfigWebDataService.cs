/*
 * Supplies the base service with web-setting behaviour: the constructor stores the injected
 * connector, authority, logger and session state and sets the titles, new items get ID 0, and
 * reset clears the second category selection. The query loads one page of records into both item
 * lists.
 */
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql;
using ConfigWeb = DORVOLIO.Models.Entity.configWeb;

namespace DORVOLIO.Services
{
  /// <summary>
  /// ConfigWeb对象数据管理。
  /// </summary>
  public class ConfigWebDataService : BaseService<ConfigWeb>, ServiceCollectionExtension.ITransientDependency
  {
    #region 公共属性
    private string _category = "Category";
    public override string 子目录
    {
      get { return _category; }
      set
      {
        // Returns early when the value is unchanged, so no change notification is raised for an
        // assignment that does nothing.
        if (_category == value) return;
        _category = value;
        OnPropertyChanged(nameof(子目录));
      }
    }
    #endregion


    public ConfigWebDataService(
      GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, Microsoft.Extensions.Logging.ILogger<ConfigWeb> logger,
        DORVOLIO.Models.SessionState state)
    {
      Title = "Web设置";
      TitleII = "设置";
      forcePhoto = true;
      this.公共 = 公共;
      this.连接 = 连接;
      this.userAuthority = userAuthority;
      appSetting = 公共.appSetting;
      Logger = logger;
      _state = state;
    }

    #region 公共方法


    public override void 自定义AddNewItem()
    {
      objOneItem.ID = 0;
    }

    public override void 自定义Reset()
    {
      SelectedCategoryName2 = "";
    }


    public async override void 自定义查询(BindingList<ConfigWeb> itemList)
    {
      // Non-empty search text matches key name, description or value; 记录数量 gets the full match
      // count before paging, so 45 matches at page size 20 still report 45 while page 3 holds 5
      // rows.
      var selectDto = Fsql.Select<ConfigWeb>() //利用封装好的方法，快速初始化IFreeSql.  
          .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.keyname.Contains(SearchText) ||
                  a.Descr.Contains(SearchText) || a.kevalue.Contains(SearchText))
          .OrderBy(a => a.ID)
          .Count(out 记录数量).Page(页码, 分页数量);
      var 代次 = 查询代次;
      var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
      // Discards the results if 查询代次 changed during the await, meaning a newer query started, so
      // stale rows are not appended after its rows.
      if (代次 != 查询代次) return;
      foreach (var item in items)
      {
        _itemList.Add(item);
        ItemListOb.Add(item);
      }
    }





    #endregion
  }
}
