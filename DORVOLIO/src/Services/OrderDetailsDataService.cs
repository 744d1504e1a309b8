/*
 * Manages a sales order and its detail lines. It loads an order header, lists the order's lines or
 * products matched against them, and changes line quantities through bound commands. After each
 * line change it recomputes the order subtotal from the stored lines and writes it back. 初始化 sets
 * OrderID, runs the base Init, loads the header with its customer, totals it and decides whether
 * the grid is read-only. The line commands created in the constructor save one row and then call
 * 计算合计(true), so the header subtotal follows every quantity change. 详单添加商品 is separate: it inserts
 * a line by product code through _state.fsql instead of Fsql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

using DORVOLIO;
using DORVOLIO.Extensions;

using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.Caching;
using System.Runtime.CompilerServices;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using static DORVOLIO.Services.ServiceCollectionExtension;
using DORVOLIO.Models;
using FreeSql.DatabaseModel;
using static FreeSql.Internal.GlobalFilter;

using Microsoft.Extensions.Logging;
using GalaSoft.MvvmLight.Command;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    public  class OrderDetailsDataService : BaseService<OrderDetailsLite>, ITransientDependency
    {

        private DelegateCommand<object> addoneCommand;
        private DelegateCommand<object> minusoneCommand;
        private DelegateCommand<object> saveRowCommand;
        private DelegateCommand clientsCommand;
        private DelegateCommand<object> addquantityCommand;
        private DelegateCommand<object> minusquantityCommand;
        private DelegateCommand save主单Command;



        /// <summary>
        /// Each command property returns early when handed the instance it already holds, so
        /// reassigning the same command raises no change notification.
        /// </summary>
        public DelegateCommand<object> AddOneCommand
        {
            get => addoneCommand;
            set
            {
                if (Equals(addoneCommand, value))
                    return;
                addoneCommand = value;
                OnPropertyChanged(BaseProperty.AddOneCommand);
            }
        }
        public DelegateCommand<object> MinusOneCommand
        {
            get => minusoneCommand;
            set
            {
                if (Equals(minusoneCommand, value))
                    return;
                minusoneCommand = value;
                OnPropertyChanged(BaseProperty.MinusOneCommand);
            }
        }
        public DelegateCommand<object> SaveRowCommand
        {
            get => saveRowCommand;
            set
            {
                if (Equals(saveRowCommand, value))
                    return;
                saveRowCommand = value;
                OnPropertyChanged(BaseProperty.SaveRowCommand);
            }
        }
        public DelegateCommand ClientsCommand
        {
            get => clientsCommand;
            set
            {
                if (Equals(clientsCommand, value))
                    return;
                clientsCommand = value;
                OnPropertyChanged(BaseProperty.ClientsCommand);
            }
        }
        public DelegateCommand<object> AddQuantityCommand
        {
            get => addquantityCommand;
            set
            {
                if (Equals(addquantityCommand, value))
                    return;
                addquantityCommand = value;
                OnPropertyChanged(BaseProperty.AddQuantityCommand);
            }
        }

        public DelegateCommand<object> MinusQuantityCommand
        {
            get => minusquantityCommand;
            set
            {
                if (Equals(minusquantityCommand, value))
                    return;
                minusquantityCommand = value;
                OnPropertyChanged(BaseProperty.MinusQuantityCommand);
            }
        }
        /// <summary>
        /// Bound to SaveOrderItem, which saves only the order header in orderItem and not its
        /// lines.
        /// </summary>
        public DelegateCommand 保存主单Command
        {
            get => save主单Command;
            set
            {
                if (Equals(save主单Command, value))
                    return;
                save主单Command = value;
                OnPropertyChanged(BaseProperty.保存主单Command);
            }
        }



        /// <summary>
        /// When true, 自定义查询 stays within the current order's lines even if search text or a
        /// category is set, instead of switching to the product-wide listing.
        /// </summary>
        public bool SearchInsideOrder
        {
            get => _searchInsideOrder;
            set
            {
                if (_searchInsideOrder == value)
                    return;
                SetProperty(ref _searchInsideOrder, value);
                OnPropertyChanged(BaseProperty.SearchInsideOrder);
            }
        }




        /// <summary>
        /// Zero means no order is loaded; 计算合计 returns without querying or writing when it sees
        /// zero.
        /// </summary>
        private int orderID = 0;
        public int OrderID
        {
            get => orderID;
            set
            {
                if (orderID == value)
                    return;


                SetProperty(ref orderID, value);

                OnPropertyChanged(BaseProperty.OrderID);
            }
        }


        /// <summary>
        /// Opens an existing order by ID and returns whatever Init returns; the isWinform, 初始化类别供应商
        /// and autoSearch flags are passed through to Init unchanged.
        /// </summary>
        public async Task<string> 初始化( IFreeSql fsql, int OrderID, bool isWinform = false, bool 初始化类别供应商 = false, bool autoSearch = true)
        {
            // OrderID is assigned before Init, so the query methods here, which filter on OrderID,
            // already target the new order if Init runs them.
            this.OrderID = OrderID;

            string rs = await Init(fsql,   isWinform, 初始化类别供应商, true, autoSearch);

            // First returns null when no header has this OrderID, so the subtotal is only computed
            // for an order that exists.
            orderItem = Fsql.Select<OrdersLite>().Include(a => a.Customers).Where(a=>a.OrderID == OrderID).First();
            if (orderItem != null)
                await 计算合计(false);

            // Read-only when there is no header, when the status is "已结账", or when it is "被注销". A
            // null header short-circuits the || before Status is read. Example: status "锁定中" gives
            // !(true) || false, which is false, so the grid stays editable.
            表格只读 = !(orderItem != null && !orderItem.Status.Equals("已结账")) || orderItem.Status.Equals("被注销");




            this.Title = "销售单 " + OrderID.ToString();
            return rs; 
        }



        /// <summary>
        /// Copy of orderItem.SubTotal kept for binding; 计算合计 sets both.
        /// </summary>
        private decimal subTotal=0.00m;
        public decimal SubTotal
        {
            get => subTotal;
            set
            {
                if (decimal.Equals(subTotal, value))
                    return;

                SetProperty(ref subTotal, value);
                OnPropertyChanged(BaseProperty.SubTotal);
            }
        }

        /// <summary>
        /// Starts as a blank instance rather than null; 初始化 and 新单 replace it, and 初始化 leaves it
        /// null if no row matches.
        /// </summary>
        private OrdersLite _orderItem = new OrdersLite();
        public OrdersLite orderItem
        {
            get => _orderItem;
            set
            {
                if (Equals(_orderItem, value))
                    return;

                SetProperty(ref _orderItem, value);
             
                OnPropertyChanged(BaseProperty.orderItem);
            }
        }



        /// <summary>
        /// AddQuantity and MinusQuantity parse the command parameter as an int and apply it to
        /// objOneItem, the minus command negating it. Example: parameter "5" lowers the current
        /// line's quantity by 5. A parameter that is not an integer string makes int.Parse throw.
        /// </summary>
        public OrderDetailsDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, DORVOLIO.Models.SessionState state, ILogger<OrderDetailsLite> logger)
        {
            Title = "销售";
            Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            this._state = state;
            Logger = logger;

            SaveRowCommand = new DelegateCommand<object>(async (obj) => await 添加一行订单(obj));
            AddOneCommand = new DelegateCommand<object>(async (obj) => await 添加一个(obj));
            MinusOneCommand = new DelegateCommand<object>(async (obj) => await 减少一个(obj));
            AddQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, int.Parse(obj.ToString())));
            MinusQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, -int.Parse(obj.ToString())));
            保存主单Command = new DelegateCommand(async () => await SaveOrderItem());
        }




        /// <summary>
        /// Runs after the base save of a line, recomputing the subtotal and writing it into the
        /// order header.
        /// </summary>
        public override async void 自定义SaveItem后执行()
        {
            await 计算合计(true);
        }




        // 自定义查询 的 过滤条件
        public override void 自定义Reset()
        {
            // Clearing SelectedCategoryName2 removes the category or barcode condition the query
            // methods apply when it is non-empty.
            SelectedCategoryName2 = "";
        }


        // 自定义 AddNewItem
        public override void 自定义AddNewItem()
        {
            // A new line starts with OrderID 0.
            objOneItem.OrderID = 0;
        }


        // 已废弃（原来的查询方法）
        public async void 自定义查询OLD(BindingList<OrderDetailsLite> itemList)
        {
            List<OrderDetailsLite> items;
            // Left branch pages this order's lines, and may match BarCode exactly against
            // SelectedCategoryName2. The else branch looks through the ProductsLites navigation
            // with a right join on BarCode and always queries synchronously.
            if (SearchInsideOrder || (SearchText == null || SearchText == ""))
            {
                var selectDto = Fsql.Select<OrderDetailsLite>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2), a => a.BarCode == SelectedCategoryName2)
                     .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                     .Where(a => a.OrderID == OrderID)
                     .OrderBy(a => a.BarCode)
                     .Count(out 记录数量)
                     .Page(页码, 分页数量);
                if (isAsync搜索)
                    items = await selectDto.ToListAsync();
                else
                    items = selectDto.ToList();
            }
            else
            {
                items = Fsql.Select<OrderDetailsLite>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2), a => a.ProductsLites.BarCode == SelectedCategoryName2)
                   .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.ProductsLites.BarCode.Contains(SearchText) || a.ProductsLites.UserCode.Contains(SearchText) || a.ProductsLites.ProductName.Contains(SearchText))
                    .RightJoin(a => a.ProductsLites.BarCode == a.BarCode)
                     .OrderBy(a => a.BarCode)
                     .Count(out 记录数量)
                    .Page(页码, 分页数量)
                    .ToList();
            }

            foreach (var item in items)
            {
                itemList.Add(item);
                ItemListOb.Add(item);
            }
       }


        public override async void 自定义查询(BindingList<OrderDetailsLite> itemList)
        {// 详情中搜索
            // Lists only this order's lines when SearchInsideOrder is set or when both search text
            // and category are empty. Otherwise it lists products, filtered by category, text and
            // stock, each paired with this order's line for it if one exists.
            if (SearchInsideOrder || (string.IsNullOrEmpty(SearchText) && string.IsNullOrEmpty(SelectedCategoryName2)))
            {
                var selectDto = Fsql.Select<OrderDetailsLite>()
                     .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                     .Where(a => a.OrderID == OrderID)
                     .OrderBy(a => a.BarCode)
                     .Count(out 记录数量)
                     .Page(页码, 分页数量);

                List<OrderDetailsLite> items;
                // Snapshot of the search generation taken before the possibly awaited fetch.
                var 代次 = 查询代次;
                if (isAsync搜索)
                    items = await selectDto.ToListAsync();
                else
                    items = selectDto.ToList();
                // If another search began while this one was awaiting, its rows are dropped, so
                // stale results are not appended after the newer ones.
                if (代次 != 查询代次) return;

                foreach (var item in items)
                {
                    itemList.Add(item);
                    ItemListOb.Add(item);

                }
            }
            else
            {
                List<OrderDetailsLite> items;

                // Subquery aliased b holding this order's lines, left-joined on ProductID, so
                // products not yet on the order still appear. OrderID is an int, so interpolating
                // it yields only digits.
                string join = $@"(SELECT  ID, ProductID, Quantity,UnitPrice,ProductName,Discount,Tax,TaxC,PriceBase,PriceIncTax 
                     FROM [Order Details]
                     WHERE (OrderID = { OrderID})
                     ) b ON a.ProductID = b.ProductID ";

                items = Fsql.Select<ProductsLite>()
                    .WhereIf(!string.IsNullOrEmpty(SelectedCategoryName2) && !SelectedCategoryName2.Equals(" Todos 全部"), a => a.Categories.CategoryName == SelectedCategoryName2)
                     .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                     .WhereIf(appSetting.FilterStock, a => a.UnitsInStock > 0)
                    .LeftJoin(join)
                         .OrderBy(a => a.BarCode)
                         .Count(out 记录数量)
                        .Page(页码, 分页数量)
                        .ToList(a => new OrderDetailsLite {ID = Convert.ToInt32("b.ID"), OrderID = this.OrderID, ProductID = a.ProductID, BarCode = a.BarCode, UserCode = a.UserCode, ProductName = a.ProductName, UnitPricePuchase = a.PricePurchase, UnitPrice = a.UnitPrice, QuantityPerUnit2nd = a.QuantityPerUnit2nd, QuantityPerUnit = a.QuantityPerUnit, Tax = a.Tax, Bultos2nd = 0, Bultos = 0, Quantity = Convert.ToDecimal("b.Quantity"), Discount = Convert.ToDouble("b.Discount"), TaxC = Convert.ToDecimal("b.TaxC"), PriceBase = Convert.ToDecimal("b.PriceBase"), PriceIncTax = Convert.ToDecimal("b.PriceIncTax") });

                foreach (var item in items)
                {
                    itemList.Add(item);
                    ItemListOb.Add(item);
                }
            }
        }






        /// <summary>
        /// Sums Quantity * UnitPrice * (100 - Discount) / 100 over this order's stored lines in the
        /// database, not over the in-memory list. Example: 3 units at 10.00 with Discount 15 give 3
        /// * 10 * 85 / 100 = 25.50.
        /// </summary>
        public async Task 计算合计(bool 更新 = false)
        {
            if (OrderID == 0)
                return;

            // order is the same object as orderItem, so the sum lands directly on the header that
            // is later written.
            var order = orderItem;
            order.SubTotal = await Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID)
                .SumAsync(a => a.Quantity * a.UnitPrice * (new decimal(100) - Convert.ToDecimal(a.Discount)) / new decimal(100));
            SubTotal = orderItem.SubTotal;

            // SetSource writes orderItem's values into the header row, so any other header fields
            // edited in memory are saved along with the subtotal.
            if (更新)
                await Fsql.Update<OrdersLite>().SetSource(orderItem).Where(a => a.OrderID == OrderID).ExecuteAffrowsAsync();
        }







        /// <summary>
        /// Creates an empty order header with status "锁定中" and the current user's EmployeeID, then
        /// makes it the current order.
        /// </summary>
        public void 新单()
        {


            //create new order
            OrdersLite orders2 = new OrdersLite
            {
                OrderDate = DateTime.Now,
                Status = "锁定中",
                EmployeeID = this.公共.用户权限.EmployeeID
            };
            OrdersLite orders1 = orders2;
            // ExecuteIdentity returns the database-generated key as a long, narrowed here to int.
            // It is copied into the entity because the instance passed to Insert is not given it
            // here.
            this.OrderID = (int)this.Fsql.Insert<OrdersLite>(orders1).ExecuteIdentity();
            orders1.OrderID = this.OrderID;
            this.orderItem = orders1;
            // Reloads the list, which now filters on the new, still-empty order.
            this.搜索();
        }


        /// <summary>
        /// Synchronous-save variant; unlike AddQuantityAsync it leaves the line's Total unchanged.
        /// </summary>
        public async Task AddQuantity(OrderDetailsLite selectItem, int Quantity)
        {

            selectItem.Quantity = selectItem.Quantity + Quantity;


            Debug.WriteLine("AddQuantity 添加或修改");

            Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdate(selectItem);

            Debug.WriteLine("AddQuantity 计算合计");
            await 计算合计(true);

        }




        /// <summary>
        /// Used by the quantity commands; Quantity may be negative. Example: quantity 2 plus 3 at
        /// UnitPrice 4 with Discount 10 gives 5 and a Total of 5 * 4 * 90 / 100 = 18.
        /// </summary>
        public async void AddQuantityAsync(OrderDetailsLite selectItem, int Quantity)
        {
            selectItem.Quantity = selectItem.Quantity + Quantity;

            selectItem.Total = selectItem.Quantity * selectItem.UnitPrice * (new decimal(100) - Convert.ToDecimal(selectItem.Discount)) / new decimal(100);

            Debug.WriteLine("AddQuantity 添加或修改");

            // InsertOrUpdate decides by the line's key, so a projected product row without an
            // existing line can be inserted here.
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(selectItem);

            Debug.WriteLine("AddQuantity 计算合计");
            await 计算合计(true);
        }






        // 属性 SelectedCategory2
        public override List<string> FillCategories2()
        {

            // Collects the distinct product names on this order, sorted, and appends them to
            // _categories2. The list returned is that same field instance.
            var query = this.Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == this.OrderID).GroupBy(a => a.ProductName);
            var list4 = query.OrderBy(a => a.Key).ToList(a => new { Key = a.Key });

            foreach (var item in list4)
            {
                _categories2.Add(item.Key);
            }
            List<string> list = _categories2;
            return list;
        }



        private ProductsLite _selectedProducts;
        public ProductsLite SelectedProducts
        {
            get => _selectedProducts;
            set
            {
                if (Equals(_selectedProducts, value))
                    return;

                SetProperty(ref _selectedProducts, value);

                OnPropertyChanged(BaseProperty.SelectedProducts);
            }
        }




        /// <summary>
        /// Accepts either a product picked from the product list or an existing order line; the
        /// runtime type name decides which.
        /// </summary>
        public async Task 添加一行订单(object oneline)
        {
            OrderDetailsLite newItem;
            if (oneline.GetType().Name == "ProductsLite")
            {
                // 从商品列表挑选的
                ProductsLite pline = oneline as ProductsLite;
                // Bultos and Bultos2nd are the quantity, cast to int, divided by the units per
                // package of each level.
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
                    Bultos = (int)pline.Quantity / pline.QuantityPerUnit,
                };
            }
            else
            {
                // 正常的行记录
                newItem = oneline as OrderDetailsLite;
            }

            // Only adds the row to the in-memory list when it is not already there, so saving an
            // existing line does not duplicate it.
            if (_itemList.IndexOf(newItem) == -1)
                _itemList.Add(newItem);

            // Saves the line first, because 计算合计 sums the stored rows and would miss an unsaved
            // change.
            await global::FreeSqlDbContextExtensions.GetRepository<OrderDetailsLite>(Fsql).InsertOrUpdateAsync(newItem, default(CancellationToken));

            await 计算合计(true);
        }


        async Task 添加一个(object oneline)
        {



            // With a product argument, this changes the product's own Quantity and saves the
            // product row; no order line is written.
            if (oneline.GetType().Name == "ProductsLite")
            {

                ProductsLite pline = oneline as ProductsLite;
                pline.Quantity += 1;

                await global::FreeSqlDbContextExtensions.GetRepository<ProductsLite>(Fsql).InsertOrUpdateAsync(pline, default(CancellationToken));

            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;

                pline.Quantity += 1;
                // Recomputes the line total with the same formula 计算合计 uses, before saving.
                pline.Total = pline.Quantity * pline.UnitPrice * (new decimal(100) - Convert.ToDecimal(pline.Discount)) / new decimal(100);
                await global::FreeSqlDbContextExtensions.GetRepository<OrderDetailsLite>(Fsql).InsertOrUpdateAsync(pline, default(CancellationToken));

            }

            await 计算合计(true);


        }

        /// <summary>
        /// Quantity is decremented without a floor: from 0 it becomes -1 and the line Total turns
        /// negative.
        /// </summary>
        async Task 减少一个(object oneline)
        {
            if (oneline.GetType().Name == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
                pline.Quantity -= 1;
                await global::FreeSqlDbContextExtensions.GetRepository<ProductsLite>(Fsql).InsertOrUpdateAsync(pline, default(CancellationToken));
            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;
                pline.Quantity -= 1;
                pline.Total = pline.Quantity * pline.UnitPrice * (new decimal(100) - Convert.ToDecimal(pline.Discount)) / new decimal(100);
                await global::FreeSqlDbContextExtensions.GetRepository<OrderDetailsLite>(Fsql).InsertOrUpdateAsync(pline, default(CancellationToken));

            }

            await 计算合计(true);

        }


        /// <summary>
        /// Errors are not thrown to the caller. The message is left in SaveItemErrorMsg, which is
        /// cleared first so an empty value means the last save succeeded.
        /// </summary>
        public async Task SaveOrderItem()
        {
            SaveItemErrorMsg = "";
            try
            {
                await global::FreeSqlDbContextExtensions.GetRepository<OrdersLite>(Fsql).InsertOrUpdateAsync(orderItem, default(CancellationToken));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                SaveItemErrorMsg = ex.Message;
            }
        }



        private bool _searchInsideOrder = false;



        /// <summary>
        /// 增加详单的函数
        /// </summary>
        public long 详单添加商品(int SQL_OrderID, string SQL_BarCode, double SQL_Quantity, int SQL_Bultos = 0, int SQL_Bultos2nd = 0, int NewOrderID = 0, bool useUsercode = false, int 附加价格 = 1, string 附加信息 = "", decimal? 价格 = null, double? 折扣 = null, string 替代名称 = "", string Option1str = "", string 税率 = "", bool 自动添加商品 = false, bool 过滤0库存 = false, bool useProductname=false,double 折扣0 = 0, double 折扣II = 0, double 折扣III = 0)
        {

            try
            {
                string OrderType = "";
                int Option1Int = 0;

                // Option1str maps to an int: a numeric string gives its value, "Y" gives 1, and
                // anything else gives 0.
                if (Tools.IsNumeric(Option1str, false))
                    Option1Int = Option1str.ToInt();
                else if (Option1str == "Y")
                    Option1Int = 1;
                else if (Option1str == "N")
                    Option1Int = 0;
                else
                    Option1Int = 0;

                // Matches the code against BarCode or UserCode, or also ProductName when
                // useProductname is set; 过滤0库存 skips products without stock. With several matches,
                // only the first row is used.
                var rsss = _state.fsql.Select<ProductsLite>().WhereIf(!useProductname, a => (a.BarCode == SQL_BarCode || a.UserCode == SQL_BarCode))
                    .WhereIf(useProductname, a => (a.ProductName == SQL_BarCode || a.BarCode == SQL_BarCode || a.UserCode == SQL_BarCode))
                    .WhereIf(过滤0库存, a => a.UnitsInStock > 0).First(x => new
                {
                    x.ProductID,
                    x.BarCode,
                    x.UserCode,
                    x.ProductName,
                    x.PricePurchase,
                    x.UnitPrice,
                    x.UnitPrice2,
                    x.UnitPrice3,
                    x.UnitPrice4,
                    x.UnitPrice5,
                    x.UnitPrice6,
                    x.UnitPrice7,
                    x.UnitPrice8,
                    x.QuantityPerUnit2nd,
                    x.QuantityPerUnit,
                    x.Discount,
                    x.Tax,
                });
                if (rsss == null)
                {
                    // -1 is also the value returned on any exception, so callers see no difference
                    // between a missing product and a failed insert.
                    return -1;
                }
                decimal priceDecimal = rsss.UnitPrice;
                // 附加价格 picks price tier 1 to 8. An empty tier, or any other number, falls back to
                // UnitPrice. Example: 附加价格 3 with UnitPrice3 null uses UnitPrice.
                switch (附加价格)
                {
                    case 1:
                        break;

                    case 2:
                        priceDecimal = rsss.UnitPrice2 ?? rsss.UnitPrice;
                        break;

                    case 3:
                        priceDecimal = rsss.UnitPrice3 ?? rsss.UnitPrice;
                        break;

                    case 4:
                        priceDecimal = rsss.UnitPrice4 ?? rsss.UnitPrice;
                        break;

                    case 5:
                        priceDecimal = rsss.UnitPrice5 ?? rsss.UnitPrice;
                        break;

                    case 6:
                        priceDecimal = rsss.UnitPrice6 ?? rsss.UnitPrice;
                        break;

                    case 7:
                        priceDecimal = rsss.UnitPrice7 ?? rsss.UnitPrice;
                        break;

                    case 8:
                        priceDecimal = rsss.UnitPrice8 ?? rsss.UnitPrice;
                        break;

                    default:
                        priceDecimal = rsss.UnitPrice;
                        break;
                }

                // An explicit 价格 or 折扣 overrides the tier price or product discount. 替代名称, when
                // given, replaces the whole name; otherwise 附加信息 is appended to the product name.
                var orderDetail = new OrderDetailsLite
                {
                    OrderID = new int?(SQL_OrderID),
                    ProductID = rsss.ProductID,
                    UserCode = rsss.UserCode,
                    BarCode = rsss.BarCode,

                    ProductName = string.IsNullOrEmpty(替代名称) ? OrderType + rsss.ProductName + 附加信息 : 替代名称,
                    UnitPricePuchase = rsss.PricePurchase,
                    UnitPrice = 价格 ?? priceDecimal,

                    Quantity = ObjectExtensions.ToDecimal(SQL_Quantity),

                    Discount = 折扣 ?? rsss.Discount,


                    Tax = rsss.Tax,
                    QuantityPerUnit2nd = rsss.QuantityPerUnit2nd,
                    QuantityPerUnit = rsss.QuantityPerUnit,
                    Bultos = new int?(Convert.ToInt32(SQL_Quantity / rsss.QuantityPerUnit)),
                    Bultos2nd = new int?(Convert.ToInt32(SQL_Quantity / rsss.QuantityPerUnit2nd)),
                    EDiscount = new double?(0.0),
                    EC = new decimal?(0m),
                    fjson = Newtonsoft.Json.JsonConvert.SerializeObject(new OrderDetailsfJson()),
                    weight = new double?(0.0),
                    DiscountO = new double?(折扣0),
                    DiscountI = new double?(折扣II),
                    DiscountII = new double?(折扣III),
                    Option1 = Option1Int
                };
                // Returns the new detail row's generated ID. The order header's subtotal is not
                // recomputed here.
                long num = _state.fsql.Insert<OrderDetailsLite>(orderDetail).ExecuteIdentity(); return num;

            }
            catch (Exception ex)
            {
                // Logs the message with the "ORM_保存详单" prefix and reports failure as -1.
                Logger.LogError("ORM_保存详单" + ex.Message, Array.Empty<object>());
                return -1;

            }
        }
    }
}
