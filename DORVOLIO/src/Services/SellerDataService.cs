/*
 * Manages Seller records as a paged, searchable list. For one selected seller it also loads that
 * seller's SellerInfos, SellerPics and SellerSupport rows. 详细记录 sets objOneItem2 and runs three
 * queries filtered by the seller's ID. Each result is stored in a plain list and then copied into
 * the matching BindingList, which stays the same instance across calls. SellerPics here is the
 * MiniProgramApi.Model type, selected through the using alias. isAsync搜索 decides whether queries
 * are awaited or run blocking, in both the list path and the detail path.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using SellerPics = MiniProgramApi.Model.SellerPics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;


namespace DORVOLIO.Services
{
    public class SellerDataService : BaseService  <Seller>, ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Each plain list holds the last query result, and its underscore twin holds the bindable
        /// copy. The setters notify only when a different list reference is assigned.
        /// </summary>
        public List<SellerInfos> sellerInfosList { get => sellerInfos; set { if (Equals(sellerInfos,value)) return;sellerInfos = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<SellerInfos> sellerInfos;

                                public BindingList<SellerInfos> _sellerInfosList { get => sellerInfosBinding; set { if (Equals(sellerInfosBinding,value)) return;sellerInfosBinding = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private BindingList<SellerInfos> sellerInfosBinding;

                                public List<SellerPics> sellerPicsList { get => sellerPics; set { if (Equals(sellerPics,value)) return;sellerPics = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<SellerPics> sellerPics;

                                public BindingList<SellerPics> _sellerPicsList { get => sellerPicsBinding; set { if (Equals(sellerPicsBinding,value)) return;sellerPicsBinding = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private BindingList<SellerPics> sellerPicsBinding;

                                public List<SellerSupport> sellerSupportList { get => sellerSupports; set { if (Equals(sellerSupports,value)) return;sellerSupports = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<SellerSupport> sellerSupports;

                                public BindingList<SellerSupport> _sellerSupportList { get => sellerSupportsBinding; set { if (Equals(sellerSupportsBinding,value)) return;sellerSupportsBinding = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private BindingList<SellerSupport> sellerSupportsBinding;

        /// <summary>
        /// All six child lists start empty, so they can be read before any seller is opened.
        /// </summary>
        public SellerDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "商家信息";
            forcePhoto = true;

            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            sellerInfosList = new List<SellerInfos>();
            _sellerInfosList = new BindingList<SellerInfos>();
            sellerPicsList = new List<SellerPics>();
            _sellerPicsList = new BindingList<SellerPics>();
            sellerSupportList = new List<SellerSupport>();
            _sellerSupportList = new BindingList<SellerSupport>();
        }
        
        public override string 子目录 { get => subDirectory; set { if (string.Equals(subDirectory,value, StringComparison.Ordinal)) return;subDirectory = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subDirectory = "Seller";

        /// <summary>
        /// 自定义的添加记录方法
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
        }

        public override async void 自定义查询(BindingList<Seller> itemList)
        {
            // Name and description are searched only when SearchText is non-empty, and results are
            // ordered by name descending. 记录数量 gets the count of matching rows before Page returns
            // page 页码 of size 分页数量.
            var selectDto = Fsql.Select<Seller>()
                            .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.name.Contains(SearchText) || a.description.Contains(SearchText))
                            .OrderByDescending(a => a.name)
                            .Count(out 记录数量)
                            .Page(页码, 分页数量);

            // The rows are dropped if 查询代次 no longer matches the value taken before the query.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;

            // Each row is appended to both the passed list and ItemListOb.
            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

                public Seller objOneItem2 { get => detailItem; set {   if (Equals(detailItem,value)) return;detailItem = value; OnPropertyChanged();}}
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Seller detailItem;

        
                /// <summary>
        /// 显示详细记录
        /// </summary>
        public async void 详细记录(Seller objOneItem订单=null,bool 打印 = false)
        {
            // A null seller returns at once and leaves the previous detail state in place.
            if (objOneItem订单 == null) return;
            // 打印 chooses the print view or the detail view; exactly one of them is shown.
            ShowPrintFormat = 打印;
            ShowDetails = !打印;
            objOneItem2 = objOneItem订单;

            // In the async branch the three queries run one after another, each awaited before the
            // next starts. Each list setter notifies as soon as its result arrives, because every
            // result is a new list.
            if (isAsync搜索)
            {
                var s = Fsql.Select<SellerInfos>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID);
                sellerInfosList = await s.ToListAsync();

                var z = Fsql.Select<SellerPics>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID);
                sellerPicsList = await z.ToListAsync();

                var x = Fsql.Select<SellerSupport>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID);
                sellerSupportList = await x.ToListAsync();

            }
            else
            {
                // The blocking branch runs the same three queries, each filtered on SellerID equal
                // to the selected seller's ID.
                sellerInfosList = Fsql.Select<SellerInfos>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID).ToList();

                sellerPicsList = Fsql.Select<SellerPics>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID).ToList();

                sellerSupportList = Fsql.Select<SellerSupport>().Where(a => a.SellerID == objOneItem订单.ID).OrderBy(a => a.SellerID).ToList();

            }

            // The BindingLists are refilled only after all three queries have finished. Each is
            // cleared first, so rows from the previously opened seller disappear. If one of the
            // queries throws, none of them is refilled.
            _sellerInfosList.Clear();
            foreach (var item in sellerInfosList)
                _sellerInfosList.Add(item);

            _sellerPicsList.Clear();
            foreach (var item in sellerPicsList)
                _sellerPicsList.Add(item);

            _sellerSupportList.Clear();
            foreach (var item in sellerSupportList)
                _sellerSupportList.Add(item);


        }
    }
}
