/*
 * Generic view-model base that lists, pages, edits, saves and deletes rows of TModel through a
 * FreeSql connection, exposing every piece of UI state as change-notifying properties and
 * commands. Init must run first: it sets Fsql, page size and mode flags, and on its first call
 * creates the collections, optionally loads category and supplier lists, and runs an opening 搜索.
 * Searches go from 搜索 (back to page 1) into 分页查询, which clears or extends the shared lists, calls
 * the overridable 自定义查询 to fetch one page, then recomputes the page controls. objOneItem is the
 * shared current row that edit, save, photo and delete all act on, and subclasses adjust behaviour
 * through the virtual 自定义 hooks. Other views are signalled through the MvvmLight Messenger, with
 * SendInfo as the payload and a string token chosen per action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using System.ComponentModel;
using System.Windows.Input;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Diagnostics;
using System.Windows;
using static DORVOLIO.Ultis;
using DORVOLIO.Models.Entity;
using System.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using DORVOLIO.Helpers;
using System.Linq.Expressions;
using Microsoft.Extensions.Logging;
using CategoriesNameOnly = DORVOLIO.Models.Dto.CategoriesNameOnly;
using SuppliersNameOnly = DORVOLIO.Models.Dto.SuppliersNameOnly;
using CategoriesLite = DORVOLIO.Models.Dto.CategoriesLite;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;
using ProductsDtoWinform = DORVOLIO.Models.Dto.ProductsDtoWinform;

namespace DORVOLIO.Services;

/// <summary>
/// The new() constraint lets Init and AddNewItem create blank TModel rows.
/// </summary>
public class BaseService<TModel> : DataTableBase, IBaseService<TModel>, IDisposable where TModel : class, new()
{
    //应用程序全局
    public GlobalValue 公共 { get => _公共; set { if (Equals(_公共, value)) return; _公共 = value; OnPropertyChanged(); } }

    //连接通用功能
    public IDBConnector 连接 { get => _连接; set { if (Equals(_连接, value)) return; _连接 = value; OnPropertyChanged(); } }

    //db context
    public IdleBus<IFreeSql> ib;
    /// <summary>
    /// Every query, save and delete uses this instance, so Init or InitOne must set it before any
    /// command runs.
    /// </summary>
    public IFreeSql Fsql;

    #region 属性
    /// <summary>
    /// Counts the 分页查询 runs that get past the busy guard; Init resets it, and it only feeds debug
    /// output.
    /// </summary>
    private int 搜索次数 = 0;
    /// <summary>
    /// Generation counter: each full (non-incremental) 分页查询 raises it before clearing the lists,
    /// and 自定义查询 drops rows fetched under an older generation.
    /// </summary>
    protected int 查询代次 = 0;
    /// <summary>
    /// Init sets this equal to isWinform; when true, 自定义查询 awaits ToListAsync instead of calling
    /// ToList.
    /// </summary>
    public bool isAsync搜索 = false;

    public AppSetting appSetting { get => _appSetting; set { if (Equals(_appSetting, value)) return; _appSetting = value; OnPropertyChanged(); } }

    //搜索返回结果
    public BindingList<TModel> _itemList { get => __itemList; set { if (Equals(__itemList, value)) return; SetProperty(ref __itemList, value); OnPropertyChanged(); } }
    /// <summary>
    /// Init creates this together with _itemList, and 分页查询 clears it while only checking _itemList
    /// for null.
    /// </summary>
    public List<string> NameList;

    //搜索返回结果
    public ObservableCollection<TModel> ItemListOb { get => itemListOb; set { if (Equals(itemListOb, value)) return; SetProperty(ref itemListOb, value); OnPropertyChanged(); } }

    //权限控制
    public UserAuthority userAuthority { get => _userAuthority; set { if (Equals(_userAuthority, value)) return; _userAuthority = value; OnPropertyChanged(); } }

    //类别列表
    public List<CategoriesNameOnly> _categories { get => __categories; set { if (Equals(__categories, value)) return; __categories = value; OnPropertyChanged(); } }

    /// <summary>
    /// Backing list starts as an empty BindingList, so it is never null before first use.
    /// </summary>
    public BindingList<ProductsDtoWinform> _itemList2 { get => _ProductList2; set { if (Equals(_ProductList2, value)) return; _ProductList2 = value; OnPropertyChanged(); } }

    //供应商列表
    public List<SuppliersNameOnly> _suppliers { get => _suppliers2; set { if (Equals(_suppliers2, value)) return; _suppliers2 = value; OnPropertyChanged(); } }

    //销售记录
    public List<OrderDetailsLite> _orderDetailsList { get => _OrderDetailsList; set { if (Equals(_OrderDetailsList, value)) return; _OrderDetailsList = value; OnPropertyChanged(); } }

    //命令
    public DelegateCommand 前一页Command { get => _前一页Command; set { if (Equals(_前一页Command, value)) return; _前一页Command = value; OnPropertyChanged(); } }
    public DelegateCommand 后一页Command { get => _后一页Command; set { if (Equals(_后一页Command, value)) return; _后一页Command = value; OnPropertyChanged(); } }
    public DelegateCommand 更多Command { get => _LoadMoreCommand; set { if (Equals(_LoadMoreCommand, value)) return; _LoadMoreCommand = value; OnPropertyChanged(); } }
    public DelegateCommand 详细Command { get => _MoreCommand; set { if (Equals(_MoreCommand, value)) return; _MoreCommand = value; OnPropertyChanged(); } }
    /// <summary>
    /// Stored in the _CloseCommand field; its string parameter is sent as a Messenger token by
    /// ExcuteSendCommand.
    /// </summary>
    public DelegateCommand<string> 跳转Command { get => _CloseCommand; set { if (Equals(_CloseCommand, value)) return; _CloseCommand = value; OnPropertyChanged(); } }
    public DelegateCommand 复位Command { get => _ResetCommand; set { if (Equals(_ResetCommand, value)) return; _ResetCommand = value; OnPropertyChanged(); } }
    public DelegateCommand 搜索Command { get => _SearchCommand; set { if (Equals(_SearchCommand, value)) return; _SearchCommand = value; OnPropertyChanged(); } }
    public DelegateCommand 切换风格Command { get => _切换风格Command; set { if (Equals(_切换风格Command, value)) return; _切换风格Command = value; OnPropertyChanged(); } }
    public DelegateCommand 添加Command { get => _AddNewItem; set { if (Equals(_AddNewItem, value)) return; _AddNewItem = value; OnPropertyChanged(); } }
    public DelegateCommand 添加并刷新Command { get => _添加并刷新; set { if (Equals(_添加并刷新, value)) return; _添加并刷新 = value; OnPropertyChanged(); } }
    public DelegateCommand<TModel> 编辑Command { get => _EditItem; set { if (Equals(_EditItem, value)) return; _EditItem = value; OnPropertyChanged(); } }
    public DelegateCommand<string> 保存Command { get => _保存; set { if (Equals(_保存, value)) return; _保存 = value; OnPropertyChanged(); } }
    public DelegateCommand 删除Command { get => _DeleteItem; set { if (Equals(_DeleteItem, value)) return; _DeleteItem = value; OnPropertyChanged(); } }
    public DelegateCommand<TModel> 图片Command { get => _图片Command; set { if (Equals(_图片Command, value)) return; _图片Command = value; OnPropertyChanged(); } }
    public DelegateCommand 供应商Command { get => _供应商Command; set { if (Equals(_供应商Command, value)) return; _供应商Command = value; OnPropertyChanged(); } }
    /// <summary>
    /// 类别Command uses the _SuppliersCommand field and 类别IICommand uses _DeleteCommand; the
    /// constructor binds them to toggling ShowCategories and to DeleteItem.
    /// </summary>
    public DelegateCommand 类别Command { get => _SuppliersCommand; set { if (Equals(_SuppliersCommand, value)) return; _SuppliersCommand = value; OnPropertyChanged(); } }
    public DelegateCommand 类别IICommand { get => _DeleteCommand; set { if (Equals(_DeleteCommand, value)) return; _DeleteCommand = value; OnPropertyChanged(); } }

    public DelegateCommand 登录Command { get => _登录Command; set { if (Equals(_登录Command, value)) return; _登录Command = value; OnPropertyChanged(); } }

    //当前产品
    public TModel objOneItem { get => _objOneItem; set { if (Equals(_objOneItem, value)) return; SetProperty(ref _objOneItem, value); OnPropertyChanged(); } }

    //忙碌状态
    private bool isBusy = false;
    /// <summary>
    /// Guards 分页查询 against re-entry while a page is being built.
    /// </summary>
    public bool IsBusy { get => isBusy; set { if (isBusy == value) return; SetProperty(ref isBusy, value); OnPropertyChanged(); } }
    private bool isBusy2 = false;
    /// <summary>
    /// Guards Execute初始化类别供应商Command against overlapping runs.
    /// </summary>
    public bool IsBusy2 { get => isBusy2; set { if (isBusy2 == value) return; SetProperty(ref isBusy2, value); OnPropertyChanged(); } }
    private bool isBusy3 = false;
    public bool IsBusy3 { get => isBusy3; set { if (isBusy3 == value) return; SetProperty(ref isBusy3, value); OnPropertyChanged(); } }

    //自动检索
    private bool autoSearch = true;
    /// <summary>
    /// When on, each change to SearchText starts a 搜索; Init overwrites it from its parameter.
    /// </summary>
    public bool AutoSearch { get => autoSearch; set { if (autoSearch == value) return; SetProperty(ref autoSearch, value); OnPropertyChanged(); } }
    private string _searchText;
    /// <summary>
    /// Searches only when the text actually changed, AutoSearch is on and _reset is false, so Reset
    /// can clear the text without starting a second search before its own.
    /// </summary>
    public string SearchText { get => _searchText; set { if (string.Equals(_searchText, value)) return; if (SetProperty(ref _searchText, value)) { Log(Title + " 输入的文字 : " + _searchText); if (!_reset && AutoSearch) 搜索(); } OnPropertyChanged(); } }

    //页码
    public long 记录数量 = 0;
    /// <summary>
    /// 1-based current page, forced to 0 when the query reports no records.
    /// </summary>
    public int 页码 = 0;
    /// <summary>
    /// Ceiling of 记录数量 / 分页数量, recomputed after each page query.
    /// </summary>
    public int 总页码 = 0;
    /// <summary>
    /// Rows per page; Init replaces the default of 30 with its pagesize argument.
    /// </summary>
    public int 分页数量 = 30;
    private bool _Ctrl前一页;
    public bool Ctrl前一页 { get => _Ctrl前一页; set { if (_Ctrl前一页 == value) return; SetProperty(ref _Ctrl前一页, value); OnPropertyChanged(); } }
    private bool _Ctrl后一页 = true;
    /// <summary>
    /// Starts enabled; 分页查询 resets both navigation flags from the page numbers.
    /// </summary>
    public bool Ctrl后一页 { get => _Ctrl后一页; set { if (_Ctrl后一页 == value) return; SetProperty(ref _Ctrl后一页, value); OnPropertyChanged(); } }
    private string _Ctrl页码;
    /// <summary>
    /// Text of the form "页码/总页码", e.g. "2/3".
    /// </summary>
    public string Ctrl页码 { get => _Ctrl页码; set { if (string.Equals(_Ctrl页码, value)) return; SetProperty(ref _Ctrl页码, value); OnPropertyChanged(); } }
    private string _Ctrl记录;
    /// <summary>
    /// Text of the form "shown/total", where shown is capped at the total record count.
    /// </summary>
    public string Ctrl记录 { get => _Ctrl记录; set { if (string.Equals(_Ctrl记录, value)) return; SetProperty(ref _Ctrl记录, value); OnPropertyChanged(); } }
    private long _Ctrl当前记录;
    /// <summary>
    /// The numeric shown count behind Ctrl记录.
    /// </summary>
    public long Ctrl当前记录 { get => _Ctrl当前记录; set { if (_Ctrl当前记录 == value) return; SetProperty(ref _Ctrl当前记录, value); OnPropertyChanged(); } }
    private string _SearchText2;
    public string SearchText2 { get => _SearchText2; set { if (string.Equals(_SearchText2, value)) return; SetProperty(ref _SearchText2, value); OnPropertyChanged(); } }
    private string title = string.Empty;
    public string Title { get => title; set { if (string.Equals(title, value)) return; SetProperty(ref title, value); OnPropertyChanged(); } }
    public string TitleII { get => _TitleII; set { if (string.Equals(_TitleII, value)) return; _TitleII = value; OnPropertyChanged(); } }
    private string _Style = "卡片";
    /// <summary>
    /// 切换风格 flips this between "表格" and "卡片"; the "卡片" default matches StyleCardView true and
    /// StyleListView false.
    /// </summary>
    public string Style { get => _Style; set { if (string.Equals(_Style, value)) return; SetProperty(ref _Style, value); OnPropertyChanged(); } }

    private bool styleListView = false;
    public bool StyleListView { get => styleListView; set { if (styleListView == value) return; SetProperty(ref styleListView, value); OnPropertyChanged(); } }

    private bool styleCardView = true;
    public bool StyleCardView { get => styleCardView; set { if (styleCardView == value) return; SetProperty(ref styleCardView, value); OnPropertyChanged(); } }

    private int styleCardViewSpan = 2;
    public int StyleCardViewSpan { get => styleCardViewSpan; set { if (styleCardViewSpan == value) return; SetProperty(ref styleCardViewSpan, value); OnPropertyChanged(); } }

    private int styleCardViewHeight = 90;
    public int StyleCardViewHeight { get => styleCardViewHeight; set { if (styleCardViewHeight == value) return; SetProperty(ref styleCardViewHeight, value); OnPropertyChanged(); } }

    //UI控制
    public bool ShowPhotoPopup = false;
    private bool _ShowPopup = false;
    /// <summary>
    /// Editor popup: AddNewItem and EditItem open it, a successful save closes it.
    /// </summary>
    public bool ShowPopup { get => _ShowPopup; set { if (_ShowPopup == value) return; SetProperty(ref _ShowPopup, value); OnPropertyChanged(); } }
    public void ClosePopup() => ShowPopup = false;
    private bool _ShowConfirm = false;
    /// <summary>
    /// Delete confirmation: ShowDeleteConfirm opens it and DeleteItem clears it before deleting.
    /// </summary>
    public bool ShowConfirm { get => _ShowConfirm; set { if (_ShowConfirm == value) return; SetProperty(ref _ShowConfirm, value); OnPropertyChanged(); } }
    public void CloseConfirm() => ShowConfirm = false;

    private bool showDetails = false;
    public bool ShowDetails { get => showDetails; set { if (showDetails == value) return; SetProperty(ref showDetails, value); OnPropertyChanged(); } }
    private bool showPrintFormat = false;
    public bool ShowPrintFormat { get => showPrintFormat; set { if (showPrintFormat == value) return; SetProperty(ref showPrintFormat, value); OnPropertyChanged(); } }

    private bool showAlert = false;
    public bool ShowAlert { get => showAlert; set { if (showAlert == value) return; SetProperty(ref showAlert, value); OnPropertyChanged(); } }
    private string messageAlert;
    public string MessageAlert { get => messageAlert; set { if (string.Equals(messageAlert, value)) return; SetProperty(ref messageAlert, value); OnPropertyChanged(); } }

    private bool showSuccess = false;
    public bool ShowSuccess { get => showSuccess; set { if (showSuccess == value) return; SetProperty(ref showSuccess, value); OnPropertyChanged(); } }
    private string messageSuccess;
    public string MessageSuccess { get => messageSuccess; set { if (string.Equals(messageSuccess, value)) return; SetProperty(ref messageSuccess, value); OnPropertyChanged(); } }

    private bool _ShowMore = false;
    public bool ShowMore { get => _ShowMore; set { if (_ShowMore == value) return; SetProperty(ref _ShowMore, value); OnPropertyChanged(); } }

    private bool _ShowMore2 = false;
    public bool ShowMore2 { get => _ShowMore2; set { if (_ShowMore2 == value) return; SetProperty(ref _ShowMore2, value); OnPropertyChanged(); } }
    private bool _ShowMore3 = false;
    public bool ShowMore3 { get => _ShowMore3; set { if (_ShowMore3 == value) return; SetProperty(ref _ShowMore3, value); OnPropertyChanged(); } }

    private bool _ShowSuppliers = false;
    public bool ShowSuppliers { get => _ShowSuppliers; set { if (_ShowSuppliers == value) return; SetProperty(ref _ShowSuppliers, value); OnPropertyChanged(); } }
    private bool _ShowCategories = false;
    public bool ShowCategories { get => _ShowCategories; set { if (_ShowCategories == value) return; SetProperty(ref _ShowCategories, value); OnPropertyChanged(); } }

    private bool showDetailsCard = true;
    /// <summary>
    /// Starts true, unlike the other Show flags above.
    /// </summary>
    public bool ShowDetailsCard { get => showDetailsCard; set { if (showDetailsCard == value) return; SetProperty(ref showDetailsCard, value); OnPropertyChanged(); } }

    /// <summary>
    /// Plain fields rather than notifying properties; the Close helpers below write them directly.
    /// </summary>
    public bool ShowProduct = false;
    public bool ShowItemHistory = false;
    public bool ShowSpecList = false;
    public bool ShowC2 = true;//分类II是否显示
    public bool ShowC0 = true;

    public bool ShowChart = true;

    public void ClosePhotoPopup() => ShowPhotoPopup = false;
    public void CloseItemHistory() => ShowItemHistory = false;
    /// <summary>
    /// CloseProduct and CloseC2 toggle their flag instead of clearing it, so calling twice reopens.
    /// </summary>
    public void CloseProduct() => ShowProduct = !ShowProduct;
    public void CloseC2() => ShowC2 = !ShowC2;
    public void ShowMoreCol() => ShowMore = !ShowMore;
    private bool _ShowStyle1 = true;
    public bool ShowStyle1 { get => _ShowStyle1; set { if (_ShowStyle1 == value) return; SetProperty(ref _ShowStyle1, value); OnPropertyChanged(); } }
    /// <summary>
    /// Incremental 分页查询: appends the next page instead of reloading.
    /// </summary>
    public void LoadMore() => 分页查询(true);
    public void ShowDeleteConfirm() => ShowConfirm = true;

    private bool _ShowLoginPopup = true;
    /// <summary>
    /// Starts true, so the login popup is shown until CloseLoginPopup runs.
    /// </summary>
    public bool ShowLoginPopup { get => _ShowLoginPopup; set { if (_ShowLoginPopup == value) return; SetProperty(ref _ShowLoginPopup, value); OnPropertyChanged(); } }
    public void CloseLoginPopup() => ShowLoginPopup = false;

    //IsDark
    private bool isDark = false;
    public bool IsDark { get => isDark; set { if (isDark == value) return; SetProperty(ref isDark, value); OnPropertyChanged(); } }

    private bool _显示;
    public bool 显示 { get => _显示; set { if (_显示 == value) return; SetProperty(ref _显示, value); OnPropertyChanged(); } }

    #endregion


    #region 搜索
    /// <summary>
    /// Clears the search text, lets subclasses clear their own filters, then searches once.
    /// </summary>
    public void Reset()
    {
        // Suppresses the search the SearchText setter would otherwise start below.
        _reset = true;

        SearchText = "";
        // Subclass hook for clearing extra filters before the search runs.
        自定义Reset();
        // Single search after every filter has been reset.
        搜索();

        _reset = false;
    }

    public virtual void 自定义Reset() { }

    public void 切换风格()
    {
        // "表格" becomes "卡片"; any other value, including the default "卡片", becomes "表格".
        Style = (Style.Equals("表格")) ? "卡片" : "表格";
        // Both flags are flipped together, so they stay opposite as long as they start opposite
        // (false and true).
        StyleListView = !StyleListView;
        StyleCardView = !StyleCardView;
    }

    //排序重载
    public List<TModel> CusSort(string property, bool ascSort)
    {
        // An empty list gives null, not an empty list.
        if (!_itemList.Any()) return null;

        try
        {
            // Sorts a copy, so the bound _itemList keeps its order.
            IQueryable<TModel> itemListQ = _itemList.ToList().AsQueryable<TModel>();
            // String-keyed OrderBy extension, called with the property name and !ascSort as its
            // second argument.
            return itemListQ.OrderBy(property, !ascSort).ToList();
        }
        catch (Exception)
        {
            // On any exception the caller still gets the rows, in their current order.
            return _itemList.ToList();
        }
    }
    #endregion

    #region 其他
    public delegate void SyncHandler(string status);
    /// <summary>
    /// Raised through OnSyncEvent; the null-conditional invoke means having no subscribers is fine.
    /// </summary>
    public event SyncHandler SyncEvent;
    protected void OnSyncEvent(string message)
    {
        SyncEvent?.Invoke(message);
    } 
    #endregion

    #region 总初始化
    /// <summary>
    /// Only wires each command to its method; no data is touched here, so Init must still run
    /// before the commands are used.
    /// </summary>
    public BaseService()
    {
        前一页Command = new DelegateCommand(() => 前一页());
        后一页Command = new DelegateCommand(() => 后一页());
        详细Command = new DelegateCommand(() => ShowMoreCol());
        切换风格Command = new DelegateCommand(() => 切换风格());
        跳转Command = new DelegateCommand<string>(cmd => ExcuteSendCommand(cmd));
        复位Command = new DelegateCommand(() => Reset());
        搜索Command = new DelegateCommand(() => 搜索());
        更多Command = new DelegateCommand(() => LoadMore());
        添加Command = new DelegateCommand(() => AddNewItem());
        添加并刷新Command = new DelegateCommand(() => 添加并刷新());
        编辑Command = new DelegateCommand<TModel>(a => EditItem(a));
        // The string argument is passed to SaveItemWithMsg, where only "true" selects refreshing
        // over the close message.
        保存Command = new DelegateCommand<string>(async a => await SaveItemWithMsg(a));
        删除Command = new DelegateCommand(async () => await DeleteItem());
        图片Command = new DelegateCommand<TModel>(a => ItemPhoto(a));
        供应商Command = new DelegateCommand(() => ShowSuppliers = !ShowSuppliers);
        类别Command = new DelegateCommand(() => ShowCategories = !ShowCategories);
        // Runs the same DeleteItem as 删除Command.
        类别IICommand = new DelegateCommand(async () => await DeleteItem());
        // userAuthority is read only when the command runs, so it must be assigned by then.
        登录Command = new DelegateCommand(() => userAuthority.模拟登录());
    }

    /// <summary>
    /// Runs synchronously and returns an already completed "OK" task; only the first call with a
    /// null _itemList builds collections and loads data.
    /// </summary>
    public Task<string> Init(IFreeSql fsql, bool isWinform = false, bool 初始化类别供应商 = false, bool 初始化类别II = false, bool AutoSearch = true, int pagesize = 30, bool 初始化搜索 = true, bool AutoSyncPIC = true, bool 初始化类别II_ = false)
    {
        搜索次数 = 0;

        // A null fsql falls back to the session's instance, which requires _state to be set.
        Fsql = (fsql == null) ? _state.fsql : fsql;

        IsWinform = isWinform;

        isAsync搜索 = isWinform;

        // this. is needed because the parameter has the same name as the property.
        this.AutoSearch = AutoSearch;

        分页数量 = pagesize;

        this.AutoSyncPIC = AutoSyncPIC;

        // First-call guard: later Init calls only update the settings above.
        if (_itemList == null)
        {
            // Assigned to the field directly, so no change notification is raised here.
            _objOneItem = new TModel();
            _itemList = new BindingList<TModel>();
            ItemListOb = new ObservableCollection<TModel>();
            NameList = new List<string>();

            _categories = new List<CategoriesNameOnly>();
            _suppliers = new List<SuppliersNameOnly>();

            // Fills _categories and _suppliers, each headed by a -1 "all" entry.
            if (初始化类别供应商) Execute初始化类别供应商Command();
            if (初始化类别II) _categories2 = FillCategories2();
            // If both 类别II flags are true, this result replaces the one from FillCategories2.
            if (初始化类别II_) _categories2 = FillCategories3();

            // Needs Fsql, 分页数量 and the collections, all set above.
            if (初始化搜索) 搜索();

            // Subclass hook that runs after the opening search has been started.
            自定义Init();
        }

        return Task.FromResult("OK");
    }

    public virtual void 自定义Init() { }

    public bool 调试同步商品cosole = false;

    /// <summary>
    /// async void: the caller cannot await it. It opens a blank item, inserts it at once, then
    /// searches.
    /// </summary>
    public virtual async void 添加并刷新(int? EmployeeID = null)
    {
        AddNewItem();
        await SaveItem();

        搜索();
    }

    //Init One
    public Task<string> InitOne(IFreeSql fsql, bool isWinform = false)
    {
        // Unlike Init, there is no _state fallback and no collections are created, so 搜索 and 分页查询
        // return immediately while _itemList is null.
        Fsql = fsql;
        IsWinform = isWinform;
        return Task.FromResult("OK");
    }
    #endregion


    #region 增加 编辑 保存 删除 查看
    public bool isNewItem { get => _isNewItem; set { if (_isNewItem == value) return; _isNewItem = value; OnPropertyChanged(); } }
    /// <summary>
    /// When forcePhoto and isNewItem are both true, a successful save keeps the popup open and only
    /// clears isNewItem.
    /// </summary>
    public bool forcePhoto { get => _forcePhoto; set { if (_forcePhoto == value) return; _forcePhoto = value; OnPropertyChanged(); } }

    public void AddNewItem()
    {
        isNewItem = true;
        // Fresh row for the editor; the hook below can fill in defaults before the popup appears.
        objOneItem = new TModel();

        自定义AddNewItem();

        ShowPopup = true;
    }
    public virtual void 自定义AddNewItem() { }
    public virtual void 自定义SaveItem前() { }
    private bool _isNewItem = false;
    private bool _forcePhoto = false;
    public async Task SaveItem(TModel item)
    {
        // A null item saves the current objOneItem instead.
        objOneItem = item ?? objOneItem;
        await SaveItem();
    }
    /// <summary>
    /// On success: message set, popup handled, post-save hook run, then refresh (web) or close
    /// message (Winform). On failure: SaveItemErrorMsg holds the exception text and nothing else
    /// happens.
    /// </summary>
    public async Task SaveItem()
    {
        // Cleared first, so after the call a non-empty SaveItemErrorMsg means this save failed.
        SaveItemErrorMsg = "";
        MessageSuccess = null;

        try
        {
            自定义SaveItem前();
            // The repository decides between insert and update for objOneItem.
            await Fsql.GetRepository<TModel>().InsertOrUpdateAsync(objOneItem);
            // Inside the try, so an exception from this hook is reported as a save error and skips
            // everything below.
            自定义SaveItem();
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.Message);
            SaveItemErrorMsg = ex.Message;
            // Early return leaves the popup open and skips the refresh.
            return;
        }

        MessageSuccess = "保存数据成功";

        if (forcePhoto && isNewItem)
        {
            isNewItem = false;
        }
        else
        {
            ShowPopup = false;
        }

        自定义SaveItem后执行();
        // Winform mode sends SendInfo on the "关闭窗口" token instead of reloading the list.
        if (!IsWinform) 搜索();
        else ExcuteSendCommand("关闭窗口");
    }
    /// <summary>
    /// Same write and messages as SaveItem, but with no hooks, popup change or refresh.
    /// </summary>
    public async Task InsertOrUpdateItem(TModel item = null)
    {
        SaveItemErrorMsg = "";
        MessageSuccess = null;

        try
        {
            await Fsql.GetRepository<TModel>().InsertOrUpdateAsync(item ?? objOneItem);
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.Message);
            SaveItemErrorMsg = ex.Message;
            return;
        }

        MessageSuccess = "保存数据成功";
    }
    public async Task SaveItemWithMsg(string 执行操作 = "")
    {
        // Only the exact string "true" sets the flag; null, "" or "True" leave it false.
        var 关闭窗口 = (!string.IsNullOrEmpty(执行操作)) && 执行操作.Equals("true");

        SaveItemErrorMsg = "";

        MessageSuccess = null;

        try
        {
            // Here the hook runs before the write, while SaveItem runs it after.
            自定义SaveItem();

            await Fsql.GetRepository<TModel>().InsertOrUpdateAsync(objOneItem);
        }
        catch (Exception ex)
        {
            Debug.WriteLine(ex.Message);
            SaveItemErrorMsg = ex.Message;
            return;
        }

        MessageSuccess = "保存数据成功";

        ShowPopup = false;

        自定义SaveItem后执行();

        // true reloads the list; anything else sends the "关闭窗口" message.
        if (关闭窗口) 搜索();
        else ExcuteSendCommand("关闭窗口");
    }

    public virtual void 自定义SaveItem() { }
    public virtual void 自定义SaveItem后执行() { }

    public Task EditItems(IEnumerable<TModel> items)
    {
        // An empty sequence passes null, and the popup still opens.
        EditItem(items.FirstOrDefault());

        return Task.CompletedTask;
    }
    public Task OnRowButtonClick(TModel selectItem)
    {
        // Selects the row without opening the editor.
        objOneItem = selectItem;

        return Task.CompletedTask;
    }
    public void EditItem(TModel selectItem)
    {
        objOneItem = selectItem;

        ShowPopup = true;
    }
    public async Task DeleteItem(TModel item)
    {
        // A null item deletes the current objOneItem.
        objOneItem = item ?? objOneItem;
        await DeleteItem();
    }

    public async Task DeleteItem()
    {
        // Both dialogs close before the delete runs.
        ShowConfirm = false;
        ShowPopup = false;

        //如果是对象可以直接remove，如果是id需要先查出来
        await Fsql.Delete<TModel>().Where(objOneItem).ExecuteAffrowsAsync();
        // Reloads from page 1 after the delete.
        搜索();
    }
    public virtual void ItemPhoto(TModel selectItem)
    {
        objOneItem = selectItem;
        // ShowPhotoPopup is a plain field, so this raises no property change.
        ShowPhotoPopup = true;
    }

    //前一页
    public void 前一页() { if (页码 > 1) { 页码--; 分页查询(); } }
    //后一页
    public void 后一页() { if (页码 < 总页码) { 页码++; 分页查询(); } }

    /// <summary>
    /// Builds one page: a full reload clears every list first, while 增量调入 advances 页码 and appends.
    /// The row fetch itself is delegated to 自定义查询.
    /// </summary>
    public void 分页查询(bool 增量调入 = false)
    {
        Debug.WriteLine($"\r\n{Title}分页查询: {页码}/{总页码}\r\n");

        // A call made while busy is dropped, not queued; the null check also covers calls made
        // before Init.
        if (IsBusy || _itemList == null)
        {
            return;
        }
        IsBusy = true;

        if (增量调入)
        {
            // Example: on page 2 of 3, LoadMore moves to page 3. On page 3 of 3 it disables both
            // buttons and returns without querying.
            if (页码 < 总页码)
            {
                页码++;
            }
            else
            {
                Ctrl前一页 = false;
                Ctrl后一页 = false;
                IsBusy = false;
                return;
            }
        }
        搜索次数++;
        Debug.WriteLine($"\r\n[{Title}]搜索次数: {搜索次数}\r\n");
        if (!增量调入)
        {
            // A new generation makes 自定义查询 calls still in flight discard their rows.
            查询代次++;
            _itemList.Clear();
            ItemListOb.Clear();
            NameList.Clear();
        }
        // 自定义查询 is async void, so in async mode it returns at its first await. The counters below
        // are then computed, and IsBusy cleared, before the rows arrive.
        自定义查询(_itemList);

        var total = (double)记录数量 / (double)分页数量;
        // Example: 65 records at 30 per page gives 2.17, rounded up to 3 pages.
        总页码 = (int)Math.Ceiling(total);

        Debug.WriteLine($"\r\n[{Title}]页码/总页码/分页数量: {页码}/{总页码}/{分页数量}\r\n");
        // With no records this makes the display "0/0".
        if (总页码 == 0) 页码 = 0;
        Ctrl前一页 = (页码 <= 1) ? false : true;
        // Example: page 3 of 3 disables next; page 1 disables previous.
        Ctrl后一页 = (页码 == 总页码) ? false : true;

        Ctrl页码 = $"{页码}/{总页码}";
        // Example: page 3 with 30 per page gives 90, capped to 65, so "65/65"; page 2 gives
        // "60/65".
        Ctrl记录 = $"{((页码 * 分页数量) > 记录数量 ? 记录数量 : (页码 * 分页数量))}/{记录数量}";
        Ctrl当前记录 = ((页码 * 分页数量) > 记录数量 ? 记录数量 : (页码 * 分页数量));
        Debug.WriteLine("[" + Title + "]" + $"记录 : {_itemList.Count}");
        IsBusy = false;
    }
    /// <summary>
    /// Default fetch: one page of every TModel row with the total count. Overrides must fill both
    /// itemList and ItemListOb and set 记录数量 for the paging maths.
    /// </summary>
    public virtual async void 自定义查询(BindingList<TModel> itemList)
    {
        //查询
        var select = Fsql.Select<TModel>()
                    .Count(out 记录数量)
                    .Page(页码, 分页数量);

        // Captured before the fetch so a reload that happens during an await can be detected
        // afterwards.
        var 代次 = 查询代次;
        var items = isAsync搜索 ? await select.ToListAsync() : select.ToList();
        // Rows from a query started before the list was last cleared are dropped.
        if (代次 != 查询代次) return;
        // An exception while adding keeps the rows already added and is not rethrown.
        try
        {
            foreach (var item in items)
            {
                // Null rows are skipped in both lists.
                if (item == null) continue;

                itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
        catch
        {
        }
        finally
        {
        }
    }
    /// <summary>
    /// Every search restarts from page 1 with a full reload; before Init it does nothing.
    /// </summary>
    public void 搜索()
    {
        if (_itemList == null) return;

        页码 = 1;

        分页查询();
        // In async mode this hook can run before the page rows have arrived.
        自定义搜索后执行();
    }

    public virtual void 自定义搜索后执行() { }
    public virtual void 自定义搜索objOneItem() { }
    #endregion

    #region 分类
    //类别选择
    public void ClickCategoryName2(string item)
    {
        // Goes through the SelectedCategoryName2 setter, which searches when the value changes.
        SelectedCategoryName2 = item;
    }

    public List<string> _categories2 { get => __categories2; set { if (Equals(__categories2, value)) return; __categories2 = value; OnPropertyChanged(); } }

    /// <summary>
    /// Lists distinct CategoryName2 values, null shown as "新类别". When appSetting.FilterStatusVIP is
    /// set, rows whose Reserve_function is "hide" are skipped. appSetting must be assigned first.
    /// </summary>
    public virtual List<string> FillCategories3()
    {
        // Empty type1 values are sorted as "999999999", then by CategoryName2 and CategoryName.
        var itemList = Fsql.Select<Categories>()
        .WhereIf(appSetting.FilterStatusVIP, a => (a.Reserve_function ?? "") != "hide")
        .OrderBy(a => string.IsNullOrEmpty(a.type1) ? "999999999" : a.type1)
        .OrderBy(a => a.CategoryName2)
        .OrderBy(a => a.CategoryName)
        .ToList(a => new { a.CategoryID, a.CategoryName2, a.CategoryName, sort = string.IsNullOrEmpty(a.type1) ? "999999999" : a.type1 })
        .Select(a => a.CategoryName2 ?? "新类别")
        .Distinct()
        .ToList();

        return itemList;
    }
    /// <summary>
    /// Distinct non-null CategoryName2 values, grouped and sorted by the database.
    /// </summary>
    public virtual List<string> FillCategories2()
    {
        var features = Fsql.Select<CategoriesLite>()
        .Where(a => a.CategoryName2 != null)
        .GroupBy(a => a.CategoryName2)
        .OrderBy(a => a.Key)
        .ToList(a => new { Key = a.Key });

        List<string> categories2 = new List<string>();
        foreach (var f in features)
        {
            if (appSetting.IgnoreSecondLevelCategories)
            {
                // Keeps only the text before the first backslash, without duplicates: "A\B" and
                // "A\C" both give one "A".
                var f1 = f.Key.Split('\\')[0];
                if (!categories2.Contains(f1))
                    categories2.Add(f.Key.Split('\\')[0]);
            }
            else
            {
                // Without the flag, full keys are kept as grouped.
                categories2.Add(f.Key);
            }
        }

        return categories2;
    }

    public virtual BindingList<TModel> Fill_itemList()
    {
        // Returns the same list instance; in async mode it may still be filling.
        搜索();
        return _itemList;
    }
    #endregion

    #region 状态
    public void ClickStatus(string item)
    {
        SelectedStatus = item;
    }
    private string _SelectedStatus;
    /// <summary>
    /// A new value is logged and starts a 搜索; setting the same value does nothing.
    /// </summary>
    public string SelectedStatus
    {
        get => _SelectedStatus;
        set
        {
            if (string.Equals(_SelectedStatus, value)) return;
            _SelectedStatus = value;
            OnPropertyChanged();
            Log(Title + " 下拉选择 : " + SelectedStatus);
            搜索();
        }
    }

    //状态选择
    public void 销售单状态查询(string status)
    {
        SelectedStatus = status;
    }

    /// <summary>
    /// Loads every OrderDetailsLite row for the product, unpaged, and shows the history panel.
    /// </summary>
    public void 销售记录查询(int ProductID, bool 增量调入 = false)
    {
        ShowItemHistory = true;

        if (增量调入)
        {
            // Appends in place, which raises no property change for _orderDetailsList.
            _orderDetailsList.AddRange(Fsql.Select<OrderDetailsLite>().Where(a => a.ProductID == ProductID).ToList());
        }
        else
        {
            // Replacing the list goes through the notifying setter.
            _orderDetailsList = Fsql.Select<OrderDetailsLite>().Where(a => a.ProductID == ProductID).ToList();
        }
    }

    public void 颜色尺寸(ProductsLite item)
    {
        // Only sets the ShowSpecList flag.
        ShowSpecList = true;
    }

    #endregion

    #region 类别和供应商
    public DORVOLIO.Enums.查找匹配方式 查找匹配方式 { get => _查找匹配方式; set { if (_查找匹配方式 == value) return; _查找匹配方式 = value; OnPropertyChanged(); } }
    public string 多点数据选定 { get => _多点数据选定; set { if (string.Equals(_多点数据选定, value)) return; _多点数据选定 = value; OnPropertyChanged(); } }
    private DORVOLIO.Enums.查找匹配方式 _查找匹配方式;
    private string _多点数据选定;
    private GlobalValue _公共;
    private AppSetting _appSetting;
    private UserAuthority _userAuthority;
    private IDBConnector _连接;

    public ILogger<TModel> Logger { get => __Logger; set { if (Equals(__Logger, value)) return; __Logger = value; OnPropertyChanged(); } }

    public POSLogService _log { get => __log; set { if (Equals(__log, value)) return; __log = value; OnPropertyChanged(); } }

    public SessionState _state { get => __state; set { if (Equals(__state, value)) return; __state = value; OnPropertyChanged(); } }

    public Connector _connector { get => __connector; set { if (Equals(__connector, value)) return; __connector = value; OnPropertyChanged(); } }

    /// <summary>
    /// Set only while Reset runs, to keep SearchText from starting a search.
    /// </summary>
    public bool _reset = false;
    /// <summary>
    /// After a SaveItem, decides between refreshing the list and sending the close message.
    /// </summary>
    public bool IsWinform = false;

    //果isAsync搜索 打开则异步，关闭则非异步，一般winform打开，web下关闭
    //供应商和类别列表
    public bool Execute初始化类别供应商Command()
    {
        // Returns false only when a load is already running; otherwise true, even if loading
        // failed.
        if (IsBusy2) return false;

        IsBusy2 = true;
        try
        {
            _categories.Clear();
            // Sentinel "all" entry with ID -1, placed before the database rows.
            _categories.Add(new CategoriesNameOnly() { CategoryID = -1, CategoryName = " Todos 全部" });
            // Ordered by CategoryName2, then CategoryName.
            var categories = Fsql.Select<CategoriesNameOnly>().OrderBy(a => a.CategoryName2).OrderBy(a => a.CategoryName).ToList();
            _categories.AddRange(categories);

            _suppliers.Clear();
            // Same -1 sentinel pattern for suppliers, ordered by CompanyName.
            _suppliers.Add(new SuppliersNameOnly() { SupplierID = -1, CompanyName = " Todos 全部" });
            var suppliers = Fsql.Select<SuppliersNameOnly>().OrderBy(a => a.CompanyName).ToList();
            _suppliers.AddRange(suppliers);

        }
        catch (Exception e)
        {
            // Failures are only logged, so the lists may be left partly filled.
            Log(e.Message);
        }
        finally
        {
            // Released in finally, so a failed load does not block later calls.
            IsBusy2 = false;
        }

        return true;
    }
    #endregion

    #region 销售页专用
    /// <summary>
    /// Makes the row current, then notifies the order view; it also sends the close message when
    /// closeThis is true.
    /// </summary>
    public void SelectItem(TModel selectItem, int OrderID, bool closeThis = false)
    {
        objOneItem = selectItem;

        ExcuteSendSelectedProducts(OrderID);

        // closeThis is checked here, so ExcuteSendClose is only called with it true.
        if (closeThis)
            ExcuteSendClose(OrderID, closeThis);
    }

    public void ExcuteSendSelectedProducts(int OrderID)
    {
        try
        {
            // The payload is the SendInfo string, not the selected row; send errors are swallowed.
            Messenger.Default.Send(SendInfo, "MessengerSelectProduct2orders");
        }
        catch (Exception)
        {
        }
    }

    public void ExcuteSendClose(int OrderID, bool closeThis = false)
    {
        try
        {
            // The token carries the order, e.g. OrderID 12 gives "MessengerClose12".
            Messenger.Default.Send(SendInfo, "MessengerClose" + OrderID.ToString());
        }
        catch (Exception)
        {
        }
    }

    private void ExcuteSendCommand(string cmd)
    {
        // No try block here, so a send exception reaches the caller, unlike the two senders above.
        Messenger.Default.Send(SendInfo, cmd);
    }

    //通道发送
    public string SendInfo { get => sendInfo; set { if (string.Equals(sendInfo, value)) return; SetProperty(ref sendInfo, value); OnPropertyChanged(); } }
    #endregion


    #region 声明变量

    private BindingList<TModel> __itemList;

    private ObservableCollection<TModel> itemListOb;

    private ILogger<TModel> __Logger;

    private POSLogService __log;

    private SessionState __state;

    private Connector __connector;

    private string syncInfo;

    public string SyncInfo { get => syncInfo; set { if (string.Equals(syncInfo, value)) return; SetProperty(ref syncInfo, value); OnPropertyChanged(); } }

    private double syncprogress;
    public double Syncprogress { get => syncprogress; set { if (syncprogress == value) return; SetProperty(ref syncprogress, value); OnPropertyChanged(); } }


    private List<CategoriesNameOnly> __categories;

    private List<string> __categories2 = new List<string>();

    private List<SuppliersNameOnly> _suppliers2;

    private List<OrderDetailsLite> _OrderDetailsList;

    /// <summary>
    /// Cancelled and then disposed by Dispose.
    /// </summary>
    public CancellationTokenSource _cancellationTokenSource;

    /// <summary>
    /// "" after a successful save; otherwise the message of the exception that stopped it.
    /// </summary>
    public string SaveItemErrorMsg;

    #endregion

    private BindingList<ProductsDtoWinform> _ProductList2 = new BindingList<ProductsDtoWinform>();

    /// <summary>
    /// Field names do not always match their properties: _CloseCommand backs 跳转Command and
    /// _MoreCommand backs 详细Command.
    /// </summary>
    private DelegateCommand _前一页Command, _后一页Command, _LoadMoreCommand,
        _MoreCommand,
        _ResetCommand, _SearchCommand, _切换风格Command, _AddNewItem, _添加并刷新;
    private DelegateCommand<TModel> _EditItem, _图片Command;
    private DelegateCommand<string> _CloseCommand, _保存;

    private DelegateCommand _DeleteItem, _供应商Command, _SuppliersCommand, _DeleteCommand;

    private DelegateCommand _登录Command;


    private TModel _objOneItem;


    /// <summary>
    /// Table starts read-only.
    /// </summary>
    private bool _表格只读 = true;

    public bool 表格只读 { get => _表格只读; set { if (_表格只读 == value) return; SetProperty(ref _表格只读, value); OnPropertyChanged(); } }


    /// <summary>
    /// Overwritten by Init from its AutoSyncPIC argument.
    /// </summary>
    public bool AutoSyncPIC = true;
    /// <summary>
    /// Starts as the creation time text, so SendInfo is non-empty before anything assigns it.
    /// </summary>
    private string sendInfo = DateTime.UtcNow.ToString();


    private string _TitleII;

    //检索I
    private string selectedCategoryName2 = "";

    /// <summary>
    /// A changed value starts a 搜索.
    /// </summary>
    public string SelectedCategoryName2 { get => selectedCategoryName2; set { if (string.Equals(selectedCategoryName2, value)) return; if (SetProperty(ref selectedCategoryName2, value)) 搜索(); OnPropertyChanged(); } }

    private CategoriesNameOnly selectedCategory2;

    /// <summary>
    /// Copies the chosen row's CategoryName into SelectedCategoryName2, which starts the search.
    /// </summary>
    public CategoriesNameOnly SelectedCategory2 { get => selectedCategory2; set { if (Equals(selectedCategory2, value)) return; if (SetProperty(ref selectedCategory2, value)) SelectedCategoryName2 = selectedCategory2.CategoryName; OnPropertyChanged(); } }

    /// <summary>
    /// Virtual with "Product" as its default, so subclasses can supply their own value.
    /// </summary>
    public virtual string 子目录 { get => _子目录; set { if (string.Equals(_子目录, value)) return; _子目录 = value; OnPropertyChanged(); } }
    private string _子目录 = "Product";

    public string CurrentLang { get => _CurrentLang; set { if (string.Equals(_CurrentLang, value)) return; _CurrentLang = value; OnPropertyChanged(); } }
    private string _CurrentLang;

    /// <summary>
    /// Subclass hook; it runs before the token is cancelled.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {

    }

    /// <summary>
    /// Order: subclass cleanup, then cancel, then dispose and null the token source.
    /// </summary>
    public void Dispose()
    {
        // 调用自定义的 Dispose 方法来实现具体的资源释放
        Dispose(true);

        // Cancel comes before disposal so work holding the token sees the cancellation.
        _cancellationTokenSource?.Cancel();

        // 确保所有资源都被释放
        CleanupCancellationToken();

        // 告诉垃圾回收器对象已经被手动释放，不需要再调用 Finalize 方法
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Null-safe and swallows exceptions; setting the field to null makes repeated calls harmless.
    /// </summary>
    public void CleanupCancellationToken()
    {
        try
        {
            _cancellationTokenSource?.Dispose();
            _cancellationTokenSource = null;
        }
        catch (Exception)
        {
        }
    }
}
