/*
 * Manages a restaurant order's shopping cart: it loads or creates an order, keeps its detail lines
 * in the database, and keeps the order's subtotal and item count in step with those lines. 初始化
 * must run first, because it sets Fsql and OrderID, and every later query and line edit depends on
 * them. The UI commands built in the constructor route into 添加一行订单, 添加一个, 减少一个 and AddQuantity.
 * Each of these saves or deletes a line and then calls 计算合计(true), which re-sums the lines from
 * the database and writes the totals back to the order. ResProducts turns the filtered, paged
 * product catalogue into unsaved order lines for display.
 */
using System.Collections.Generic;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Restaurant;
using DORVOLIO.Services;
using FreeSql;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Win32;
using static DORVOLIO.Services.ServiceCollectionExtension;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;

namespace DORVOLIO.Services
{
    /// <summary>
    ///     正常销售
    /// </summary>
    public class ResOrdersDataService : BaseService<ResOrderDetails>, ITransientDependency
    {
        /// <summary>
        /// The argument is passed to 添加一个, which accepts a ProductsLite, an order line, or a string
        /// that stands for the current SelectedOne.
        /// </summary>
        public DelegateCommand<object> AddOneCommand
        {
            get => _addOneCommand;
            set
            {
                if (Equals(_addOneCommand, value)) return;
                _addOneCommand = value;
                OnPropertyChanged();
            }
        }

        public DelegateCommand<object> MinusOneCommand
        {
            get => _minusOneCommand;
            set
            {
                if (Equals(_minusOneCommand, value)) return;
                _minusOneCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The command takes no parameter; the line it adds comes from SelectedProducts.
        /// </summary>
        public DelegateCommand SaveRowCommand
        {
            get => _SaveRowCommand;
            set
            {
                if (Equals(_SaveRowCommand, value)) return;
                _SaveRowCommand = value;
                OnPropertyChanged();
            }
        }

        public DelegateCommand ClientsCommand
        {
            get => _ClientsCommand;
            set
            {
                if (Equals(_ClientsCommand, value)) return;
                _ClientsCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The command parameter is read through ToString and int.Parse, so a parameter of 2 or "2"
        /// adds two; a value that does not parse throws inside the async lambda.
        /// </summary>
        public DelegateCommand<object> AddQuantityCommand
        {
            get => _AddQuantityCommand;
            set
            {
                if (Equals(_AddQuantityCommand, value)) return;
                _AddQuantityCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Uses the same parameter parsing as AddQuantityCommand but negates it, so a parameter of
        /// 3 calls AddQuantity(-3).
        /// </summary>
        public DelegateCommand<object> MinusQuantityCommand
        {
            get => _MinusQuantityCommand;
            set
            {
                if (Equals(_MinusQuantityCommand, value)) return;
                _MinusQuantityCommand = value;
                OnPropertyChanged();
            }
        }
        private readonly IConfiguration _config;
        private List<ResCategoriesOrders> _categoriesRes;
        private ResCategoriesOrders _selectedCategorie;
        /// <summary>
        /// Backing value for OrderID, the key that every detail-line query and total calculation in
        /// this class filters on.
        /// </summary>
        private int orderID;
        private decimal subTotal;
        private int totalQty;
        private ProductsLite _selectedProducts;
        private ResOrderDetails _selectedOne;

        public ResOrdersDataService(
            GlobalValue 公共,
            IDBConnector 连接,
            UserAuthority userAuthority,
            SessionState state,
            IConfiguration config
            )
        {
            Title = "购物车";
            Style = "卡片";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            _config = config;
            // A null status means 初始化 applies no status filter when it looks up the order.
            SelectedStatus = null;
            SaveRowCommand = new DelegateCommand(async () => await 添加一行订单(SelectedProducts));
            AddOneCommand = new DelegateCommand<object>(async obj => await 添加一个(obj));
            ClientsCommand = new DelegateCommand(() => LoadMore());
            MinusOneCommand = new DelegateCommand<object>(async obj => await 减少一个(obj));
            AddQuantityCommand = new DelegateCommand<object>(async obj => await AddQuantity(int.Parse(obj.ToString())));
            MinusQuantityCommand = new DelegateCommand<object>(async obj => await AddQuantity(-int.Parse(obj.ToString())));
        }

        /// <summary>
        ///     类别集合
        /// </summary>
        public List<ResCategoriesOrders> categoriesRes
        {
            get => _categoriesRes;
            set
            {
                if (Equals(_categoriesRes, value)) return;
                _categoriesRes = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///     当前选中的类别
        /// </summary>
        public ResCategoriesOrders SelectedCategorie
        {
            get => _selectedCategorie;
            set
            {
                if (Equals(_selectedCategorie, value)) return;
                // Only a real change to a non-null category triggers 搜索, and only while _reset is
                // false; setting it to null returns before the trailing notification.
                if (SetProperty(ref _selectedCategorie, value))
                {
                    if (_selectedCategorie == null) return;
                    Debug.WriteLine("CategoryName : " + _selectedCategorie.CategoryName);
                    if (!_reset) 搜索();
                }

                OnPropertyChanged();
            }
        }


        private string _子目录Customers = "Client";

        public string 子目录Customers
        {
            get => _子目录Customers;
            set
            {
                if (string.Equals(_子目录Customers, value, StringComparison.Ordinal)) return;
                _子目录Customers = value;
                OnPropertyChanged();
            }
        }
        public static OrderStatus? TransStatus(string status)
        {
            switch (status)
            {
                case "Pagado": return OrderStatus.Paid;
                case "Pagando": return OrderStatus.Paying;
                case "En servicio": return OrderStatus.In_service;
                case "Borrado": return OrderStatus.Erased;
                case "Todos": return null;
                case "Paid": return OrderStatus.Paid;
                case "Paying": return OrderStatus.Paying;
                case "In service": return OrderStatus.In_service;
                case "Erased": return OrderStatus.Erased;
                case "All": return null;
                case "全部": return null;
                default: return OrderStatus.Paid;
            }
        }

        private List<string> listStatus = new List<string> { "Client" };
        /// <summary>
        /// Uses the session's Fsql when none is passed in. An orderID of 0 creates a new order and
        /// runs again with its number; that repeat call passes false and 30 instead of the caller's
        /// 初始化类别供应商 and pagesize.
        /// </summary>
        public async Task<string> 初始化(IFreeSql fsql, int orderID, ResCustomersDto customer, bool isWinform = false,
            bool 初始化类别供应商 = false, int pagesize = 30)
        {
            Fsql = fsql ?? _state.fsql;
            if (orderID == 0)  
            {
                return await 初始化(Fsql, 新单(customer), customer, isWinform, false, 30);
            }

            var Status1 = TransStatus(SelectedStatus);
            // With the ID filter, at most one order matches. When a status is selected and the
            // order has another status, nothing matches and a new order is created below.
            orderItem = Fsql.Select<ResOrders>()
                .Include(a => a.Customers).WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status == Status1)
                .WhereIf(orderID != 0, a => a.OrderID == orderID)
                .OrderByDescending(a => a.OrderID)
                .First();

            if (orderItem == null)
            {
                return await 初始化(Fsql, 新单(customer), customer, isWinform, false, 30);
            }

            // OrderID has to be set before 计算合计, because that method sums the lines by OrderID.
            OrderID = orderItem.OrderID;


            await 计算合计(false);

            var rs = await Init(Fsql, isWinform, false, false, true, pagesize);
            // Categories are loaded only once, on the first call; later calls keep the existing
            // list.
            if (categoriesRes == null) 类别加载();
           
            return rs;
        }

        /// <summary>
        /// Runs after the base class saves an item, so the order totals are recalculated and
        /// persisted after every save.
        /// </summary>
        public override async void 自定义SaveItem后执行()
        {
            await 计算合计(true);
        }

        private bool _searchInsideOrder = false;
        public bool SearchInsideOrder
        {
            get
            {
                return _searchInsideOrder;
            }
            set
            {
                if (_searchInsideOrder == value) return;
                _searchInsideOrder = value;
                OnPropertyChanged();
                // Each change to the flag re-runs the search at once.
                搜索();
            }
        }
        public int OrderID
        {
            get => orderID;
            set
            {
                if (orderID == value) return;
                orderID = value;
                OnPropertyChanged();
            }
        }
      
        public override void 自定义Reset()
        {
            // Because the SelectedCategorie setter returns early on null, clearing it here does
            // not start a search.
            SelectedCategorie = null;
        }

        public override void 自定义AddNewItem()
        {
            objOneItem.OrderID = 0;
        }

        /// <summary>
        ///     类别加载
        /// </summary>
        public async void 类别加载()
        {
            await Task.Run(() =>
            {
                try
                {
                    var result = Fsql.Select<ResCategoriesOrders>().OrderBy(a => a.PrintGroup).OrderBy(a => a.CategoryName).ToList();
                    categoriesRes = result;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
            });
        }

        public event SyncHandlerCustomer SyncEventCustomer;
        public delegate void SyncHandlerCustomer(string status);

        protected void OnSyncEventCustomer(string message)
        {
            SyncEventCustomer?.Invoke(message);
        }

        private ResCustomersLite customersOne = new ResCustomersLite();

        public ResCustomersLite CustomersOne
        {
            get => customersOne;
            set
            {
                if (Equals(customersOne, value)) return;
                customersOne = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Intentionally empty, so the base query result is used without any extra processing.
        /// </summary>
        public override async void 自定义查询(BindingList<ResOrderDetails> itemList)
        {
        }

        private ResOrders _orderItem = new ResOrders();

        public ResOrders orderItem
        {
            get => _orderItem;
            set
            {
                if (Equals(_orderItem, value)) return;
                _orderItem = value;
                OnPropertyChanged();
            }
        }

        public decimal SubTotal
        {
            get => subTotal;
            set
            {
                if (decimal.Equals(subTotal, value)) return;
                subTotal = value;
                OnPropertyChanged();
            }
        }

        public int TotalQty
        {
            get => totalQty;
            set
            {
                if (totalQty == value) return;
                totalQty = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        ///     计算合计
        /// </summary>
        public async Task 计算合计(bool 更新 = false)
        {
            var order = this.orderItem;
            order.SubTotal = await Fsql.Select<ResOrderDetails>().Where(a => a.OrderID == this.OrderID)
                .SumAsync(a => a.Quantity * a.UnitPrice * (100 - Convert.ToDecimal(a.Discount)) / 100);
            SubTotal = orderItem?.SubTotal ?? default(decimal);
            TotalQty = (int)await Fsql.Select<ResOrderDetails>().Where(a => a.OrderID == this.OrderID).SumAsync(a => a.Quantity);

            if (更新) await Fsql.GetRepository<ResOrders>().UpdateAsync(orderItem);
            Debug.WriteLine($"计算合计 SubTotal :{SubTotal} QTY :{TotalQty}");
        }

        public int 新单(ResCustomersDto customer)
        {
            // The new number is the highest existing OrderID plus one: if the highest is 41, the
            // new order is 42. The order is inserted at once with In_service status, and the
            // OrderID property changes as a side effect.
            OrderID = Fsql.Select<ResOrders>().Max(a => a.OrderID) + 1;
            var orderItem = new ResOrders
            {
                OrderID = OrderID,
                OrderDate = DateTime.Now,
                Status = OrderStatus.In_service,
                CustomerID = customer.CustomerID
            };

            Fsql.Insert(orderItem).ExecuteAffrows();
            return OrderID;
        }


        /// <summary>
        /// Works only on SelectedOne; a null quantity counts as 0. A line that reaches exactly 0,
        /// such as 3 with an argument of -3, is deleted; any other result is inserted or updated.
        /// The totals are then persisted and the categories reloaded.
        /// </summary>
        public async Task AddQuantity(int Quantity)
        {
            if (SelectedOne == null) return;
            SelectedOne.Quantity = SelectedOne.Quantity.GetValueOrDefault() + Quantity;
            Debug.WriteLine($"AddQuantity 添加或修改 {SelectedOne.ID } x {SelectedOne.Quantity}");

            if (SelectedOne.Quantity == 0)
            {
                await Fsql.GetRepository<ResOrderDetails>().DeleteAsync(SelectedOne);
            }
            else
            {
                await Fsql.GetRepository<ResOrderDetails>().InsertOrUpdateAsync(SelectedOne);
            }


            Debug.WriteLine($"AddQuantity 计算合计 {SelectedOne.ID} x {SelectedOne.Quantity}");

            await 计算合计(true);
            类别加载();
        }
        /// <summary>
        /// async void variant that takes the line explicitly and recomputes its Total first:
        /// quantity 2 + 1 = 3 at price 4 with Discount 25 gives 3 × 4 × 75 / 100 = 9.
        /// </summary>
        public async void AddQuantityAsync(ResOrderDetails selectItem, int Quantity)
        {
            selectItem.Quantity = selectItem.Quantity + Quantity;
            selectItem.Total = selectItem.Quantity.GetValueOrDefault() * selectItem.UnitPrice * (100 - Convert.ToDecimal(selectItem.Discount)) / 100; ;
            Debug.WriteLine("AddQuantity 添加或修改");
            await Fsql.GetRepository<ResOrderDetails>().InsertOrUpdateAsync(selectItem);

            Debug.WriteLine("AddQuantity 计算合计");
            await 计算合计(true);
        }
        public ProductsLite SelectedProducts
        {
            get => _selectedProducts;
            set
            {
                if (Equals(_selectedProducts, value)) return;
                if (SetProperty(ref _selectedProducts, value))
                {
                    if (_selectedProducts == null) return;
                    Debug.WriteLine("ProductsLite : " + _selectedProducts.BarCode);
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A new non-null selection shows the detail panel and, when UsePopupOrderQuantity is on,
        /// sends true under the "OpenOrdersDialog" token through the MvvmLight messenger. A null
        /// selection, or no change, hides the panel.
        /// </summary>
        public ResOrderDetails SelectedOne
        {
            get => _selectedOne;
            set
            {
                if (Equals(_selectedOne, value)) return;
                if (SetProperty(ref _selectedOne, value))
                {
                    if (_selectedOne == null)
                    {
                       详情显示 = false;

                    }
                    else
                    {
                        Debug.WriteLine("SelectedOne : " + SelectedOne.ProductName);
                        //点击之后显示
                        详情显示 = true;
                        if (appSetting.UsePopupOrderQuantity) Messenger.Default.Send(true, "OpenOrdersDialog");
                    }

                }
                else
                {
                    //点击之后显示
                    详情显示 = false;
                }
                OnPropertyChanged();
            }
        }
        private bool _详情显示 = true;

        public bool 详情显示
        {
            get => _详情显示;
            set
            {
                if (_详情显示 == value) return;
                _详情显示 = value;
                OnPropertyChanged();
            }
        }


        private DelegateCommand<object> _addOneCommand;
        private DelegateCommand<object> _minusOneCommand;
        private DelegateCommand _SaveRowCommand;
        private DelegateCommand _ClientsCommand;
        private DelegateCommand<object> _AddQuantityCommand;
        private DelegateCommand<object> _MinusQuantityCommand;



        /// <summary>
        /// Dispatches on the runtime type name. A ProductsLite is copied into a new line for the
        /// current OrderID, with Quantity and Discount cast to decimal. Anything else is used as an
        /// existing ResOrderDetails.
        /// </summary>
        public async Task 添加一行订单(object oneline)
        {
            if (oneline == null) return;
            var valueType = oneline.GetType();
            ResOrderDetails newItem;
            if (valueType.Name.ToString() == "ProductsLite")
            {
                var pline = oneline as ProductsLite;
                newItem = new ResOrderDetails
                {
                    OrderID = OrderID,
                    ProductID = pline.ProductID,
                    UserCode = pline.UserCode,
                    ProductName = pline.ProductName,
                    UnitPrice = pline.UnitPrice,
                    Quantity = (decimal)pline.Quantity,
                    Discount = (decimal)pline.Discount,
                    Tax = pline.Tax
                };
            }
            else
            {
                newItem = oneline as ResOrderDetails;
            }
            // IndexOf prevents the same line from being added to the visible list twice before it
            // is saved.
            if (_itemList.IndexOf(newItem) == -1) _itemList.Add(newItem);

            await Fsql.GetRepository<ResOrderDetails>().InsertOrUpdateAsync(newItem);
            await 计算合计(true);
        }
        /// <summary>
        /// A ProductsLite argument changes the product's own Quantity and saves the ProductsLite,
        /// not an order line. A string argument stands for the current SelectedOne.
        /// </summary>
        private async Task 添加一个(object oneline)
        {
            int i = 1;
            if (oneline == null) return;
            var valueType = oneline.GetType();
            if (valueType.Name.ToString() == "ProductsLite")
            {
                var pline = oneline as ProductsLite;
                pline.Quantity += 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                ResOrderDetails pline;
                if (valueType.Name.ToString() == "String")
                    pline = SelectedOne;
                else
                    pline = oneline as ResOrderDetails;

                pline.Quantity = pline.Quantity + i;
                // A line that was at -1 reaches 0 here and is deleted rather than saved.
                if (pline.Quantity == 0)
                {
                    await Fsql.GetRepository<ResOrderDetails>().DeleteAsync(pline);
                }
                else
                {
                    pline.Total = pline.Quantity.GetValueOrDefault() * pline.UnitPrice * (100 - Convert.ToDecimal(pline.Discount)) / 100; 
                    await Fsql.GetRepository<ResOrderDetails>().InsertOrUpdateAsync(pline);
                }

            }

            await 计算合计(true);
        }
        
        /// <summary>
        /// Calls GetType before any check, so the argument must be non-null. It mirrors 添加一个: a
        /// line going from 1 to 0 is deleted, and any other result has its Total recomputed and is
        /// saved.
        /// </summary>
        private async Task 减少一个(object oneline)
        {
            int i = 1;
            var valueType = oneline.GetType();
            if (valueType.Name.ToString() == "ProductsLite")
            {
                var pline = oneline as ProductsLite;
                pline.Quantity -= 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                var pline = (oneline as ResOrderDetails);
                pline.Quantity = pline.Quantity - i;
                if (pline.Quantity == 0)
                {
                    await Fsql.GetRepository<ResOrderDetails>().DeleteAsync(pline);
                }
                else
                {
                    pline.Total = pline.Quantity.GetValueOrDefault() * pline.UnitPrice * (100 - Convert.ToDecimal(pline.Discount)) / 100; 
                    await Fsql.GetRepository<ResOrderDetails>().InsertOrUpdateAsync(pline);
                }


            }
            await 计算合计(true);
        }

        /// <summary>
        ///     列表类别
        /// </summary>
        /// <returns></returns>
        private List<ResCategoriesOrders> ResCategories() => Fsql.Select<ResCategoriesOrders>().OrderBy(a => a.PrintGroup).OrderBy(a => a.CategoryName).ToList();

        /// <summary>
        /// The filters are the selected category (ID above 0), the search text matched against
        /// barcode, user code or name, and in-stock items when FilterStockVIP is set. When
        /// FilterStatusVIPstr is set, it is applied as a raw SQL condition in place of the 在售
        /// status filter. Count stores the total before paging in 记录数量, and each row becomes an
        /// unsaved line with ID 0 and the current OrderID.
        /// </summary>
        private List<ResOrderDetails> ResProducts()

        {
            var result = Fsql.Select<ProductsLite>()
                .WhereIf(SelectedCategorie != null && SelectedCategorie.CategoryID > 0, a => a.CategoryID == SelectedCategorie.CategoryID)
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                .WhereIf(appSetting.FilterStockVIP, a => a.UnitsInStock > 0)
                .WhereIf(appSetting.FilterStatusVIP && string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), a => a.MarketingNO == (int)商品状态.在售)
                .WhereIf(!string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), appSetting.FilterStatusVIPstr)
                .OrderBy(a => a.resCategories.PrintGroup)
               .OrderBy(a => a.resCategories.CategoryName)
               .OrderBy(a => a.BarCode)
               .Count(out 记录数量)
               .Page(页码, 分页数量)
               .ToList(a => new ResOrderDetails
               {
                   ID = 0,
                   OrderID = OrderID,
                   ProductID = a.ProductID,
                   UserCode = a.UserCode,
                   ProductName = a.ProductName,
                   UnitPrice = a.UnitPrice,
                   Tax = a.Tax,
                   Quantity = default,
                   Discount = Convert.ToDecimal(a.Discount)
               });

            return result;
        }
    }
}
