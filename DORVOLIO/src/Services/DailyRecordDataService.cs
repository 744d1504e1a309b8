/*
 * Manages daily checkout records on top of the base service: the constructor stores the injected
 * dependencies and sets the title, new items get RecordID 0, and the query loads one page into
 * both item lists.
 */
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql;

namespace DORVOLIO.Services
{
  /// <summary>
  /// DailyCheckoutRecord对象数据管理。
  /// </summary>
  public class DailyRecordDataService : BaseService<DailyCheckoutRecord>, ServiceCollectionExtension.ITransientDependency
  {
  
    public DailyRecordDataService(
      GlobalValue 公共, IDBConnector 连接,UserAuthority userAuthority, Microsoft.Extensions.Logging.ILogger<DailyCheckoutRecord> logger,
      DORVOLIO.Models.SessionState  state )
    {
      Title = "日帐登记表";
      forcePhoto = true;
      this.公共 = 公共;
      this.连接 = 连接;
      _state = state;
      this.userAuthority = userAuthority;
      appSetting = 公共.appSetting;
      Logger = logger;
    }

    #region 公共方法


    public override void 自定义AddNewItem()
    {
      objOneItem.RecordID = 0;
    }




    public async override void 自定义查询(BindingList<DailyCheckoutRecord> itemList)
    {
      // Newest checkout dates come first, with RecordID ascending to break ties; no search filter
      // applies, and the total count is taken before paging.
      var selectDto = Fsql.Select<DailyCheckoutRecord>()//利用封装好的方法，快速初始化IFreeSql.
        .OrderByDescending(a => a.CheckoutDate)
        .OrderBy(a => a.RecordID)
        .Count(out 记录数量).Page(页码, 分页数量);
      var 代次 = 查询代次;
      var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
      // Drops this page if a newer query changed 查询代次 during the await.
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
