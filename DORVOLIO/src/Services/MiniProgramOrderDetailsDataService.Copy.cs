using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql.Internal.Model;


namespace DORVOLIO.Services
{

    /// <summary>小程序订单详情</summary>
    public class MiniProgramOrderDetailsDataService : BaseService<MiniOrderDetails>, ServiceCollectionExtension.ITransientDependency
    {
        private int orderID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettingDataService _appSettingAPIDataService;

        /// <summary>订单编号</summary>
        public int OrderID { get => orderID; set { if (orderID == value) return; SetProperty(ref orderID, value); OnPropertyChanged(nameof(OrderID)); } }

        /// <summary>订单抬头</summary>
        public MiniOrders orderItem { get => _orderItem; set { if (Equals(_orderItem, value)) return; SetProperty(ref _orderItem, value); OnPropertyChanged(nameof(orderItem)); } }

        public List<MiniOrders> orderItems { get => _orderItems; set { if (Equals(_orderItems, value)) return; _orderItems = value; OnPropertyChanged(nameof(orderItems)); } }

        /// <summary>API接口配置</summary>
        public AppSettingDataService appSettingAPIDataService { get => _appSettingAPIDataService; set { if (Equals(_appSettingAPIDataService, value)) return; _appSettingAPIDataService = value; OnPropertyChanged(nameof(appSettingAPIDataService)); } }

        private MiniOrders _orderItem = new MiniOrders();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<MiniOrders> _orderItems = new List<MiniOrders>();

        public MiniProgramOrderDetailsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state, AppSettingDataService appSettingAPIDataService)
        {
            Title = "小程序销售";
            Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            this.appSettingAPIDataService = appSettingAPIDataService;
            _state = state;
        }

        /// <summary>
        /// 初始化
        /// </summary>        
        public async Task<string> 初始化(IFreeSql fsql, int OrderID, bool isWinform = false, bool 初始化类别供应商 = false, bool autoSearch = true, int pagesize = 10000)
        {
            this.OrderID = OrderID;
            string rs;
            // Runs before the header query, because that query goes through Fsql rather than the
            // fsql argument.
            rs = await Init(fsql, isWinform, 初始化类别供应商, true, autoSearch, pagesize);//先调用下父类的初始化方法
            // OrderID must match an existing order, since the lines below read the result's
            // fields.
            orderItem = Fsql.Select<MiniOrders>().Where(a => a.MiniOrderId == OrderID).First();
            if (string.IsNullOrEmpty(orderItem.Adder))
            {
                // The fallback address joins street, city and province, e.g. "12 Main St , Lyon,
                // Rhône".
                orderItem.Adder = orderItem.Street + " , " + orderItem.City + ", " + orderItem.Province;
            }
            // "Acme" with customer "Bob" becomes "Acme (Bob)"; when the two are equal it becomes
            // "Acme " with a trailing space.
            orderItem.CompanyName = orderItem.CompanyName + " " + (orderItem.CompanyName == orderItem.CustomerName ? "" : "(" + orderItem.CustomerName + ")");
            // Remark must not be null. The placeholder text is removed.
            orderItem.Remark = orderItem.Remark.Replace("暂无订单备注", "");
            // The header is appended to orderItems, so each call adds one more entry.
            orderItems.Add(orderItem);
            Title = "销售单 " + OrderID.ToString();//标题
            return rs;
        }

        /// <summary>
        /// 自定义搜索
        /// </summary>        
        public override async void 自定义查询(BindingList<MiniOrderDetails> itemList)
        {


            // The sort comes from the API setting, then the local setting, then "BarCode". An
            // empty string is not null, so it is passed on as the sort expression.
            string MiniOrderDetailsOrderBy = appSettingAPIDataService.appSettingAPI.MiniOrderDetailsOrderBy ?? appSetting.MiniOrderDetailsOrderBy ?? "BarCode";
            // Count runs before Page, so 记录数量 holds all matching lines rather than one page.
            var selectDto = Fsql.Select<MiniOrderDetails>().WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                .Where(a => a.MiniOrderId == OrderID)
                .Include(a => a.ProductsA)
                .OrderBy(MiniOrderDetailsOrderBy)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                // Rows are appended to both lists, and neither list is cleared here.
                itemList.Add(item);
                ItemListOb.Add(item);


            }
        }
    }
}
