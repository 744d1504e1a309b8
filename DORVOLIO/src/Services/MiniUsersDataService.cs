/*
 * Manages app user records: a paged search fills the shared item lists, and a detail call loads
 * one user's address rows. A bulk import creates a "vip" user for each restaurant customer in
 * group 1. The service also builds QR login links from an AES-encrypted username appended to a
 * prefix taken from a cached AppSettingAPI row. A QR code either goes to the hardware print queue,
 * is printed directly on Windows, or is returned as a JPEG data URI. The lazily loaded seller name
 * heads every printed label, and the work relies on Fsql, _itemList and the paging state inherited
 * from BaseService.
 */
using DORVOLIO.Helpers;
using DORVOLIO.Model;
using DORVOLIO.Model.EncryptTools;
using static DORVOLIO.Model.Tools;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Services.Interfaces;
using FreeSql;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Carries the ITransientDependency marker alongside the BaseService behaviour for MiniUsers.
    /// </summary>
    public class MiniUsersDataService : BaseService<MiniUsers>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Backing list for the detail view; each 详细记录 call replaces it with a fresh query result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private List<MiniUsersAddres> miniUsersAddresListField;

        /// <summary>
        /// Backing binding list that keeps one instance and is refilled in place, so views bound to
        /// it see the new addresses.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private BindingList<MiniUsersAddres> bindingAddresListField;

        public IQRCodeService qrCode;
        public HardwareService hardwareService;

        /// <summary>
        /// Seller row cache; it stays null until SellerInfo is first read.
        /// </summary>
        private Seller _seller;
        public List<MiniUsersAddres> miniUsersAddresList
        {
            get => miniUsersAddresListField;
            set
            {
                // Skips the change notification when the same list is assigned again.
                if (Equals(miniUsersAddresListField, value)) return;
                miniUsersAddresListField = value;
                OnPropertyChanged();
            }
        }

        public BindingList<MiniUsersAddres> _miniUsersAddresList
        {
            get => bindingAddresListField;
            set
            {
                if (Equals(bindingAddresListField, value)) return;
                bindingAddresListField = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string 子目录Field = "MiniUsers";

        /// <summary>
        /// Both address collections start non-null so a detail view or binding works before any
        /// query runs.
        /// </summary>
        public MiniUsersDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, IQRCodeService qrCode, SessionState state, HardwareService hardwareService)

        {
            Title = "app用户";
            forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            // The app settings are read from 公共 once here and are not refreshed later.
            this.appSetting = 公共.appSetting;
            this.miniUsersAddresList = new List<MiniUsersAddres>();
            this._miniUsersAddresList = new BindingList<MiniUsersAddres>();
            this.qrCode = qrCode;
            _state = state;
            this.hardwareService = hardwareService;
            Style = "表格";
        }

        public override string 子目录
        {
            get => 子目录Field;
            set
            {
                if (string.Equals(子目录Field, value, StringComparison.Ordinal)) return;
                 子目录Field = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ID 0 marks the item as new, and each new user gets its own GUID openId.
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.ID = 0;
            objOneItem.openId= Guid.NewGuid().ToString();
        }

        public DORVOLIO.Models.Entity.Seller SellerInfo
        {
            get
            {
                // A null result is not cached, so an empty Seller table means the query runs again
                // on every read.
                if (_seller == null)
                    _seller = Fsql.Select<Seller>().First();
                return _seller;
            }
            set
            {
                if (Equals(_seller, value)) return;
                _seller = value;
                OnPropertyChanged();
            }
        }

        public override async void 自定义查询(BindingList<MiniUsers> itemList)
        {
            // The text filter applies only when SearchText is non-empty and matches on username or
            // description; Count fills 记录数量 with the total before Page cuts out the requested
            // page.
            var selectDto = Fsql.Select<MiniUsers>()
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.username.Contains(SearchText) || a.description.Contains(SearchText))
                .OrderByDescending(a => a.name)
                .OrderBy(a => a.username.Substring(0, 1))
                .OrderBy(a => a.username.Length)
                .OrderBy(a => a.username)
                .Count(out 记录数量).Page(页码, 分页数量);
            // The query generation is captured before the await; if another query starts
            // meanwhile, these results are dropped rather than mixed into the newer list.
            var 代次 = 查询代次;
            var items = isAsync搜索
               ? await selectDto.ToListAsync()
               : selectDto.ToList();
            if (代次 != 查询代次) return;
            // Rows are appended to both lists without clearing them first.
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private MiniUsers objOneItem2Field = null;

        /// <summary>
        /// 这个是用来详细查看弹出窗口的
        /// </summary>
        public MiniUsers objOneItem2
        {
            get => objOneItem2Field;
            set
            {
                if (Equals(objOneItem2Field, value)) return;
                objOneItem2Field = value;
                OnPropertyChanged();
            }
        }

        public async void 详细记录(MiniUsers objOneItem订单 = null, bool 打印 = false)
        {
            // A null argument returns early, leaving the print and detail flags untouched.
            if (objOneItem订单 == null) return;
            // Exactly one of the two flags ends up true: print layout when 打印 is set, otherwise
            // details.
            ShowPrintFormat = 打印;
            ShowDetails = !打印;

            objOneItem2 = objOneItem订单;
            if (isAsync搜索)
            {
                miniUsersAddresList =
                await Fsql.Select<MiniUsersAddres>()
                .Where(a => a.MiniUserID == objOneItem订单.ID)
                .OrderBy(a => a.MiniUserID)
                .ToListAsync();
            }
            else
            {
                miniUsersAddresList =
                Fsql.Select<MiniUsersAddres>()
                .Where(a => a.MiniUserID == objOneItem订单.ID)
                .OrderBy(a => a.MiniUserID)
                .ToList();
            }
            // Cleared and refilled rather than replaced, so existing bindings keep the same
            // BindingList instance.
            _miniUsersAddresList.Clear();
            foreach (var item in miniUsersAddresList)
                _miniUsersAddresList.Add(item);
        }
        public async Task<string> 初始化用户()
        {
            MessageSuccess = null;
            MessageAlert = null;
            ShowAlert = false;
            ShowSuccess = false;
            int i = 0;
            // Queries the SQL Server catalog for a TaxType column in table String; a non-zero
            // count is taken as the restaurant schema, and otherwise nothing is imported.
            var exe = Fsql.Ado.ExecuteScalar(@"select count(*) from sys.columns where object_name(object_id)='String' and name='TaxType'");
            if ((int)exe != 0)
            {
                var itemsExistStr = new List<string>();
                公共.IsResVer = true;
                var items = await Fsql.Select<DORVOLIO.Models.Restaurant.ResCustomers>().Where(a => a.CusGroup == 1).ToListAsync();
                // Existing usernames are loaded once, so a customer whose CompanyName is already a
                // username is skipped.
                itemsExistStr = (await Fsql.Select<MiniUsers>().ToListAsync(a => new { username = a.username })).Select(x => x.username).ToList();
                foreach (var item in items.Where(a => !itemsExistStr.Contains(a.CompanyName)))
                {
                    // Each insert has its own try block, so a failing row is logged and the loop
                    // moves on; i counts only successful inserts.
                    try
                    {
                        var objOneItem = new MiniUsers
                        {
                            ID = 0,
                            openId = Guid.NewGuid().ToString(),
                            description = item.CompanyName,
                            username = item.CompanyName,
                            hash = item.CompanyName,
                            name = "vip"
                        }; await Fsql.Insert<MiniUsers>().AppendData(objOneItem).ExecuteAffrowsAsync();
                        i++;
                    }
                    catch (Exception ex)
                    {
                        DORVOLIO.Ultis.Log(ex.Message);
                    }
                }
                MessageSuccess = "完成,添加" + i.ToString() + "用户";
                ShowSuccess = true;
                Reset();
            }
            else
            {
                ShowAlert = true;
                MessageAlert = "暂时不支持非餐饮系统";
            }
            // Returns the number added as text, which is "0" when the schema check fails.
            return i.ToString();
        }
        /// <summary>
        /// Cached per DSID under "AppSetting_" plus the id; on a cache miss, Fsql falls back to the
        /// session connection and keeps it.
        /// </summary>
        public AppSettingAPI appSettingAPI => RedisHelper.CacheShell("AppSetting_" + 公共.appSetting.DSID, 10, () => (Fsql = Fsql ?? _state.fsql).Select<AppSettingAPI>().First());

        /// <summary>
        /// 计算出二维码的链接前缀
        /// </summary>
        public string qrcodeUrlPrix()
        {
            // Uses AppUrlCode when it is not blank, otherwise "ib" plus the DSID; for example,
            // DSID 12 with a blank code yields the prefix ending in "/ib12".
            string u = "https://app.example/" + (string.IsNullOrWhiteSpace(appSettingAPI.AppUrlCode) ? "ib" + 公共.appSetting.DSID : appSettingAPI.AppUrlCode);
            return u;
        }

        public string makeqrcodeUrl(string username = "1")
        {
            // The encrypted username is URL-encoded so it survives intact as the t query value
            // after the hash route.
            var appname = CryptAES.EncryptByAES(username);
            appname = WebUtility.UrlEncode(appname);
            return qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
        }

        /// <summary>
        /// vip的数量
        /// </summary>
        public int VipCount => _itemList.Where(a => a.name == "vip").Count();

        /// <summary>
        /// 批量 打印 vips
        /// </summary>
        public string printqr_vips(int min, int max, bool 队列 = false)
        {
            // min and max are 1-based and inclusive over the sorted vip users in _itemList. For
            // example, min 3 and max 5 skips 2 and takes 3. Sorting by first letter, then length,
            // then name puts "A2" before "A10".
            var urls = _itemList
                .Where(a => a.name == "vip")
                .OrderBy(a => a.username.Substring(0, 1))
                .ThenBy(a => a.username.Length)
                .ThenBy(a => a.username)
                .Skip(min - 1)
                .Take(max - min + 1)
                .Select(a => a.username)
                .ToList();
            // The queue path sends CPCL text to the hardware service on any platform; the direct
            // path is Windows only and checks this before printing anything.
            if (队列)
            {
                urls.ForEach(a =>
                {
                    var appname = CryptAES.EncryptByAES(a);
                    appname = WebUtility.UrlEncode(appname);
                    var url = qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
                    hardwareService.打印Qr码(PrinterCPCL.QrCode_cpcl(SellerInfo.name, a, "Menu", url));
                });
            }
            else
            {
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return "只支持Windows平台";
                }
                urls.ForEach(a =>
                {
                    var appname = CryptAES.EncryptByAES(a);
                    appname = WebUtility.UrlEncode(appname);
                    var url = qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
                    PrinterCPCL.Print(SellerInfo.name, a, "Menu", url);
                });
            }
            return "打印VIPs完成";
        }

        public string printqr_username(string username, string foot = "Menu", bool 队列 = false)
        {
            // Same two paths as printqr_vips for one user, with the footer text passed through to
            // the label.
            if (队列)
            {
                var appname = CryptAES.EncryptByAES(username);
                appname = WebUtility.UrlEncode(appname);
                var url = qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
                hardwareService.打印Qr码(PrinterCPCL.QrCode_cpcl(SellerInfo.name, username, foot, url));
            }
            else
            {
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return "只支持Windows平台";
                }
                var appname = CryptAES.EncryptByAES(username);
                appname = WebUtility.UrlEncode(appname);
                var url = qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
                PrinterCPCL.Print(SellerInfo.name, username, foot, url);
            }
            return "打印VIP完成";
        }

        public string printqr(string url, string foot = "Menu", bool 队列 = false)
        {
            if (队列)
            {
                // Here the given url itself is encrypted, and the encoded ciphertext is printed
                // with no link prefix and an empty username.
                var appname = CryptAES.EncryptByAES(url);
                appname = WebUtility.UrlEncode(appname);
                hardwareService.打印Qr码(PrinterCPCL.QrCode_cpcl(SellerInfo.name, "", foot, appname));
            }
            else
            {
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    return "只支持Windows平台";
                }
                var appname = CryptAES.EncryptByAES(url);
                appname = WebUtility.UrlEncode(appname);
                PrinterCPCL.Print(SellerInfo.name, "", foot, appname);
            }
            return "打印完成";
        }

        /// <summary>
        /// Windows only (or System.Drawing's Unix support switched on), because the bitmap is saved through System.Drawing. The return value is a
        /// JPEG data URI that can be used directly as an image source.
        /// </summary>
        public string makeqrcode(string username = "1", int pixel = 5)
        {
            // Returns "No Support" unless running on Windows or the System.Drawing Unix switch is
            // set to true.
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && !(AppContext.TryGetSwitch("System.Drawing.EnableUnixSupport", out var unix) && unix)) return "No Support";

            var appname = CryptAES.EncryptByAES(username);
            appname = WebUtility.UrlEncode(appname);
            var url = qrcodeUrlPrix() + "#/viplogin?a=108&t=" + appname;
            // pixel is passed to GetQRCode as the size argument; the bitmap is saved as JPEG into
            // memory and returned Base64-encoded inside a data URI.
            var b = qrCode.GetQRCode(url, pixel);
            var ms = new MemoryStream();
            b.Save(ms, ImageFormat.Jpeg);

            var imageBytes = ms.ToArray();
            return "data:image/jpeg;base64," + Convert.ToBase64String(imageBytes);
        }

        public string makeqrcodeMainUrl(string url = "", int pixel = 5)
        {
            // Builds an unencrypted route link; for example, url "menu" gives the prefix followed
            // by "#/menu".
            return qrcodeUrlPrix() + "#/" + url;
        }

        public string makeqrcodeMain(string url = "", int pixel = 5)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && !(AppContext.TryGetSwitch("System.Drawing.EnableUnixSupport", out var unix) && unix)) return "No Support";

            // Same flow as makeqrcode, but the plain route replaces the encrypted login link.
            var urlFull = qrcodeUrlPrix() + "#/" + url;
            var b = qrCode.GetQRCode(urlFull, pixel);
            var ms = new MemoryStream();
            b.Save(ms, ImageFormat.Jpeg);

            var imageBytes = ms.ToArray();
            return "data:image/jpeg;base64," + Convert.ToBase64String(imageBytes);
        }

    }
}
