/*
 * Runs a shopping-cart order for the current user. 初始化 finds the user's open order or creates a
 * customer and an order, and 自定义查询 lists either that order's lines or a page of products joined to
 * them. The command handlers and quantity methods write lines back and then call 计算合计, which
 * totals the order in the database. 发送单据 saves the customer, copies its billing fields into the
 * order's fjson and sets the order's status. Fsql, OrderID, orderItem and CustomersOne are shared
 * state set by 初始化 or 读取客户资料, so one of these must run before any other database call.
 */
using BootstrapBlazor.Components;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using FreeSql;
using FreeSql.Internal.Model;
using Microsoft.Extensions.Configuration;
using System.Threading.Tasks;
using System.ComponentModel;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Enums;
using NLogUsage.CommonUtils;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;
using CategoriesNameOnly = DORVOLIO.Models.Dto.CategoriesNameOnly;
using OrdersfJson = DORVOLIO.Models.OrdersfJson;
namespace DORVOLIO.Services
{
    public class VOrderDetailsDataService : BaseService<DORVOLIO.Models.Entity.OrderDetailsLite>, ServiceCollectionExtension.ITransientDependency
	{
        /// <summary>
        /// AddOneCommand and MinusOneCommand take either a ProductsLite or an OrderDetailsLite as
        /// their parameter. Their branches are chosen in 添加一个 and 减少一个.
        /// </summary>
        public DelegateCommand<object> AddOneCommand { get; set; }
        public DelegateCommand<object> MinusOneCommand { get; set; }
        public DelegateCommand SaveRowCommand { get; set; }
        public DelegateCommand ClientsCommand { get; set; }
        /// <summary>
        /// Both quantity commands parse their parameter text with int.Parse, so text that is not an
        /// integer throws. The amount is applied to objOneItem, the base class's current item, not
        /// to the parameter. The minus command negates the parsed value.
        /// </summary>
        public DelegateCommand<object> AddQuantityCommand { get; set; }
        public DelegateCommand<object> MinusQuantityCommand { get; set; }

        /// <summary>
        /// The value -1 means no category; 自定义查询 then skips the CategoryID filter.
        /// </summary>
        int _SelectedCategoryID = -1;
        public int SelectedCategoryID
        {
            get => _SelectedCategoryID;
            set
            {
                // Returning early on an unchanged value stops bindings from starting a new query.
                // No search runs while _reset is set.
                if (_SelectedCategoryID == value) return;
                SetProperty(ref _SelectedCategoryID, value);
                Debug.WriteLine("SelectedCategoryID : " + SelectedCategoryID);
                if (!_reset) 搜索();
                OnPropertyChanged(nameof(SelectedCategoryID));
            }
        }

        /// <summary>
        /// When this is non-null, 自定义查询 uses its CategoryID and ignores SelectedCategoryID. Setting
        /// it to null starts no search.
        /// </summary>
        CategoriesNameOnly _selectedCategorie;
        public CategoriesNameOnly SelectedCategorie
        {
            get => _selectedCategorie;
            set
            {
                if (Equals(_selectedCategorie, value)) return;
                SetProperty(ref _selectedCategorie, value);
                if (_selectedCategorie == null)
                {
                }
                else
                {
                    Debug.WriteLine("CategoryName : " + _selectedCategorie.CategoryName);
                    if (!_reset) 搜索();
                }
                OnPropertyChanged(nameof(SelectedCategorie));
            }
        }

        public string 子目录Customers { get; set; } = "Client";


        #region//实例化
        public VOrderDetailsDataService(GlobalValue 公共, IDBConnector 连接,UserAuthority userAuthority, SessionState state)
        {
            // Title and Style are base-class display settings.
            Title = "购物车";
            Style = "卡片";
   
            this.公共= 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            this.appSetting = 公共.appSetting;
            this._state = state;
            // The status "锁定中" is the filter that 初始化 uses when it looks up orders, and both 新单
            // and 新单_GUID give new orders this same status.
            SelectedStatus = "锁定中";
            // The lambda reads SelectedProducts each time the command executes, not when it is
            // built.
            SaveRowCommand = new DelegateCommand(async () => await 添加一行订单(SelectedProducts));
            AddOneCommand = new DelegateCommand<object>(async (obj) => await 添加一个(obj));
            MinusOneCommand = new DelegateCommand<object>(async (obj) => await 减少一个(obj));
            // AddQuantityAsync is async void, so the command returns before the save and the total
            // are finished.
            AddQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, int.Parse(obj.ToString())));
            MinusQuantityCommand = new DelegateCommand<object>((obj) => AddQuantityAsync(objOneItem, -int.Parse(obj.ToString())));
        }
        #endregion
        /// <summary>
        /// Finds the order in one of three ways. With auto-create and single-order both set and a
        /// guest token present, it takes the newest order matching the status, the UUID and Remark
        /// == GuestToken. With auto-create and single-order but no guest token, it takes the newest
        /// by UUID, or by CustomerID when UUID is null. Otherwise it matches OrderID (0 means any)
        /// and the cart sn. If auto-create finds nothing, it creates the missing rows and calls
        /// itself again. The returned string comes from the base class's Init.
        /// </summary>
        public async Task<string> 初始化(IFreeSql fsql, int OrderID, bool isWinform = false, bool 初始化类别供应商 = false, string CartUUID = null, bool 自动建立新单=false, bool 限制一张新单 = false)
        {
            Fsql = fsql;
            // The operator & on bools evaluates every operand but gives the same result as &&.
            if (自动建立新单 & 限制一张新单 & !string.IsNullOrEmpty(公共.GuestToken))
            {
                orderItem = Fsql.Select<DORVOLIO.Models.Entity.OrdersLite>()
                   .Include(a => a.Customers)
                    .WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status == SelectedStatus)
                   .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                   .Where(a => a.Remark==公共.GuestToken)
                   .OrderByDescending(a => a.OrderID).Limit(1).First();
            }
            else if (自动建立新单 & 限制一张新单)
            {
                orderItem = Fsql.Select<DORVOLIO.Models.Entity.OrdersLite>()
                   .Include(a => a.Customers)
                    .WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status == SelectedStatus)
                   .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                   .WhereIf(userAuthority.UUID == null, a => a.CustomerID == userAuthority.CustomerID)
                   .OrderByDescending(a => a.OrderID).First();
            }
            else
            {
                orderItem = Fsql.Select<DORVOLIO.Models.Entity.OrdersLite>()
                   .Include(a => a.Customers)
                    .WhereIf(!string.IsNullOrEmpty(SelectedStatus), a => a.Status == SelectedStatus)
                   .WhereIf(OrderID != 0, a => a.OrderID == OrderID)
                   .WhereIf(userAuthority.UUID != null, a => a.UUID == userAuthority.UUID)
                    .WhereIf(CartUUID != null, a => a.sn == CartUUID)
                   .OrderByDescending(a => a.OrderID).First();
            }
            // The customer is looked up by UUID first, and only created when none exists, so
            // 新单_GUID receives a valid CustomerID.
            if (orderItem == null & 自动建立新单)
            {
                var res = await Fsql.Select<CustomersLite>().Where(a => a.UUID == userAuthority.UUID).Limit(1).FirstAsync();
                if(res==null)
                res = await 新建客户();
                userAuthority.CustomerID = res.CustomerID;
                var 新单sn = 新单_GUID(Fsql, userAuthority);
                // The recursive call passes the new sn as CartUUID but keeps both flags. When both
                // flags are true it therefore takes the first or second branch again, not the sn
                // lookup.
                return await 初始化(fsql, 0, false, false, 新单sn, 自动建立新单, 限制一张新单);
            }
            else if (orderItem == null)
            {
                return null;
            }
            else
            {
                this.OrderID = orderItem.OrderID;
                // An order without an sn gets a GUID and is saved at once, so later lookups by
                // CartUUID can match it.
                if (string.IsNullOrEmpty(orderItem.sn))
                {
                   orderItem.sn = Guid.NewGuid().ToString(); 
                   await Fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(orderItem); 
                }
                // This is true when the order has no customer, when the customer's UUID differs
                // from the user's, or when the user's UUID is null.
                if (!(orderItem?.Customers?.UUID ?? "").Equals(userAuthority.UUID))
                {
                    // 新建客户 sets orderItem.CustomerID and orderItem.Customers because orderItem is
                    // non-null here, so the next save links the order to the new customer.
                    await 新建客户();
                    await Fsql.GetRepository<OrdersLite>().InsertOrUpdateAsync(orderItem);
                    Debug.WriteLine($"新建VIP客户 :{orderItem.CustomerID}");
                }
                // Passing false refreshes SubTotal and TotalQty without writing the order row.
                await 计算合计(false);
                string rs = await Init(fsql, isWinform, 初始化类别供应商);
                return rs;
            }
        }


        /// <summary>
        /// Sets Fsql and userAuthority itself, so it can run without 初始化. It loads the customer
        /// with the user's UUID, creates one if none is found, and fills the II fields.
        /// </summary>
        public async Task<CustomersLite> 读取客户资料(IFreeSql fsql, UserAuthority userAuthority)
        {
            Fsql = fsql;
            this.userAuthority = userAuthority;
            var p = Fsql.Select<DORVOLIO.Models.Dto.CustomersLite>().Where(a => a.UUID == userAuthority.UUID).Limit(1);
            CustomersOne = await p.FirstAsync();
            if (CustomersOne == null)
                CustomersOne = await 新建客户();
            客户资料处理();
            return CustomersOne;
        }
        /// <summary>
        /// Each field takes the GlobalValue value first and falls back to userAuthority when that
        /// is null. The saved row is stored in CustomersOne and, if an order is loaded, attached to
        /// it.
        /// </summary>
        public async Task<CustomersLite> 新建客户()
        {
            CustomersLite item = new CustomersLite()
            {
                CompanyName = 公共.UserName ?? userAuthority.CustomerName,
                ContactName = 公共.UserRole ?? userAuthority.CustomerName,
                VIPID = 公共.UID ?? userAuthority.UUID,
                UUID = 公共.UID ?? userAuthority.UUID,
                Remark = "Fecha:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                TaxType = 计税方式.零售价含税法,
                email = 公共.UserEmail,
            };
            var res = await Fsql.GetRepository<CustomersLite>().InsertOrUpdateAsync(item);
            this.CustomersOne = res;
            if (orderItem != null)
            {
                orderItem.CustomerID = res.CustomerID;
                orderItem.Customers = res;
            }
            return res;
        }


        /// <summary>
        /// This is async void, so the base class does not wait for the totals to be written.
        /// </summary>
        public override async void 自定义SaveItem后执行()
        {
            await 计算合计(true);
        }
        public override void 自定义Reset()
        {
            // The name filter and the ID are cleared along with the selection, because either of
            // them alone narrows the product list.
            SelectedCategorie = null;
            SelectedCategoryName2 = "";
            SelectedCategoryID = -1;
        }
        public override void 自定义AddNewItem()
        {
            // OrderID 0 marks the new line as not yet attached to an order.
            objOneItem.OrderID = 0;
        }
        /// <summary>
        /// With SearchInsideOrder it pages this order's own lines, filtered by SearchText.
        /// Otherwise it pages the product catalogue and left-joins this order's lines, so each
        /// product row shows the quantity already in the cart, or none. Both modes append to
        /// itemList and ItemListOb, then reload the customer from orderItem.
        /// </summary>
        public override async void 自定义查询(BindingList<DORVOLIO.Models.Entity.OrderDetailsLite> itemList)
        {
            if (SearchInsideOrder)
            {
                var p = Fsql.Select< DORVOLIO.Models.Entity.OrderDetailsLite>()
                  .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                  .Where(a => a.OrderID == OrderID)
                    .OrderBy(a => a.BarCode);
                // 查询代次 is captured before the query. If it has changed by the time results arrive,
                // a newer search has started and this page is dropped instead of appended.
                var 代次 = 查询代次;
                // Count(out 记录数量) stores the total match count before Page limits the rows to page
                // 页码 of size 分页数量.
                var list = isAsync搜索 ? await p.Count(out 记录数量).Page(页码, 分页数量).ToListAsync() : p.Count(out 记录数量).Page(页码, 分页数量).ToList();
                if (代次 != 查询代次) return;

                foreach (var oneItem in list)
                {
                    itemList.Add(oneItem);
                    ItemListOb.Add(oneItem);
                }
            }
            else
            {
                int _categoriesid =SelectedCategorie==null? _SelectedCategoryID: SelectedCategorie.CategoryID;
                // A subquery of this order's lines, joined to products on ProductID. SQL Server
                // style quotes the table name with brackets, and MySQL needs backticks, hence the
                // second version.
                string sqlRaw2 = $@"(SELECT  ID, ProductID, Quantity,UnitPrice,ProductName,Discount,Tax,TaxC,PriceBase,PriceIncTax 
                     FROM [Order Details]
                     WHERE (OrderID = {OrderID})
                     ) b ON a.ProductID = b.ProductID ";
                if (Fsql.Ado.DataType == DataType.MySql)
                {
                    sqlRaw2 = $@"(SELECT  ID, ProductID, Quantity,UnitPrice,ProductName,Discount,Tax,TaxC,PriceBase,PriceIncTax 
                     FROM `Order Details` 
                     WHERE (OrderID = {OrderID})
                     ) b ON a.ProductID = b.ProductID ";
                }

                // The sort expression comes from settings as raw SQL and defaults to a.CategoryID.
                // BarCode is applied after it as a tie-breaker for stable paging.
                string sqlRaw = 公共.appSetting.ProductOrderBy ?? "a.CategoryID";
                #region
                List<OrderDetailsLite> list = Fsql.Select<DORVOLIO.Models.Dto.ProductsLite>()
                    	.WhereIf(_categoriesid != -1, a => a.CategoryID == _categoriesid)
                    	.WhereIf(_categoriesid == -1 && !string.IsNullOrEmpty(SelectedCategoryName2) && !SelectedCategoryName2.Equals(" Todos 全部"), a => a.Categories.CategoryName == SelectedCategoryName2)
                    	.WhereIf(!string.IsNullOrEmpty(SearchText), a => a.BarCode.Contains(SearchText) || a.UserCode.Contains(SearchText) || a.ProductName.Contains(SearchText))
                    	.WhereIf(appSetting.FilterStockVIP, a => a.UnitsInStock > 0)
                    	.WhereIf(appSetting.FilterStatusVIP && string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), a => a.MarketingNO == (int)商品状态.在售)
                    	.WhereIf(!string.IsNullOrEmpty(appSetting.FilterStatusVIPstr), appSetting.FilterStatusVIPstr)
                        .LeftJoin(sqlRaw2)
                    	.OrderBy(sqlRaw)
                    	.OrderBy(a => a.BarCode)
                    	.Count(out 记录数量)
                    	.Page(页码, 分页数量)
                        .ToList(a => new OrderDetailsLite
                        {
                            ID = Convert.ToInt32("b.ID"),
                            OrderID = Convert.ToInt32(this.OrderID),
                            ProductID = a.ProductID,
                            BarCode = a.BarCode,
                            UserCode = a.UserCode,
                            ProductName = a.ProductName,
                            UnitPricePuchase = a.PricePurchase,
                            UnitPrice = a.UnitPrice,
                            QuantityPerUnit2nd = a.QuantityPerUnit2nd,
                            QuantityPerUnit = a.QuantityPerUnit,
                            Quantity =Convert.ToDecimal("b.Quantity") ,
                            Discount = (double)(Func001.SqlRaw<string>("b.Quantity") == null || Func001.SqlRaw<decimal>("b.Quantity") == 0 ? a.Discount : Func001.SqlRaw<int>("b.Discount")),
                            Tax = a.Tax,
                            TaxC =Convert.ToDecimal("b.TaxC") ,
                            PriceBase =Convert.ToDecimal("b.PriceBase") ,
                            PriceIncTax= Convert.ToDecimal("b.PriceIncTax"),
                            Bultos2nd = 0,
                            Bultos = 0,
                        });
                #endregion
                foreach (var oneItem in list)
                {
                    itemList.Add(oneItem);
                    ItemListOb.Add(oneItem);
                }
            }

            // orderItem.Customers may be null, and then the II fields are left untouched.
            CustomersOne = orderItem.Customers;
            if (orderItem.Customers != null)
            {
                客户资料处理();
            }
        }
        public void 客户资料处理()
        {
            CustomersOne.CompanyNameII = CustomersOne.CompanyNameII ?? (!string.IsNullOrEmpty(公共.UserEmail) && 公共.UserEmail.Equals(CustomersOne.CompanyName) ? "" : CustomersOne.CompanyName);
            CustomersOne.TaxNumberII = CustomersOne.TaxNumberII ?? CustomersOne.TaxNumber;
            CustomersOne.PhoneII = CustomersOne.PhoneII ?? CustomersOne.Phone;
            CustomersOne.AddressII = CustomersOne.AddressII ?? CustomersOne.Address;
            CustomersOne.PostalCodeII = CustomersOne.PostalCodeII ?? CustomersOne.PostalCode;
            CustomersOne.CityII = CustomersOne.CityII ?? CustomersOne.City;
            CustomersOne.RegionII = CustomersOne.RegionII ?? CustomersOne.Region;
        }

        /// <summary>
        /// 通知控件更新信息
        /// </summary>
        public event SyncHandlerCustomer SyncEventCustomer;
        /// <summary>
        /// The null-conditional call means raising the event with no subscribers does nothing.
        /// </summary>
        protected void OnSyncEventCustomer(string message)
        {
            SyncEventCustomer?.Invoke(message);
        }

        bool _searchInsideOrder = false;
        public bool SearchInsideOrder
        {
            // Changing this switches 自定义查询 between listing cart lines and listing the catalogue,
            // then searches again.
            set { if (_searchInsideOrder == value) return; if (SetProperty(ref _searchInsideOrder, value)) 搜索(); OnPropertyChanged(nameof(SearchInsideOrder)); }
            get => _searchInsideOrder;
        }

        int orderID;
        public int OrderID
        {
            set => SetProperty(ref orderID, value);
            get => orderID;
        }

        /// <summary>
        /// Starts as an empty instance rather than null, so reads before loading do not fail.
        /// </summary>
        CustomersLite customersOne = new DORVOLIO.Models.Dto.CustomersLite();
        public CustomersLite CustomersOne
        {
            get => customersOne;
            set
            {
                if (Equals(customersOne, value)) return;
                SetProperty(ref customersOne, value);
                OnPropertyChanged(nameof(CustomersOne));
            }
        }
        /// <summary>
        /// Also starts as an empty instance. 初始化 replaces it and may set it to null when no order
        /// is found.
        /// </summary>
        OrdersLite _orderItem = new OrdersLite();
        public OrdersLite orderItem
        {
            get => _orderItem;
            set
            {
                if (Equals(_orderItem, value)) return;
                SetProperty(ref _orderItem, value);
                OnPropertyChanged(nameof(orderItem));
            }
        }

        decimal subTotal;
        public decimal SubTotal
        {
            set => SetProperty(ref subTotal, value);
            get => subTotal;
        }
        int totalQty;
        public int TotalQty
        {
            set => SetProperty(ref totalQty, value);
            get => totalQty;
        }
        /// <summary>
        /// Both sums run in the database over this order's lines, and Discount is a percentage. For
        /// example, quantity 3 at unit price 10 with discount 20 gives 3 × 10 × 80/100 = 24.
        /// TotalQty truncates the summed quantity, so 2.5 becomes 2. With 更新, the whole orderItem
        /// is written to the row with this OrderID.
        /// </summary>
        public async Task 计算合计(bool 更新 = false)
        {
            orderItem.SubTotal = await Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).SumAsync(a => (a.Quantity * a.UnitPrice * ((100 - Convert.ToDecimal(a.Discount)) / 100)));

            SubTotal = orderItem.SubTotal;

            decimal _subTotal = await Fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).SumAsync(a => a.Quantity);
            TotalQty = (int)_subTotal;
            if (更新)
                await Fsql.Update<OrdersLite>().SetSource(orderItem).Where(a => a.OrderID == OrderID).ExecuteAffrowsAsync();
            Debug.WriteLine($"计算合计 SubTotal :{SubTotal} QTY :{TotalQty}");
        }
        public void 新单()
        {
            // A local variable shadows the property here. It is assigned to the property only
            // after the identity is known. The new order has no customer or sn.
            OrdersLite orderItem = new OrdersLite() { OrderDate = DateTime.Now, Status = "锁定中" };
            OrderID = (int)Fsql.Insert<OrdersLite>(orderItem).ExecuteIdentity();
            orderItem.OrderID = OrderID;
            this.orderItem = orderItem;
            搜索();
        }

        /// <summary>
        /// Saves synchronously and does not recompute Total, unlike AddQuantityAsync. A negative
        /// Quantity lowers the count with no floor.
        /// </summary>
        public async Task AddQuantity(OrderDetailsLite selectItem, int Quantity)
        {
            selectItem.Quantity += Quantity;
            Debug.WriteLine("AddQuantity 添加或修改");
            Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdate(selectItem);
            Debug.WriteLine("AddQuantity 计算合计");
            await 计算合计(true);
        }
        /// <summary>
        /// Recomputes the line Total with the same discount formula as 计算合计, saves the line, then
        /// writes the order totals.
        /// </summary>
        public async void AddQuantityAsync(OrderDetailsLite selectItem, int Quantity)
        {
            selectItem.Quantity += Quantity;
            selectItem.Total = selectItem.Quantity * selectItem.UnitPrice * ((100 - Convert.ToDecimal(selectItem.Discount)) / 100);
            Debug.WriteLine("AddQuantity 添加或修改");
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(selectItem);
            Debug.WriteLine("AddQuantity 计算合计");
            await 计算合计(true);
        }

        ProductsLite _selectedProducts;
        /// <summary>
        /// SaveRowCommand turns this product into a new order line.
        /// </summary>
        public ProductsLite SelectedProducts
        {
            get => _selectedProducts;
            set
            {
                if (Equals(_selectedProducts, value)) return;
                SetProperty(ref _selectedProducts, value);
                if (_selectedProducts == null)
                {
                }
                else
                    Debug.WriteLine("ProductsLite : " + SelectedProducts.BarCode);
                OnPropertyChanged(nameof(SelectedProducts));
            }
        }

        /// <summary>
        /// 添加订单明细项
        /// </summary>
        /// <param name="oneline"></param>
        /// <returns></returns>
        public async Task 添加一行订单(object oneline)
        {
            // The type is checked by its short name. Any other object is cast with as to
            // OrderDetailsLite, and a non-matching type gives null. A product becomes a line of
            // the current OrderID, and its package counts come from its quantity divided by units
            // per package.
            var valueType = oneline.GetType();
            OrderDetailsLite newItem;
            if (valueType.Name == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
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
                    Discount = pline.Discount,
                    Tax = pline.Tax,
                    Bultos2nd = (int)(pline.Quantity) / pline.QuantityPerUnit2nd,
                    Bultos = (int)(pline.Quantity) / pline.QuantityPerUnit,
                };
            }
            else
            {
                newItem = oneline as OrderDetailsLite;
            }
            // The line is added to the local list only when it is not already there, so repeated
            // saves do not duplicate it.
            if (_itemList.IndexOf(newItem) == -1) _itemList.Add(newItem);
            await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(newItem);
            await 计算合计(true);
        }

        /// <summary>
        /// For a product the quantity is saved to the product row. For an order line the line row
        /// is saved, and Total is recomputed on the object only after that write. Both paths then
        /// write the order totals.
        /// </summary>
        async Task 添加一个(object oneline)
        {
            var valueType = oneline.GetType();
            if (valueType.Name == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
                pline.Quantity += 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;
                pline.Quantity += 1;
                await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(pline);
                pline.Total = pline.Quantity * pline.UnitPrice * ((100 - Convert.ToDecimal(pline.Discount)) / 100);
            }
            await 计算合计(true);
        }
        /// <summary>
        /// Mirrors 添加一个 with a decrement and no lower bound, so quantities can drop below zero.
        /// </summary>
        async Task 减少一个(object oneline)
        {
            var valueType = oneline.GetType();
            if (valueType.Name == "ProductsLite")
            {
                ProductsLite pline = oneline as ProductsLite;
                pline.Quantity -= 1;
                await Fsql.GetRepository<ProductsLite>().InsertOrUpdateAsync(pline);
            }
            else
            {
                OrderDetailsLite pline = oneline as OrderDetailsLite;
                pline.Quantity -= 1;
                await Fsql.GetRepository<OrderDetailsLite>().InsertOrUpdateAsync(pline);
                pline.Total = pline.Quantity * pline.UnitPrice * ((100 - Convert.ToDecimal(pline.Discount)) / 100);
            }
            await 计算合计(true);
        }

        /// <summary>
        /// Returns true whenever the save completes. A failing save throws to the caller instead of
        /// returning false.
        /// </summary>
        public async Task<bool> 保存客户信息()
        {
            await Fsql.GetRepository<CustomersLite>().InsertOrUpdateAsync(orderItem.Customers);
            return true;
        }
        /// <summary>
        /// Returns false only when there is no order or the customer save failed. When sending
        /// fails it still returns true, and the failure shows only through MessageAlert and
        /// ShowAlert.
        /// </summary>
        public async Task<bool> 发送单据(string PayMode = "")
        {
            if (_orderItem == null) return false;
            await CustomerSaveItem(orderItem.Customers, "");
            if (SaveItemErrorMsg != "") return false;
            bool result = await 确认发送单据(_orderItem, null, PayMode);
            MessageSuccess = result ? "发送单据成功" : null;
            ShowSuccess = result;
            MessageAlert = result ? null : "发送单据失败";
            ShowAlert = !result;
            return true;
        }
        /// <summary>
        /// Defaults to the current order and the local database. Any exception, including a missing
        /// Customers, is logged and returns false.
        /// </summary>
        public async Task<bool> 确认发送单据(OrdersLite objOneItem订单 = null, IFreeSql fsqlRemote = null, string PayMode="")
        {
            try
            {
                fsqlRemote = fsqlRemote ?? Fsql;
                objOneItem订单 = objOneItem订单 ??_orderItem;
                OrdersfJson newOrdersfJson = new OrdersfJson
                {
                    cCompany = objOneItem订单.Customers.CompanyNameII,
                    cTaxNo = objOneItem订单.Customers.TaxNumberII,
                    cPhone = objOneItem订单.Customers.PhoneII,
                    cAdress =objOneItem订单.Customers.AddressII,
                    cPostcode = objOneItem订单.Customers.PostalCodeII,
                    cCity = objOneItem订单.Customers.CityII,
                    cRegion = objOneItem订单.Customers.RegionII,
                };
                objOneItem订单.OrderDate = DateTime.Now;
                // The status changes from "锁定中" to "服务中", so 初始化 no longer finds this order as an
                // open cart.
                objOneItem订单.Status ="服务中";
                objOneItem订单.PayMode = PayMode;
                // The earlier Remark is appended after 备注, so each send nests the previous text
                // inside the new one.
                objOneItem订单.Remark = "新网络订单\r\n" +
                        $"日期:{objOneItem订单.OrderDate}\r\n" +
                        "客户:" + objOneItem订单.Customers.CompanyNameII + "\r\n" +
                        "税号:" + objOneItem订单.Customers.TaxNumberII + "\r\n" +
                        "电话:" + objOneItem订单.Customers.PhoneII + "\r\n" +
                        "地址:" + objOneItem订单.Customers.AddressII + "\r\n" +
                        "邮编:" + objOneItem订单.Customers.PostalCodeII + "\r\n" +
                        "城市:" + objOneItem订单.Customers.CityII + "\r\n" +
                        "省份:" + objOneItem订单.Customers.RegionII + "\r\n" +
                        "备注:" + objOneItem订单.Remark + "\r\n";
                objOneItem订单.fjson = OrdersfJson.ToString(newOrdersfJson);
                await fsqlRemote.GetRepository<OrdersLite>().InsertOrUpdateAsync(objOneItem订单);
                return true;
            }
            catch (Exception ex)
            {
                string errorMessage = "确认发送单据异常";
                NLogUtil.WriteDBLog(NLog.LogLevel.Error, LogType.SQLError, errorMessage, new Exception(errorMessage,ex), null, null);
            }
            return false;
        }
        /// <summary>
        /// Inserts an open order for the user and returns its sn, which 初始化 then matches as
        /// CartUUID. On SQL Server and PostgreSQL the sn column is left out of the insert, and the
        /// returned row gives the value the database stored. Other databases insert the generated
        /// sn and return it directly.
        /// </summary>
        public string 新单_GUID(IFreeSql Fsql, UserAuthority userAuthority)
        {
            var orderItem = new OrdersLite
            {
                OrderDate = DateTime.Now,
                Status = "锁定中",
                EmployeeID = 1,
                CustomerID = userAuthority.CustomerID,
                Remark = 公共.GuestToken??"",
            };
            orderItem.UUID = userAuthority.UUID;
            orderItem.sn = FreeUtil.NewMongodbId().ToString();
            #region
            switch (Fsql.Ado.DataType)
            {
                case FreeSql.DataType.SqlServer:
                case FreeSql.DataType.PostgreSQL:
                    var rs = Fsql.Insert<OrdersLite>(orderItem).IgnoreColumns(a => new { a.sn }).ExecuteInserted();
                    return rs[0].sn;
                default:
                    Fsql.Insert<OrdersLite>(orderItem).ExecuteIdentity();
                    return orderItem.sn;
            }
            #endregion
        }
        /// <summary>
        /// SaveItemErrorMsg is "" on success and holds the exception message on failure. Callers
        /// test it instead of catching exceptions, and MessageSuccess is set only on success.
        /// </summary>
        public async Task CustomerSaveItem(CustomersLite item, string 执行操作 = "")
        {
            SaveItemErrorMsg = "";
            try
            {
                await Fsql.GetRepository<CustomersLite>().InsertOrUpdateAsync(item);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                SaveItemErrorMsg = ex.Message;
                return;
            }
            MessageSuccess = "保存成功";
        }

        /// <summary>
        /// 发送单据 saves orderItem.Customers again before sending, which may be a different object
        /// from item.
        /// </summary>
        public async Task SaveAndSend(CustomersLite item, string 执行操作 = "")
        {
            await CustomerSaveItem(item, "");
            if (SaveItemErrorMsg == "")
                await 发送单据("");
        }

        /// <summary>
        /// This is the handler type for SyncEventCustomer and receives a status string.
        /// </summary>
        public delegate void SyncHandlerCustomer(string status);
    }
}
