/*
 * Three paged list services built on BaseService: one for CategoriesLite rows, one for
 * CategoriesDto3 rows and one for CategoriesParents rows. Each constructor copies the injected
 * global values, connector, authority and session state into base-class fields. 自定义查询 then builds
 * a FreeSql query from the search text and settings, writes the total row count into 记录数量, and
 * fetches the page selected by 页码 and 分页数量. It appends that page to both _itemList and ItemListOb,
 * unless 查询代次 changed while the query ran.
 */
using System;
using DORVOLIO.Models;
using FreeSql;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using System.ComponentModel;
using Microsoft.Extensions.Logging;
using System.Linq;
using CategoriesLite = DORVOLIO.Models.Dto.CategoriesLite;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Unlike the other two services, this one hides rows whose Reserve_function is "hide" when
    /// FilterStatusVIP is set, and by default it also sorts on type1.
    /// </summary>
    public class CategoriesDataService : BaseService<CategoriesLite>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Holds the property name as a constant, so the name passed to OnPropertyChanged matches
        /// the 子目录 property.
        /// </summary>
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _subDirectory = "Category";
        public CategoriesDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, ILogger<CategoriesLite> logger
            , SessionState state) 
        {
            Title = "分类";
            // Set to true, as in the other category services.
            forcePhoto = true;
            // These base fields must be set before any query runs, because 自定义查询 reads appSetting
            // and 公共.appSetting; appSetting is taken from 公共, so both names refer to the same
            // settings object.
            this.公共 = 公共;//映射到父类
            this.连接 = 连接;
            this._state = state;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            Logger = logger;
        }

       
        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                // Ordinal comparison skips the change notification when the value is unchanged.
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal)) return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }

       
        public override void 自定义AddNewItem()
        {
            // Id 0 marks the item as new so the database can assign the real key.
            this.objOneItem.CategoryID = 0;
        }

        public override void 自定义Reset()
        {
            // Clearing the parent filter switches off the two CategoryName2 conditions in the next
            // query.
            SelectedCategoryName2 = "";
        }

        /// <summary>
        /// async void: callers cannot await completion, and exceptions are not returned to them.
        /// </summary>
        public override async void 自定义查询(BindingList<CategoriesLite> itemList)
        {

            // With IgnoreSecondLevelCategories, the stored CategoryName2 is a path such as
            // "Food\Fruit"; matching "Food\" selects every child of "Food".
            var selectDto = Fsql.Select<CategoriesLite>()
                .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && appSetting.IgnoreSecondLevelCategories,
                a => a.CategoryName2.Contains(SelectedCategoryName2 + "\\"))
                .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && !appSetting.IgnoreSecondLevelCategories,
                a => a.CategoryName2 == SelectedCategoryName2)
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CategoryName.Contains(SearchText) || a.CategoryName2.Contains(SearchText))
                .WhereIf(appSetting.FilterStatusVIP, 
                a=>(a.Reserve_function??"") != "hide")
            ;
            //支持动态排序 
            if (string.IsNullOrEmpty(公共.appSetting.CategoriesOrderBy) == false)
            {
                // The setting is inserted into the ORDER BY text as written, prefixed with the
                // table alias "a.".
                selectDto.OrderBy("a." + 公共.appSetting.CategoriesOrderBy);
            }
            // The type1 keys apply only when no custom order is configured. A null or empty type1
            // is treated as "999999999", and rows sort by its length and then by its text. So
            // type1 "7" (length 1) comes before "12" (length 2), and blanks come last. For digit
            // strings without leading zeros, this gives numeric order.
            var isdefault = string.IsNullOrEmpty(公共.appSetting.CategoriesOrderBy);
            // Ordering is applied before Count and Page so each page holds a stable slice of the
            // full sorted result.
            var 代次 = 查询代次;
            // isAsync搜索 picks between ToListAsync and ToList; both branches build the same
            // ordering, count and page.
            var items = isAsync搜索 ? await selectDto
            .OrderBy(a=>a.CategoryName2)
            .OrderBy(a=>a.CategoryName)
            .OrderByIf(isdefault,a=>(string.IsNullOrEmpty(a.type1)?"999999999":a.type1).Length)
            .OrderByIf(isdefault, a=>string.IsNullOrEmpty(a.type1) ?"999999999":a.type1)

            .Count(out this.记录数量)
            .Page(this.页码, this.分页数量)
            .ToListAsync()
            : selectDto
            .OrderBy(a => a.CategoryName2)
            .OrderBy(a => a.CategoryName)
            .OrderByIf(isdefault, a => (string.IsNullOrEmpty(a.type1) ? "999999999" : a.type1).Length)
            .OrderByIf(isdefault, a => string.IsNullOrEmpty(a.type1) ? "999999999" : a.type1)
            .Count(out this.记录数量)
            .Page(this.页码, this.分页数量)
            .ToList();
            // The generation read before the query is compared after it. If it differs, this page
            // is dropped without touching either list.
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {

                // The full path is kept in the query and trimmed only for display; "Food\Fruit" is
                // shown as "Food".
                if (item.CategoryName2 != null && appSetting.IgnoreSecondLevelCategories)
                {
                    // Keeps the text before the first backslash; a name without a backslash is
                    // unchanged.
                    item.CategoryName2 = item.CategoryName2.Split('\\')[0];
                }
                // Each row is added both to the internal list and to the observable list, so both
                // stay in step.
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        public void 初始化父类()
        {
            // Rows with an empty or null parent name are given "Catálogo", and the list is then
            // reloaded through Reset.
            Fsql.Update<CategoriesLite>().Set<bool>(a => a.CategoryName2 == "Catálogo").Where(a => string.IsNullOrEmpty(a.CategoryName2)).ExecuteAffrows();
            this.Reset();
        }

    }

    /// <summary>
    /// Same structure as CategoriesDataService, over CategoriesDto3 rows, with the same default
    /// subdirectory "Category".
    /// </summary>
    public class CategoriesDto3DataService : BaseService<CategoriesDto3>, ServiceCollectionExtension.ITransientDependency
    {
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _subDirectory = "Category";
        /// <summary>
        /// Takes the same dependencies as CategoriesDataService and stores them in the same base
        /// fields.
        /// </summary>
        public CategoriesDto3DataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, ILogger<CategoriesDto3> logger 
            , SessionState state) 
        {
            Title = "分类";
            forcePhoto = true;
            this.公共 = 公共;//映射到父类
            this.连接 = 连接;
            this._state = state;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            Logger = logger;
        }


        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal)) return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }


        public override void 自定义AddNewItem()
        {
            // Zero marks the new item's key as unassigned, as in the other services.
            this.objOneItem.CategoryID = 0;
        }

        public override void 自定义Reset()
        {
            SelectedCategoryName2 = "";
        }

       
        public override async void 自定义查询(BindingList<CategoriesDto3> itemList)
        {

            // Same filters as CategoriesDataService but without the hidden-entry filter and
            // without the type1 ordering.
            var selectDto = Fsql.Select<CategoriesDto3>()
                .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && appSetting.IgnoreSecondLevelCategories, a => a.CategoryName2.Contains(SelectedCategoryName2 + "\\"))
                .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && !appSetting.IgnoreSecondLevelCategories, a => a.CategoryName2 == SelectedCategoryName2)
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CategoryName.Contains(SearchText) || a.CategoryName2.Contains(SearchText))
            ;
            //支持动态排序 
            if (string.IsNullOrEmpty(公共.appSetting.CategoriesOrderBy) == false)
            {
                selectDto.OrderBy("a." + 公共.appSetting.CategoriesOrderBy);
            }
            var isdefault = string.IsNullOrEmpty(公共.appSetting.CategoriesOrderBy);

            var 代次 = 查询代次;
            // Rows sort by CategoryName2 and then CategoryName, after any configured order.
            var items = isAsync搜索 ? await selectDto
            .OrderBy(a => a.CategoryName2)
            .OrderBy(a => a.CategoryName)

            .Count(out this.记录数量)
            .Page(this.页码, this.分页数量)
            .ToListAsync()

            : selectDto
            .OrderBy(a => a.CategoryName2)
            .OrderBy(a => a.CategoryName)
            .Count(out this.记录数量)
            .Page(this.页码, this.分页数量)
            .ToList();
            // Drops stale results exactly as CategoriesDataService does.
            if (代次 != 查询代次) return;

            foreach (var item in items)
            {

                if (item.CategoryName2 != null && appSetting.IgnoreSecondLevelCategories)
                {
                    // Trims the parent path for display only, as in CategoriesDataService.
                    item.CategoryName2 = item.CategoryName2.Split('\\')[0];
                }
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }

    /// <summary>
    /// Lists parent categories, using its own subdirectory "CategoryParent" and the title "父类".
    /// </summary>
    public class CategoriesParentsDataService : BaseService<CategoriesParents>, ServiceCollectionExtension.IScopedDependency
    {
        public class anz
        {
            public const string 子目录 = "子目录";
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _subDirectory = "CategoryParent";
        /// <summary>
        /// No logger is injected here, so Logger is not assigned by this constructor.
        /// </summary>
        public CategoriesParentsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state) 
        {
            Title = "父类";
            forcePhoto = true;
            this.公共 = 公共;//映射到父类
            this.连接 = 连接;
            this._state = state;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
        }

     
        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal)) return;
                _subDirectory = value;
                OnPropertyChanged(anz.子目录);
            }
        }

      
        public override void 自定义AddNewItem()
        {
            // New parent rows start with key 0, in the same way as category rows.
            this.objOneItem.CategoryParentID = 0;
        }

        public override void 自定义Reset()
        {
            // Cleared for consistency with the other services, although this service's query does
            // not read SelectedCategoryName2.
            SelectedCategoryName2 = "";
        }

      
        //默认加载数据
        public override async void 自定义查询(BindingList<CategoriesParents> itemList)
        {
            // Only the search text filters parent names, and the highest CategoryParentID comes
            // first, so the newest ids show on page one.
            var selectDto = Fsql.Select<CategoriesParents>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.CategoryParentName.Contains(SearchText)).OrderByDescending(a => a.CategoryParentID);

            var 代次 = 查询代次;
            // The total is counted before paging, so 记录数量 reflects every matching parent rather
            // than one page.
            var items = isAsync搜索 ? await selectDto.Count(out this.记录数量)
                .Page(this.页码, this.分页数量)
                .ToListAsync()
            : selectDto.Count(out this.记录数量)
                .Page(this.页码, this.分页数量)
                .ToList();
            if (代次 != 查询代次) return;
           

            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }

        }
    }


}
