/*
 * Loads one mini-program sales order for display: its header row and its paged detail lines. 初始化
 * sets OrderID, runs the base Init, then reads the MiniOrders row with that ID, tidies its
 * address, company and remark text for display, and adds it to orderItems. 自定义查询 then loads the
 * MiniOrderDetails rows for the same OrderID, with their ProductsA, into the bound lists. OrderID
 * is the state the two methods share, so it must be set before details are queried.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql.DataAnnotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public class MiniProgramOrderDetailsDataService : BaseService<MiniOrderDetails>, ServiceCollectionExtension.ITransientDependency
    {
        private int orderID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private AppSettingDataService _appSettingAPIDataService;

        /// <summary>
        /// Assigning the same ID again returns early, so no change notification fires.
        /// </summary>
        public int OrderID
        {
            get => orderID;
            set
            {
                if (orderID == value) return;
                SetProperty(ref orderID, value);
                OnPropertyChanged(nameof(OrderID));
            }
        }
        public MiniOrders orderItem
        {
            get => _orderItem;
            set
            {
                if (Equals(_orderItem, value)) return;
                SetProperty(ref _orderItem, value);
                OnPropertyChanged(nameof(orderItem));
            }
        }

        /// <summary>
        /// Each call to 初始化 appends the loaded header here; the list is never cleared first.
        /// </summary>
        public List<MiniOrders> orderItems
        {
            get => _orderItems;
            set
            {
                if (Equals(_orderItems, value)) return;
                _orderItems = value;
                OnPropertyChanged(nameof(orderItems));
            }
        }
        public AppSettingDataService appSettingAPIDataService
        {
            get => _appSettingAPIDataService;
            set
            {
                if (Equals(_appSettingAPIDataService, value)) return;
                _appSettingAPIDataService = value;
                OnPropertyChanged(nameof(appSettingAPIDataService));
            }
        }
        private MiniOrders _orderItem = new MiniOrders();

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<MiniOrders> _orderItems = new List<MiniOrders>();
        public MiniProgramOrderDetailsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state, AppSettingDataService appSettingAPIDataService)
        {
            this.Title = "小程序销售";
            this.Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            this.appSettingAPIDataService = appSettingAPIDataService;
            _state = state;
        }


        /// <summary>
        /// Returns whatever the base Init returns; the header lookup and title change happen after
        /// Init has finished.
        /// </summary>
        public async Task<string> 初始化(IFreeSql fsql, int OrderID, bool isWinform = false, bool 初始化类别供应商 = false, bool autoSearch = true, int pagesize = 10000)
        {
            this.OrderID = OrderID;
            string rs = await Init(fsql, isWinform, 初始化类别供应商, true, autoSearch, pagesize);
            //获取相应信息

            orderItem = Fsql.Select<MiniOrders>().Where(a => a.MiniOrderId == OrderID).First();

            // With no stored Adder, one is built from the parts: Street "1 Main", City "X",
            // Province "Y" gives "1 Main , X, Y".
            if (string.IsNullOrEmpty(orderItem.Adder))
            {
                orderItem.Adder = orderItem.Street + " , " + orderItem.City + ", " + orderItem.Province;
            }
            // Company "A" with customer "B" becomes "A (B)"; when both are "A" the result is "A "
            // with a trailing space.
            orderItem.CompanyName = orderItem.CompanyName + " " + (orderItem.CompanyName == orderItem.CustomerName ? "" : "(" + orderItem.CustomerName + ")");
            // The placeholder remark text is removed, so an order with no real remark shows an
            // empty or shortened remark.
            orderItem.Remark = orderItem.Remark.Replace("暂无订单备注", "");
            orderItems.Add(orderItem);
            this.Title = "销售单 " + OrderID.ToString();
            return rs;
        }


        public async override void 自定义查询(BindingList<MiniOrderDetails> itemList)
        {
            // The sort column comes from the API setting, then the local app setting, then
            // "BarCode" if both are null.
            var MiniOrderDetailsOrderBy = appSettingAPIDataService.appSettingAPI.MiniOrderDetailsOrderBy ?? appSetting.MiniOrderDetailsOrderBy ?? "BarCode";

            // A non-empty SearchText matches barcode, user code or product name; 记录数量 receives the
            // total count before the page is cut.
            var selectDto = Fsql.Select<MiniOrderDetails>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                .Where(a => a.MiniOrderId == OrderID)
                .Include(a => a.ProductsA)
                .OrderBy(MiniOrderDetailsOrderBy)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            List<MiniOrderDetails> items;
            // The query generation is captured before the possibly awaited read; if another query
            // starts meanwhile, 查询代次 changes and these results are discarded instead of being
            // mixed into the lists.
            var 代次 = 查询代次;
            if (isAsync搜索) items = await selectDto.ToListAsync();
            else items = selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (MiniOrderDetails item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
    }
}
