/*
 * Lists supplier records for a paged view and supplies a full list of visible suppliers. 自定义查询
 * uses the base class's search and paging state and adds results to both _itemList and ItemListOb,
 * unless a newer query has started. 子目录 overrides the base property with a default of "Supplier",
 * and the constructor switches forcePhoto on. SuppliersList picks the session database, or a
 * connection from the connector when 多点数据选定 is set. It then sets null hide flags to false and
 * returns the visible rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BootstrapBlazor.Components;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using System.Security.Claims;
using SuppliersLite = DORVOLIO.Models.Dto.SuppliersLite;

namespace DORVOLIO.Services;

public class SuppliersDataService : BaseService<SuppliersLite>, ServiceCollectionExtension.IScopedDependency
{
    public class anz
    {
        public const string 子目录 = "子目录";
    }
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _子目录 = "Supplier";
    public SuppliersDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state, Connector connector)
    {
        Title = "供应商";
        forcePhoto = true;
        this.公共 = 公共;
        this.连接 = 连接;
        this.userAuthority = userAuthority;
        appSetting = 公共.appSetting;
        _state = state;
        _connector = connector;
    }

    public override string 子目录
    {
        get { return _子目录; }
        set
        {
            // The ordinal compare treats "supplier" and "Supplier" as different, so a change of
            // letter case alone still raises notification.
            if (string.Equals(_子目录, value, StringComparison.Ordinal)) return;
            _子目录 = value;
            OnPropertyChanged(anz.子目录);

        }
    }
    /// <summary>
    /// A new supplier starts with ID 0.
    /// </summary>
    public override void 自定义AddNewItem()
    {
        objOneItem.SupplierID = 0;
    }
    public override async void 自定义查询(BindingList<SuppliersLite> itemList)
    {
        // The search text matches company or contact name, and rows come in descending
        // company-name order. 记录数量 gets the full count before Page trims to one page.
        var selectDto = Fsql.Select<SuppliersLite>().WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CompanyName.Contains(SearchText)
          || a.ContactName.Contains(SearchText)).OrderByDescending(a => a.CompanyName).Count(out 记录数量)
                        .Page(页码, 分页数量);
        var 代次 = 查询代次;
        var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
        // Results from a superseded query are dropped, as in the other list services.
        if (代次 != 查询代次) return;
        foreach (var item in items)
        {
            // A null company name becomes an empty string before the item is listed.
            item.CompanyName = item.CompanyName ?? "";
            _itemList.Add(item);
            ItemListOb.Add(item);
        }
        
    }
    public List<SuppliersLite> SuppliersList(bool FillByCN = false)
    {
        // The same 多点数据选定 value is passed as both arguments to ib连接数据.
        var fs = 多点数据选定 == null ? _state.fsql :_connector.ib连接数据(多点数据选定, 多点数据选定);
        // Null hide flags on suppliers and customers are first written as false, so the hide ==
        // false filter below also returns rows that never had a flag. This writes to the database
        // on every call.
        fs.Update<SuppliersHide>().Set(a => a.hide == false).Where(a => a.hide == null).ExecuteAffrows();
        fs.Update<CustomersHide>().Set(a => a.hide == false).Where(a => a.hide == null).ExecuteAffrows();
        // When FillByCN is true, rows are sorted ascending by company name; otherwise no order is
        // added.
        return fs.Select<SuppliersLite>().Where(a => a.hide == false).OrderByIf(FillByCN, a => a.CompanyName, false).ToList();
    }
}
