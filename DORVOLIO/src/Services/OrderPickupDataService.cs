/*
 * Runs the picking screen for one order. 初始化 loads the newest order that matches the status, user
 * and cart filters, saves an sn on it if it has none, sums its lines and then lets the base Init
 * load the line list. The bound commands, 添加一行订单 and the quantity methods each save one line
 * through FreeSql and then call 计算合计(true), which re-sums the order's lines in the database and
 * writes SubTotal back onto the order. 自定义查询 fills the list either from the order's own lines or
 * from the product catalogue left-joined to those lines. 配货完成发送单据Reserve refuses while lines are
 * unconfirmed, then picks the local or a remote database and has 连接并发送单据 copy the order and its
 * confirmed lines there. Every query uses Fsql and OrderID, which 初始化 assigns, so it runs before
 * the other methods.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using NLogUsage.CommonUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 提供订单拣货相关的数据服务和业务逻辑。
    /// 继承自BaseService<OrderDetailsLite>，支持批量订单拣货、商品添加/删除、订单合计等功能。
    /// </summary>
    public class OrderPickupDataService : BaseService<OrderDetailsLite>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Stores the injected services and wires the commands. SaveRowCommand reads
        /// SelectedProducts when it runs, not when it is built, so it saves whatever is selected at
        /// that moment. The quantity commands apply int.Parse to their parameter and pass it to the
        /// base's current objOneItem; MinusQuantityCommand negates it first. A parameter such as
        /// "2" adds 2 or subtracts 2, and a non-numeric parameter makes int.Parse throw.
        /// </summary>
        public OrderPickupDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, Connector connector, DORVOLIO.Models.SessionState state)
        {
            Title = "配货"; // 页面或窗口标题
            Style = "卡片"; // 显示样式
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            this.connector = connector;
            _state= state;
            // A null status makes 初始化 fall back to the set PickUping, WMS and 配货完成 instead of one
            // exact status.
            SelectedStatus = null;
            SaveRowCommand = new DelegateCommand(async () => await 添加一行订单(SelectedProducts));
            AddOneCommand = new DelegateCommand<object>(async (obj) => await 添加一个(obj));
            MinusOneCommand = new DelegateCommand<object>(async (obj) => await 减少一个(obj));
            AddQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, int.Parse(obj.ToString())));
            MinusQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, -int.Parse(obj.ToString())));
        }

        /// <summary>
        /// Backing fields for the bindable commands. Each setter below raises a change notice only
        /// when a different instance is assigned.
        /// </summary>
        private DelegateCommand<object> _addOneCommand;
        private DelegateCommand<object> _minusOneCommand;
        private DelegateCommand _saveRowCommand;
        private DelegateCommand _clientsCommand;
        private DelegateCommand<object> _addQuantityCommand;
        private DelegateCommand<object> _minusQuantityCommand;

        public DelegateCommand<object> AddOneCommand
        {
            get => _addOneCommand;
            set
            {
                if (object.Equals(_addOneCommand, value)) return;
                _addOneCommand = value;
                OnPropertyChanged(nameof(AddOneCommand));
            }
        }
        public DelegateCommand<object> MinusOneCommand
        {
            get => _minusOneCommand;
            set
            {
                if (object.Equals(_minusOneCommand, value)) return;
                _minusOneCommand = value;
                OnPropertyChanged(nameof(MinusOneCommand));
            }
        }
        public DelegateCommand SaveRowCommand
        {
            get => _saveRowCommand;
            set
            {
                if (object.Equals(_saveRowCommand, value)) return;
                _saveRowCommand = value;
                OnPropertyChanged(nameof(SaveRowCommand));
            }
        }
        public DelegateCommand ClientsCommand
        {
            get => _clientsCommand;
            set
            {
                if (object.Equals(_clientsCommand, value)) return;
                _clientsCommand = value;
                OnPropertyChanged(nameof(ClientsCommand));
            }
        }
        public DelegateCommand<object> AddQuantityCommand
        {
            get => _addQuantityCommand;
            set
            {
                if (object.Equals(_addQuantityCommand, value)) return;
                _addQuantityCommand = value;
                OnPropertyChanged(nameof(AddQuantityCommand));
            }
        }
        public DelegateCommand<object> MinusQuantityCommand
        {
            get => _minusQuantityCommand;
            set
            {
                if (object.Equals(_minusQuantityCommand, value)) return;
                _minusQuantityCommand = value;
                OnPropertyChanged(nameof(MinusQuantityCommand));
            }
        }

        /// <summary>
        /// Defaults to "Client". The setter compares ordinally, so a change in case alone counts as
        /// a new value.
        /// </summary>
        private string _子目录Customers = "Client";

        public string 子目录Customers
        {
            get => _子目录Customers;
            set
            {
                if (string.Equals(_子目录Customers, value, StringComparison.Ordinal))
                {
                    return;
                }
                _子目录Customers = value;
                OnPropertyChanged(nameof(子目录Customers));
            }
        }

        /// <summary>
        /// When true, 自定义查询 keeps to the current order's lines even if a search text or a category
        /// is set.
        /// </summary>
        private bool _searchInsideOrder = false;

        /// <summary>
        /// 连接器，用于创建远程数据库连接。
        /// </summary>
        private Connector connector;

        /// <summary>
        /// Backs OrderID. Every line query, sum and update in this class filters on it.
        /// </summary>
        private int orderID;

        /// <summary>
        /// Backs SubTotal, which 计算合计 fills from the database sum.
        /// </summary>
        private decimal subTotal;

        /// <summary>
        /// Backs TotalQty. It holds the truncated integer of the quantity sum.
        /// </summary>
        private int totalQty;

        /// <summary>
        /// 订单动作类型列表（如全部/已确认/未确认/删除）。
        /// </summary>
        public List<List<string>> ListActions = new List<List<string>> { new List<string> { "all", "全部" }, new List<string> { "confirmed", "已确认" }, new List<string> { "unconfirmed", "未确认" }, new List<string> { "zero", "删除" } };

        /// <summary>
        /// 当前选中的操作类型（如 all、confirmed、unconfirmed、zero）。
        /// </summary>
        private string selectedAction = "all";

        /// <summary>
        /// 当前订单对应的客户信息对象。
        /// </summary>
        private CustomersLite customersOne = new CustomersLite();

        /// <summary>
        /// 当前订单拣货信息对象，贯穿订单拣货的全过程。
        /// </summary>
        private OrdersLite _orderItem=new OrdersLite();

        /// <summary>
        /// 订单状态下拉列表选项。
        /// </summary>
        public List<List<string>> ListStatus = new List<List<string>> { new List<string> { "all", "全部" }, new List<string> { "WMS", "闲置" }, new List<string> { "PickUping", "配货中" } };

        /// <summary>
        /// 拣货页面客户页面变化通知事件。
        /// </summary>
        public event SyncHandlerCustomer SyncEventCustomer;
        /// <summary>
        /// Handler signature for SyncEventCustomer. It receives a single status string.
        /// </summary>
        public delegate void SyncHandlerCustomer(string status);
        /// <summary>
        /// Raises SyncEventCustomer with the message. With no subscribers it does nothing.
        /// </summary>
        protected void OnSyncEventCustomer(string message)
        {
            SyncEventCustomer?.Invoke(message);
        }

        /// <summary>
        /// 初始化服务，加载当前订单并计算合计。
        /// </summary>
        /// <param name="fsql">FreeSql ORM实例，用于数据库操作。</param>
        /// <param name="OrderID">订单ID，用于加载订单和相关数据。</param>
        /// <param name="isWinform">是否Winform应用，用于控制加载方式。</param>
        /// <param name="初始化类别供应商">是否初始化类别和供应商下拉。</param>
        /// <param name="CartUUID">购物车UUID，用于多终端协作拣货。</param>
        /// <param name="pagesize">分页大小。</param>
        /// <returns>初始化结果信息。</returns>
        public async Task<string> 初始化(IFreeSql fsql, int OrderID, bool isWinform = false, bool 初始化类别供应商 = false, string CartUUID = null, int pagesize = 200)
        {
            // Fsql is set before anything else because 计算合计 and Init both read it. The query that
            // follows returns at most one order. For example, with SelectedStatus null, OrderID 0,
            // a logged-in UUID and no CartUUID, it yields this user's highest-numbered order whose
            // status is PickUping, WMS or 配货完成.
            Fsql = fsql;

            // 加载订单信息，支持多种过滤条件（状态、订单ID、用户、购物车UUID等）
            orderItem = fsql.Select<OrdersLite>()
                .Include<CustomersLite>(a => a.Customers)
                .WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status == SelectedStatus)
                .WhereIf(string.IsNullOrEmpty(SelectedStatus), a => (a.Status == "PickUping" || a.Status == "WMS" || a.Status == "配货完成"))
                .WhereIf(OrderID != 0, a => a.OrderID == OrderID)
                .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                .WhereIf(CartUUID != null, a => a.sn == CartUUID)
                .OrderByDescending(a => a.OrderID)
                .Limit(1)
                .First();

            // With no matching order, orderItem is now null and the method returns null. No totals
            // are computed and no lines are loaded.
            if (orderItem == null)
            {
                return null;
            }
            // Copies the loaded id into OrderID, which the totals and the list queries filter on.
            this.OrderID = orderItem.OrderID;
            // An order without an sn gets a new MongoDB-style id and is saved at once. A later 初始化
            // call that passes that value as CartUUID can then find the order by sn.
            if (string.IsNullOrEmpty(orderItem.sn)) { orderItem.sn = FreeUtil.NewMongodbId().ToString(); await fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(orderItem); }
            // 计算订单合计
            await 计算合计();

            // 加载订单明细数据
            string rs = await Init(fsql, isWinform, 初始化类别供应商, false, true, pagesize, true, true, false);

            // Passes on the result string from the base Init call.
            return rs;
        }

        /// <summary>
        /// 添加或保存订单明细行后的自定义逻辑，主要用于重新计算订单合计。
        /// </summary>
        public override async void 自定义SaveItem后执行()
        {
            // 重新计算订单合计
            await 计算合计(true);
        }
        /// <summary>
        /// A real change to the flag re-runs 搜索, so the list switches between order-only lines and
        /// catalogue search.
        /// </summary>
        public bool SearchInsideOrder {

            get => _searchInsideOrder; set {
                if (_searchInsideOrder == value) return;
                if (SetProperty(ref _searchInsideOrder, value)) 搜索();
                OnPropertyChanged(nameof(SearchInsideOrder));
            }
        }
       
        /// <summary>
        /// 当前订单ID，属性变化时通知界面刷新。
        /// </summary>
        public int OrderID
        {
            get => orderID;
            // Assigning the same id returns early, so no change notice is raised.
            set
            {
                if (orderID == value) return;
                SetProperty(ref orderID, value);
                OnPropertyChanged(nameof(OrderID));
            }
        }
        /// <summary>
        /// A new action value re-runs 搜索. In the order-only branch of 自定义查询, lines are then
        /// filtered by Action, where a null Action counts as unconfirmed; "all" or an empty value
        /// removes the filter.
        /// </summary>
        public string SelectedAction
        {
            get => selectedAction;
            set
            {
                if (string.Equals(selectedAction, value, StringComparison.Ordinal))
                {
                    return;
                }
                selectedAction = value;
                OnPropertyChanged(nameof(SelectedAction));
                搜索();
            }
        }

        /// <summary>
        /// 重置时清空分类筛选。
        /// </summary>
        public override void 自定义Reset()
        {
            // With the category cleared and no search text, the next 自定义查询 takes the order-only
            // branch.
            SelectedCategoryName2 = "";
        }

        /// <summary>
        /// 新建明细时重置订单ID。
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.OrderID = 0;
        }

        /// <summary>
        /// 客户信息对象，属性变化时通知界面刷新。
        /// </summary>
        public CustomersLite CustomersOne
        {
            get
            {
                return customersOne;
            }
            set
            {
                // The same reference is ignored, so no change notice is raised for it.
                if (object.Equals(customersOne, value)) return;
                SetProperty(ref customersOne, value);
                OnPropertyChanged(nameof(CustomersOne));
            }
        }

        /// <summary>
        /// 订单状态变更（上架、拣货、发送等）后刷新界面的相关属性。
        /// </summary>
        public OrdersLite orderItem
        {
            get
            {
                return _orderItem;
            }
            set
            {
                // The same reference is ignored. A different order object, or null, replaces the
                // one the other methods read and change.
                if (object.Equals(_orderItem, value)) return;
                SetProperty(ref _orderItem, value);
                OnPropertyChanged(nameof(orderItem));
            }
        }

        /// <summary>
        /// 当前订单商品总额合计。
        /// </summary>
        public decimal SubTotal
        {
            get
            {
                return subTotal;
            }
            set
            {
                if (decimal.Equals(subTotal, value)) return;
                SetProperty(ref subTotal, value);
                OnPropertyChanged(nameof(SubTotal));
            }
        }

        /// <summary>
        /// 当前订单商品数量合计。
        /// </summary>
        public int TotalQty
        {
            get
            {
                return totalQty;
            }
            set
            {
                if (totalQty == value) return;
                SetProperty(ref totalQty, value);
                OnPropertyChanged(nameof(TotalQty));
            }
        }

        /// <summary>
        /// 当前选中的商品明细对象。
        /// </summary>
        private ProductsLite _selectedProducts;

        /// <summary>
        /// 计算当前订单的合计金额和数量，并可选择是否更新数据库。
        /// </summary>
        /// <param name="更新">是否在计算后自动更新数据库中的合计信息。</param>
        public async Task  计算合计(bool 更新 = false)
        {
            // 计算订单商品总额（考虑折扣）
            OrdersLite x = orderItem;

            decimal SubTot = await Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID)
                .SumAsync(a => a.Quantity * a.UnitPrice * (100 - Convert.ToDecimal(a.Discount)) / 100);
            x.SubTotal = SubTot;
            SubTotal = orderItem.SubTotal;

            // 计算订单商品总数量
            decimal Tot = await Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID)
                .SumAsync(a => a.Quantity);
            // The cast drops any fraction, so quantities 2.5 and 1 give TotalQty 3.
            TotalQty = (int)Tot;

            // 如需更新，保存到数据库
            if (更新)
            {
                // SetSource writes the column values of the whole orderItem object. Besides
                // SubTotal, any other field changed on it in memory is saved as well.
                await Fsql.Update<OrdersLite>().SetSource(orderItem).Where(a => a.OrderID == OrderID).ExecuteAffrowsAsync();
            }

            Debug.WriteLine($"计算合计 SubTotal :{SubTotal} QTY :{TotalQty}");
        }

        /// <summary>
        /// 新建一个订单，自动插入数据库并刷新页面。
        /// </summary>
        public void 新单()
        {
            // The new order gets status 锁定中. That status is not among the defaults 初始化 searches,
            // so 初始化 finds it only when SelectedStatus is set to it.
            OrdersLite x = new OrdersLite()
            {
                OrderDate = DateTime.Now,
                Status = "锁定中"
            };
            // ExecuteIdentity returns the id the database generated, and it becomes the current
            // OrderID before 搜索 reloads the now-empty list.
            OrderID = (int)Fsql.Insert<OrdersLite>(x).ExecuteIdentity();  
            x.OrderID = OrderID;
            orderItem = x;
            搜索();
        }

        /// <summary>
        /// 增加或减少订单明细行数量
        /// </summary>
        /// <param name="selectItem">要操作的订单明细对象</param>
        /// <param name="Quantity">要增加或减少的数量（正数为增加，负数为减少）</param>
        public async Task AddQuantity(OrderDetailsLite selectItem ,int Quantity)
        {
            // Only Quantity changes here; the line's stored Total is not recomputed, unlike in
            // AddQuantityAsync. The save is synchronous, and the totals are then re-summed and
            // written to the order.
            selectItem.Quantity +=( decimal)Quantity;
            Debug.WriteLine("AddQuantity 添加或修改");
             Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdate(selectItem);
            Debug.WriteLine("AddQuantity 计算合计");
           await 计算合计(true);

        }
        /// <summary>
        /// Backs both quantity commands. A negative Quantity lowers the line, and nothing stops it
        /// from going below zero.
        /// </summary>
        public async void AddQuantityAsync(OrderDetailsLite selectItem, int Quantity)
        {
            selectItem.Quantity += (decimal)Quantity;
            // Total uses the same formula as the SQL sum in 计算合计. For example, 4 × 2.50 at
            // Discount 10 gives 4·2.5·90/100 = 9.00.
            selectItem.Total = selectItem.Quantity * selectItem.UnitPrice * (100 - Convert.ToDecimal(selectItem.Discount)) / 100;
            Debug.WriteLine("AddQuantity 添加或修改");
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(selectItem);
            Debug.WriteLine("AddQuantity 计算合计");
           await 计算合计(true);  
        }
        /// <summary>
        /// 当前选中的商品明细对象，变化时刷新界面。
        /// </summary>
        public ProductsLite SelectedProducts
        {
            get
            {
                return _selectedProducts;
            }
            set
            {
                if (object.Equals(_selectedProducts, value)) return;
                SetProperty(ref _selectedProducts, value);
                // A null selection is accepted. Only a non-null product is logged by its barcode.
                if (_selectedProducts == null)
                { }
                else
                    Debug.WriteLine($"ProductsLite : {SelectedProducts.BarCode}");
                OnPropertyChanged(nameof(SelectedProducts));
            }
        }

        /// <summary>
        /// 点击保存一行新记录。
        /// </summary>
        /// <param name="oneline">要保存的商品对象，可以是ProductsLite或OrderDetailsLite。</param>
        public async Task 添加一行订单(object oneline)
        {
            // The branch is picked by the short type name alone. Any type other than one named
            // ProductsLite goes through the OrderDetailsLite cast.
            Type valueType = oneline.GetType();
            OrderDetailsLite newItem;
            if (valueType.Name.ToString() == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
                // A product is turned into a new detail line of the current order, which carries
                // over its prices, discount, tax and pack sizes. The casts to int apply to
                // Quantity before it is divided into Bultos and Bultos2nd.
                newItem = new OrderDetailsLite()
                {
                    OrderID = OrderID,
                    ProductID = pline.ProductID,
                    BarCode = pline.BarCode,
                    UserCode = pline.UserCode,
                    ProductName = pline.ProductName,
                    UnitPricePuchase = pline.PricePurchase,
                    UnitPrice = pline.UnitPrice,
                    QuantityPerUnit2nd = pline.QuantityPerUnit2nd,
                    QuantityPerUnit = pline.QuantityPerUnit,
                    Quantity = (decimal)pline.Quantity,
                    Discount = (double)pline.Discount,
                    Tax = pline.Tax,
                    Bultos2nd = (int)pline.Quantity / pline.QuantityPerUnit2nd,
                    Bultos = (int)pline.Quantity / pline.QuantityPerUnit
                };
            }
            else
            {
                // The `as` cast yields null for an object that is not an OrderDetailsLite.
                newItem = oneline as OrderDetailsLite;
            }

            // IndexOf goes by the item's equality. A line built from a product is a new object, so
            // it is appended; a detail object already in the list is not added twice. The line is
            // then saved and the order totals are written back.
            if (_itemList.IndexOf(newItem) == -1) _itemList.Add(newItem); // 如果当前明细列表中不存在该商品，则添加该商品到列表中
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(newItem);
            await 计算合计(true);
        }

        /// <summary>
        /// 增加一个商品或订单明细数量。
        /// </summary>
        /// <param name="oneline">要操作的商品或明细对象，可以是ProductsLite或OrderDetailsLite。</param>
        private async Task 添加一个(object oneline)
        {
            // For a ProductsLite the increment is saved to the product row, not to an order line.
            // 计算合计 still re-sums only OrderDetailsLite rows, so in that case the totals do not
            // include the change.
            Type valueType = oneline.GetType();
            if (valueType.Name.ToString() == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite ;
                pline.Quantity += 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;
                pline.Quantity += decimal.One;
                // Total is kept in step with the new quantity, using the same discount formula as
                // the SQL sum.
                pline.Total = pline.Quantity * pline.UnitPrice * (100 - Convert.ToDecimal(pline.Discount)) / 100;
                await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(pline);

            }
            await 计算合计(true);
        }

        /// <summary>
        /// 减少一个商品或订单明细数量。
        /// </summary>
        /// <param name="oneline">要操作的商品或明细对象，可以是ProductsLite或OrderDetailsLite。</param>
        private async Task 减少一个(object oneline)
        {
            // Mirrors 添加一个 with −1. There is no lower bound here, so a line at 0 goes to −1 and
            // then counts negatively in both totals.
            Type valueType = oneline.GetType();
            if (valueType.Name.ToString() == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
                pline.Quantity -= 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;
                pline.Quantity -= decimal.One;
                // Total is recomputed the same way, so a quantity of −1 at 10.00 with no discount
                // gives −10.00.
                pline.Total = pline.Quantity * pline.UnitPrice * (100 - Convert.ToDecimal(pline.Discount)) / 100;
                await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(pline);

            }
            await 计算合计(true);
        }

        /// <summary>
        /// 发送单据，由发送函数直接调用。
        /// </summary>
        /// <param name="PayMode">支付方式，可选。</param>
        /// <returns>始终返回true。</returns>
       
        public async Task<bool> 发送单据(string PayMode = "")
        {
            // The current order is passed explicitly. The success and alert flags are set as exact
            // opposites from the one result.
            bool result = await 确认发送单据(_orderItem, PayMode: PayMode);
            MessageSuccess = result? "发送单据成功": null; ShowSuccess = result;
            MessageAlert = !result ? "发送单据失败" : null; ShowAlert = !result;
            
            return true;
        }
        /// <summary>
        /// With no target database given it writes to Fsql, and with no order given it uses the
        /// current order. Each call prepends "新网络订单" to Remark again, so two calls leave two
        /// prefixes. Any exception gives false, but the changes already made to the object in
        /// memory remain.
        /// </summary>
        public async Task <bool > 确认发送单据(OrdersLite objOneItem订单 = null, IFreeSql fsqlRemote = null, string PayMode = "")
        {
            try
            {
                if (fsqlRemote == null) fsqlRemote = Fsql;

                objOneItem订单  = objOneItem订单?? _orderItem;
                objOneItem订单 .Status = "服务中";
                objOneItem订单 .PayMode = PayMode;
                objOneItem订单 .Remark = "新网络订单\r\n" + objOneItem订单 .Remark;
                await fsqlRemote.GetRepository<OrdersLite>().InsertOrUpdateAsync(objOneItem订单);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 确认单条明细的操作状态。
        /// </summary>
        /// <param name="item">要确认状态的订单明细对象。</param>
        /// <param name="状态">要设置的状态字符串。</param>
        public async void 确认单行(OrderDetailsLite item, string 状态)
        {
            // Action is the field that the list filter, 订单信息 and the send step all check:
            // confirmed, unconfirmed or zero. Being async void, callers cannot await the save.
            item.Action = 状态;
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(item);
        }

        /// <summary>
        /// 更改订单状态（如拣货中、已完成等）。
        /// </summary>
        /// <param name="item">要修改的订单对象。</param>
        /// <param name="状态">要设置的状态字符串。</param>
        /// <param name="高级">是否高级操作（同步更新界面状态和用户信息）。</param>
        public async void 改状态(OrdersLite item, string 状态, bool 高级 = true)
        {
            // In 高级 mode it also sets SelectedStatus, which 初始化 filters by, and assigns orderItem.
            // WMS releases that order by clearing its UUID and user name, while any other status
            // claims it for the current user. Only item is saved below, so those orderItem changes
            // persist only when item is that same object.
            if (高级)
            {
                SelectedStatus = 状态;
                if (状态 == "WMS")
                {
                    orderItem.UUID = null;
                    orderItem.FreePosUserName = null;
                }
                else
                {
                    orderItem.UUID = 公共.UID;
                    orderItem.FreePosUserName = 公共.UserName;
                }
            }
            item.Status = 状态;
            await Fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(item);

        }

        /// <summary>
        /// 修改配货备注。
        /// </summary>
        /// <param name="item">要修改备注的订单对象。</param>
        public async void 改配货备注(OrdersLite item)
        {
            // Saves the whole order object. The caller sets the remark on it beforehand.
            await Fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(item);
        }

        /// <summary>
        /// 配货完成后发送单据到分店服务器（远程订单）。
        /// </summary>
        /// <param name="objOneItem订单">要发送的订单对象。</param>
        /// <returns>有未处理的商品时返回false，否则返回true。</returns>
       
        public async Task<bool> 配货完成发送单据Reserve(OrdersLite objOneItem订单 = null)
        {
            string errorMessage = "";

            // A line with a null Action counts as unconfirmed. Even one such line stops the send:
            // an alert is shown, an error is logged and the method returns false.
            long unconfirmedCount = Fsql.Select<OrderDetailsLite>()
                .Where(a => (a.Action ?? "unconfirmed") == "unconfirmed")
                .Where(a => a.OrderID == OrderID).Count();
            if (unconfirmedCount > 0)
            {
                ShowAlert = true;
                MessageAlert = "配货单有未处理的商品,请完全处理后再发送!";
                NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.远程订单服务器, MessageAlert, null, 公共.appSetting.DSID);
                return false;
            }

            errorMessage = "配货完成发送单据";
            NLogUtil.WriteDBLog(NLog.LogLevel.Trace, LogType.远程订单服务器, errorMessage);

            bool IsTestOK = false;// 测试连接是否正常
            // An empty first COREID sends into the local database, and the local order then ends
            // as 被注销. Otherwise the connection is tested first, and a non-null result opens a SQL
            // Server connection from its first entry.
            if (string.IsNullOrEmpty(公共.appSetting.COREIDS[0].COREID))
            {
                bool b = await 连接并发送单据( null, objOneItem订单, 配货完成单据Status: "配货完成", 新单据Status:"服务中");
                // On failure MessageSuccess is cleared, but MessageAlert is not set here, so it
                // keeps whatever text it had.
                MessageSuccess = b ? "转发单据成功" : null;
                ShowSuccess = b;
                ShowAlert = !b;
                NLogUtil.WriteDBLog(NLog.LogLevel.Trace, LogType.远程订单服务器, MessageSuccess, null, 公共.appSetting.DSID);
            }
            else
            {
                errorMessage = "连接并发送单据:" + 公共.appSetting.COREIDS[0].COREID;
                NLogUtil.WriteDBLog(NLog.LogLevel.Trace, LogType.远程订单服务器, errorMessage);
                var res = await 连接.测试连接Async(公共.appSetting.COREIDS[0].COREID);
                IsTestOK = res != null;
                if (IsTestOK)
                {
                    var fsqlRemote = connector.freeSqlSqlserver连接(res[0]);
                    bool b = await 连接并发送单据(fsqlRemote, objOneItem订单, 配货完成单据Status: "配货完成", 新单据Status: "服务中");
                    MessageSuccess = b ? "转发单据成功" : null;
                    ShowSuccess = b;
                    ShowAlert = !b;
                    NLogUtil.WriteDBLog(NLog.LogLevel.Trace, LogType.远程订单服务器, MessageSuccess, null, 公共.appSetting.DSID);
                }
                else
                {
                    // A failed connection test only sets the alert. The method still returns true,
                    // so callers read the send outcome from ShowSuccess and ShowAlert.
                    ShowAlert = true;
                    MessageAlert = "连接分店出现错误";
                    NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.远程订单服务器, MessageAlert, null, 公共.appSetting.DSID);
                }
            }
            // Reached on every path that got past the unconfirmed-line check.
            return true;
        }
        /// <summary>
        /// 连接并发送单据，实际执行数据库操作和网络发送。
        /// </summary>
        /// <param name="fsqlRemote">远程FreeSql连接实例。</param>
        /// <param name="objOneItem订单">要发送的订单对象。</param>
        /// <param name="配货完成单据Status">配货完成后本地单据状态。</param>
        /// <param name="Remark">远程订单备注。</param>
        /// <param name="新单据Status">远程新订单状态，默认为"服务中"。</param>
        /// <returns>true表示成功，false表示失败。</returns>
        public async Task<bool> 连接并发送单据(IFreeSql fsqlRemote = null, OrdersLite objOneItem订单=null, string 配货完成单据Status = "配货完成", string Remark = "新网络订单", string 新单据Status = "服务中")
        {
            // With no order given, the current order is sent.
            objOneItem订单 = objOneItem订单 ?? _orderItem;
            // Logs both ids before the copy starts, so a failed attempt can be traced by order.
            string str = $"连接并发送单据{objOneItem订单.MiniOrderId}/{objOneItem订单.OrderID}";
            NLogUtil.WriteDBLog(NLog.LogLevel.Info, LogType.远程订单服务器, str, null,公共.appSetting.DSID);
            try
            {
                // A null target means the copy goes into the local database. The source order is
                // then marked 被注销 rather than the status the caller asked for.
                配货完成单据Status = fsqlRemote==null? "被注销": 配货完成单据Status;
                if (fsqlRemote == null) fsqlRemote = Fsql;
                // The new Remark is laid out as header, then user name and 配货 remark, then the
                // previous Remark. For example, "新网络订单\r\nAna  urgent\r\n(old remark)".
                objOneItem订单.Remark = Remark + "\r\n" + objOneItem订单.FreePosUserName + "  " + objOneItem订单.FreePosRemark + "\r\n" + objOneItem订单.Remark;
                objOneItem订单.Status = 新单据Status;
                // The customer is matched by phone in the target database; with no match the order
                // keeps the CustomerID it came with. fjson must not be null here. The local save
                // below puts the order's own CustomerID back.
                var 本地CustomerID = objOneItem订单.CustomerID;
                CustomersLite Client = fsqlRemote.Select<CustomersLite>().Where(a => a.Phone == objOneItem订单.fJsons.cPhone).First();
                if (Client != null) objOneItem订单.CustomerID = Client.CustomerID;
                // The same object is inserted into the target, where it carries 新单据Status and the
                // matched CustomerID. The id the target generates is used for the copied lines.
                int 远程订单ID = (int)fsqlRemote.Insert<OrdersLite>(objOneItem订单).ExecuteIdentity();

                str = $"生成远程订单{objOneItem订单.MiniOrderId}/{objOneItem订单.OrderID}/{远程订单ID}";
                NLogUtil.WriteDBLog(NLog.LogLevel.Info, LogType.远程订单服务器, str, null, 公共.appSetting.DSID);
                // Only lines marked confirmed are copied, so unconfirmed, zero and null-Action
                // lines stay behind. They are read from the local database by this.OrderID, not by
                // the passed order's id.
                var litSelectdetails = Fsql.Select<OrderDetailsLite>()
                    .Where(a => (a.Action ?? "unconfirmed") == "confirmed")
                    .Where(a => a.OrderID == OrderID)
                    .ToList();
                // Barcode, user code and id of every target product are loaded once, so each line
                // is matched in memory.
                var litSelectproducts = fsqlRemote.Select<ProductsLite>().ToList(a => new { a.BarCode,a.UserCode, a.ProductID });
                foreach (var item in litSelectdetails)
                {
                    // A line matches on barcode or on user code. No match, or a match with
                    // ProductID 0, keeps the local ProductID. More than one match makes
                    // SingleOrDefault throw, which ends in the catch and returns false.
                    var Products = litSelectproducts.Where(a => (a.BarCode == item.BarCode) || (a.UserCode == item.UserCode)).SingleOrDefault();
                    if (Products!=null&& Products.ProductID != 0)
                        item.ProductID = Products.ProductID;

                    // The line objects are pointed at the new remote order in memory only. They
                    // are not saved back to the local database.
                    item.OrderID = 远程订单ID;
                }

                str = $"远程订单数据生成完毕{objOneItem订单.MiniOrderId}/{objOneItem订单.OrderID}/{objOneItem订单.OrderID}";
                NLogUtil.WriteDBLog(NLog.LogLevel.Info, LogType.远程订单服务器, str, null, 公共.appSetting.DSID);
                // Lines go in batches of 500 with a one-second pause after each, e.g. 1,234 lines
                // go as 500, 500 and 234. An exception in one batch goes on to the catch below, so
                // the local order is not marked done and the method returns false.
                for (int i = 0; i < litSelectdetails.Count; i += 500)
                {
                    try
                    {
                        fsqlRemote.Insert<OrderDetailsLite>(litSelectdetails.Skip(i).Take(500)).ExecuteAffrows();
                        // This is where each batch of lines is inserted, followed by the
                        // one-second pause.
                        await Task.Delay(1000);
                    }
                    catch { throw; }
                }
                // The status is set only after every batch has gone in. If any insert throws, the
                // local order is never marked done.
                objOneItem订单.Status = 配货完成单据Status;
                objOneItem订单.CustomerID = 本地CustomerID;
                // Prepends a note with the MiniOrderId and OrderID of the sent order to the local
                // Remark.
                objOneItem订单.Remark = $"配货完成=>远程订单{objOneItem订单.MiniOrderId} / {objOneItem订单.OrderID}/{objOneItem订单.OrderID}\r\n{objOneItem订单.Remark}";
                // The local save by OrderID keeps the new status, the restored CustomerID and the
                // remark built above.
                await Fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(objOneItem订单);
                return true;
            }
            catch (Exception e)
            {
                // Every exception is logged wrapped with the order ids, and the method returns
                // false. Status, Remark and CustomerID changes made before the failure stay on the
                // object in memory.
                string str2 = $"连接并发送单据异常.联系管理员或者稍后重试.{objOneItem订单.MiniOrderId}/{objOneItem订单.OrderID}";
                if(e==null)NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.远程订单服务器, str2, null, 公共.appSetting.DSID);
                else NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.远程订单服务器, str2,new Exception(str2,e), 公共.appSetting.DSID);
            }
            return false;
        }
        /// <summary>
        /// 生成订单摘要信息字符串。
        /// </summary>
        /// <returns>订单摘要字符串。</returns>
        public string 订单信息()
        {
            int num1 = (int)Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).Sum(a => a.Quantity);
            int num2 = (int)Fsql.Select<OrderDetailsLite>().Where(a => (a.Action ?? "unconfirmed") == "confirmed").Where(a => a.OrderID == OrderID).Sum(a => a.Quantity);
            int num3 = (int)Fsql.Select<OrderDetailsLite>().Where(a => (a.Action ?? "unconfirmed") == "unconfirmed").Where(a => a.OrderID == OrderID).Sum(a => a.Quantity);
            int num4 = (int)Fsql.Select<OrderDetailsLite>().Where(a => (a.Action ?? "unconfirmed") == "zero").Where(a => a.OrderID == OrderID).Sum(a => a.Quantity);
            string content = string.Format("总商品数量 : {0}\r\n", (object)num1) 
                           + string.Format("    确  认 : {0}\r\n", (object)num2) 
                           + string.Format("    未确认 : {0}\r\n", (object)num3) 
                           + string.Format("    已删除 : {0}\r\n", (object)num4);
            return content;
        }

        /// <summary>
        /// 获取产品信息和订单明细数据。
        /// </summary>
        /// <param name="itemList">订单明细列表，数据将加载到此集合中。</param>
        public override async void 自定义查询(BindingList<OrderDetailsLite> itemList)
        {
            // The sort column name comes from settings and defaults to UserCode. "Location" is
            // special-cased below.
            string OrderBy = appSetting.PickupOrderBy ?? "UserCode";// 获取排序方式
            List<OrderDetailsLite> datasbcq;

            // The order-only branch runs when searching inside the order, or when there is neither
            // text nor category. Otherwise the whole catalogue is searched.
            if (SearchInsideOrder || (string.IsNullOrEmpty(SearchText) && string.IsNullOrEmpty(SelectedCategoryName2))) // 在订单内搜索或无搜索条件
            {

                // Location sorts by the included ProductName2. Any other setting sorts by that
                // column name, with BarCode as the tie-breaker unless BarCode is already the sort.
                // 记录数量 receives the full count before paging.
                var select = Fsql.Select<OrderDetailsLite>().Include(a=>a.ProductsDtoName2s)
                             .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                             .WhereIf(!string.IsNullOrEmpty(SelectedAction) && SelectedAction != "all", a => (a.Action ?? "unconfirmed") == SelectedAction)
                              .Where(a => a.OrderID == OrderID)
                              .OrderBy(OrderBy == "Location", a => a.ProductsDtoName2s.ProductName2)
                              .OrderBy(OrderBy != "Location", OrderBy)
                              .OrderBy(OrderBy!="BarCode", a => a.BarCode).Count(out 记录数量)
                              .Page(页码, 分页数量);
                // If 查询代次 has changed by the time the await completes, this run returns without
                // touching the lists. That stops a slower, older query from appending its rows.
                var 代次 = 查询代次;
                datasbcq = isAsync搜索 ? await select.ToListAsync() : select.ToList();
                if (代次 != 查询代次) return;

            }
            else
            {
                // Subquery of the current order's lines, joined by ProductID, so products already
                // ordered bring in their quantity and prices. The table name is quoted with
                // brackets here.
                string JOINStr = $"(SELECT  ID, ProductID, Quantity,UnitPrice,ProductName,Discount,Tax,TaxC,PriceBase,PriceIncTax \r\n" +
                    $"                     FROM [Order Details]\r\n" +
                    $"                     WHERE (OrderID = {OrderID})\r\n" +
                    $"                     ) b ON a.ProductID = b.ProductID ";
                // MySQL quotes the table name with backticks instead of brackets.
                if (Fsql.Ado.DataType == DataType.MySql) { 
                    JOINStr = $"(SELECT  ID, ProductID, Quantity,UnitPrice,ProductName,Discount,Tax,TaxC,PriceBase,PriceIncTax \r\n" +
                        $"                     FROM `Order Details` \r\n" +
                        $"                     WHERE (OrderID = {OrderID}) \r\n" +
                        $"                     ) b ON a.ProductID = b.ProductID ";
                }
                datasbcq = Fsql.Select<ProductsLite>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && !SelectedCategoryName2.Equals(" Todos 全部"), a => a.Categories.CategoryName == SelectedCategoryName2)
                    .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                    .WhereIf(appSetting.FilterStockVIP, a => a.UnitsInStock > 0).WhereIf(appSetting.FilterStatusVIP && string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), a => a.MarketingNO == DORVOLIO.Enums.商品状态.上架)
                    .WhereIf(!string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), appSetting.FilterStatusVIPstr)
                    .LeftJoin(JOINStr)
                    .OrderBy(OrderBy == "Location", a => a.ProductName2)
                    .OrderBy(OrderBy != "Location", OrderBy)
                    .OrderBy(a => a.BarCode).Count(out 记录数量).Page(页码, 分页数量)
                    .ToList<OrderDetailsLite>(a => new()
                    {
                        ID = Convert.ToInt32("b.ID"),
                        OrderID = OrderID,
                        ProductID = a.ProductID,
                        BarCode = a.BarCode,
                        UserCode = a.UserCode,
                        ProductName = a.ProductName,
                        ProductName2 = a.ProductName2,
                        UnitPricePuchase = a.PricePurchase,
                        UnitPrice = a.UnitPrice,
                        QuantityPerUnit2nd = a.QuantityPerUnit2nd,
                        QuantityPerUnit = a.QuantityPerUnit,
                        Tax = a.Tax,
                        Bultos2nd = 0,
                        Bultos = 0,
                        Quantity = Convert.ToDecimal("b.Quantity"),
                        Discount = (Func001.SqlRaw<string>("b.Quantity") == null || Func001.SqlRaw<decimal>("b.Quantity") == 0) ? (double)a.Discount : Func001.SqlRaw<double>("b.Discount"),
                        TaxC = Convert.ToDecimal("b.TaxC"),
                        PriceBase = Convert.ToDecimal("b.PriceBase"),
                        PriceIncTax = Convert.ToDecimal("b.PriceIncTax")
                    });
            }
            // Each row goes into both the given list and ItemListOb. ProductName2 is taken from
            // the included record when it has one.
            foreach (var item in datasbcq)
            {
                if (item.ProductsDtoName2s!=null )item.ProductName2 = item.ProductsDtoName2s.ProductName2??item.ProductName2;
                // A null Action is shown as unconfirmed, which matches how every query in this
                // class treats null.
                item.Action = item.Action ?? "unconfirmed";
                itemList.Add(item);
                ItemListOb.Add(item);
            }
            // Takes the customer that 初始化 loaded along with the order. This assumes orderItem is
            // not null.
            CustomersOne = orderItem.Customers;
        }

    }
}
