/*
 * Lists and adds service registration records for a paged view. Public fields hold the filters: an
 * optional customer, a free search text matched against several text columns, and an optional date
 * range. 自定义查询 reads the paging and search state from the base class, counts matches into 记录数量 and
 * appends one page to both _itemList and ItemListOb. 添加并刷新 creates a new item, stamps it with the
 * employee, saves it and then reruns the search.
 */
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Claims;

namespace DORVOLIO.Services;

public class ServiceItemService : BaseService<ServiceItem>, ServiceCollectionExtension.IScopedDependency
{
    public class anz
    {
        public const string objOneItem2 = "objOneItem2";
    }
    /// <summary>
    /// When false, the ServiceDate filter is left out and 起始日期 and 结束日期 are ignored.
    /// </summary>
    public bool 日期范围 = false;
    public DateTime 起始日期;
    public DateTime 结束日期;
    /// <summary>
    /// Null lists every customer's records; a value limits the query to that customer.
    /// </summary>
    public int? CustomerID = null;
    public string CustomerName;
    public string Employee;
    public ServiceItemService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state) 
    {
        Title = "服务登记";
        this.公共 = 公共;
        this.连接 = 连接;
        this.userAuthority = userAuthority;
        appSetting = 公共.appSetting;
        _state = state;
    }
    /// <summary>
    /// 搜索 runs only after SaveItem has been awaited, so the reloaded list can include the new
    /// record.
    /// </summary>
    public async void 添加并刷新(string Employee = null)
    {
        this.Employee = Employee;
        AddNewItem();
        objOneItem.Employee = Employee;
        await SaveItem();
        搜索();


    }
    ServiceItem _objOneItem2;
    public ServiceItem objOneItem2
    {
        get
        {
            return _objOneItem2;
        }
        set
        {
            // An equal value returns early, so OnPropertyChanged with the anz name fires only on a
            // real change.
            if (Equals(_objOneItem2, value)) return;
            SetProperty(ref _objOneItem2, value);
            OnPropertyChanged(anz.objOneItem2);
        }
    }
    public override async void 自定义查询(BindingList<ServiceItem> itemList)
    {
        // Each WhereIf adds its condition only when its flag holds, so with no customer, empty
        // search text and 日期范围 false every row matches. Count(out 记录数量) takes the total before
        // Page trims the rows to page 页码 of 分页数量 items.
        var selectDto = Fsql.Select<ServiceItem>().WhereIf(CustomerID.HasValue, a => a.CustomerID == CustomerID).WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Title.Contains(SearchText)
          || a.Description.Contains(SearchText)
          || a.Details.Contains(SearchText)
          || a.Description.Contains(SearchText)
          || a.CustomerName.Contains(SearchText)
          || a.Employee.Contains(SearchText)
          ).WhereIf(日期范围, a => a.ServiceDate.Between(起始日期, 结束日期)).OrderBy(a => a.ID).Count(out 记录数量)
          .Page(页码, 分页数量);
        // The generation is captured before the fetch, which may be awaited. If it moved meanwhile
        // (captured 3, a newer search set 4), these results are dropped rather than appended.
        var 代次 = 查询代次;
        var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
        if (代次 != 查询代次) return;
        foreach (var item in items)
        {

            _itemList.Add(item);
            ItemListOb.Add(item);
        }
    }
    
}
