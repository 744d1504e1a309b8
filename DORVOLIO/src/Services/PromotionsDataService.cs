/*
 * Loads paged, searchable lists of Promotions records. For one selected promotion it loads the
 * PromotionProducts rows that share its PromotionID, and it saves single product rows back. 自定义查询
 * fills the main list one page at a time. 详细记录 sets objOneItem2, queries the matching products
 * into promotionProductsList and then copies them into the bindable _promotionProductsList.
 * Save详细记录 writes one product through the FreeSql repository and reports a failure only through
 * SaveItemErrorMsg. Both loading methods read isAsync搜索 to choose between awaited and blocking
 * queries.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public class PromotionsDataService : BaseService<Promotions>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// The setter skips the change notification when the same list reference is assigned, since
        /// List equality is by reference. A new list holding the same rows still notifies.
        /// </summary>
        public List<PromotionProducts> promotionProductsList { get => promotionProducts; set { if (Equals(promotionProducts,value)) return;promotionProducts = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<PromotionProducts> promotionProducts;

                                /// <summary>
                                /// Bindable copy of promotionProductsList. 详细记录 refills this same
                                /// instance rather than assigning a new one.
                                /// </summary>
                                public BindingList<PromotionProducts> _promotionProductsList { get => promotionProductsBinding; set { if (Equals(promotionProductsBinding,value)) return;promotionProductsBinding = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private BindingList<PromotionProducts> promotionProductsBinding;

        /// <summary>
        /// Both product lists start empty, so they can be read as empty rather than null before
        /// 详细记录 has run.
        /// </summary>
        public PromotionsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "商家推广活动";
            forcePhoto = true;

            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            promotionProductsList = new List<PromotionProducts>();
            _promotionProductsList = new BindingList<PromotionProducts>();
        }
        
        /// <summary>
        /// The comparison is ordinal, so a change in letter case alone counts as a new value and
        /// raises a notification.
        /// </summary>
        public override string 子目录 { get => subDirectory; set { if (string.Equals(subDirectory,value, StringComparison.Ordinal)) return;subDirectory = value; OnPropertyChanged();} }
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string subDirectory = "Promotions";

        /// <summary>
        /// 自定义的添加记录方法
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.PromotionID = 0;
        }

        public override async void 自定义查询(BindingList<Promotions> itemList)
        {
            // Name and description are searched only when SearchText is non-empty; otherwise every
            // promotion is counted and paged. Count stores the total of matching rows in 记录数量
            // before Page picks one page. For example, 页码 3 with 分页数量 20 returns rows 41 to 60,
            // while 记录数量 keeps the full total.
            var selectDto = Fsql.Select<Promotions>()
                            .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.name.Contains(SearchText) || a.description.Contains(SearchText))
                            .OrderByDescending(a => a.name)
                            .Count(out 记录数量)
                            .Page(页码, 分页数量);

            // The value of 查询代次 taken before the query is compared with it afterwards. If they
            // differ, the loaded rows are dropped and neither list is changed.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;

            // Each row goes to both the passed list and ItemListOb, appended after whatever they
            // already hold.
            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

                public Promotions objOneItem2 { get => detailItem; set {   if (Equals(detailItem,value)) return;detailItem = value; OnPropertyChanged();}}
[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Promotions detailItem;

        
                /// <summary>
        /// 显示详细记录
        /// </summary>
        public async void 详细记录(Promotions objOneItem订单=null,bool 打印 = false)
        {
            // A null argument returns at once, leaving the current detail item, view flags and
            // product lists unchanged.
            if (objOneItem订单 == null) return;
            // Print view and detail view are exclusive: 打印 true shows only the print format, and
            // false shows only the details.
            ShowPrintFormat = 打印;
            ShowDetails = !打印;
            objOneItem2 = objOneItem订单;

            if (isAsync搜索)
            {
                var m = Fsql.Select<PromotionProducts>().Where(a => a.PromotionID == objOneItem订单.PromotionID).OrderBy(a => a.PromotionID);
                promotionProductsList = await m.ToListAsync();

            }
            else
            {
                promotionProductsList = Fsql.Select<PromotionProducts>().Where(a => a.PromotionID == objOneItem订单.PromotionID).OrderBy(a => a.PromotionID).ToList();

            }

            // Clearing and refilling keeps the same BindingList instance, so anything holding a
            // reference to it sees the new rows. Rows from the previously opened promotion are
            // removed first.
            _promotionProductsList.Clear();
            foreach (var item in promotionProductsList)
                _promotionProductsList.Add(item);


        }

        public async Task Save详细记录(PromotionProducts item)
        {

            // The message is cleared first, so after the await an empty SaveItemErrorMsg means
            // this save succeeded and no stale message from an earlier failure remains.
            SaveItemErrorMsg = "";
            try
            {
                // The repository inserts the row or updates the existing one, chosen by its
                // primary key.
                await Fsql.GetRepository<PromotionProducts>().InsertOrUpdateAsync(item);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers learn of a failure only through
                // SaveItemErrorMsg.
                Debug.WriteLine(ex.Message);
                SaveItemErrorMsg = ex.Message;
            }
        }
    }
}
