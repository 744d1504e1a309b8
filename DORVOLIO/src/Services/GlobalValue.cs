/*
 * Holds application-wide session state as bindable properties, among them connection identity,
 * user details, settings, screen size, sync progress, permissions and three log lists, and keeps
 * an image cache in Dict_Avatar. Most property setters store through SetProperty from
 * DataTableBase. GetImageFromCacheUrl and GetImageFromCacheLocalFile look up Dict_Avatar by the
 * exact string given. On a miss they load the image with GetImageFromUrl or FileToImage and store
 * the result. Every image path returns null when not running on Windows.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using ConfigLite = DORVOLIO.Models.Dto.ConfigLite;
using DORVOLIO.Winforms;
using FreeSql;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using MiniExcelLibs.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using DORVOLIO.Helpers;

namespace DORVOLIO.Services
{
    public class GlobalValue : DataTableBase, ServiceCollectionExtension.IScopedDependency
    {
        public GlobalValue()
        {


            // Fills the last ten calendar years, newest first: if the current year is Y, the list
            // is Y, Y-1, down to Y-9.
            年份列表 = new List<int>();
            for (int i = 0; i < 10; i++)
            {
                年份列表.Add(DateTime.Now.Year - i);

            }

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {



                // On Windows the dictionary from the field initializer is replaced with a fresh
                // empty one; on other platforms the initializer's instance stays, so Dict_Avatar
                // is never null.
                Dict_Avatar = new Dictionary<string, System.Drawing.Image>();

            }
            else
            {

            }
        }
        /// <summary>
        /// Cache keyed by the exact URL or file path string, shared by both cache methods, so a URL
        /// and a path with the same text share one entry; a stored null is treated as a miss.
        /// </summary>
        public Dictionary<string, System.Drawing.Image> Dict_Avatar = new Dictionary<string, System.Drawing.Image>();
        public IFreeSql fsql_dropbox { get => _fsqlDropbox; set => SetProperty(ref _fsqlDropbox, value); }

        public DateTime 连接时间 { get => _connectTime; set => SetProperty(ref _connectTime, value); }
        public Guid 连接GUID { get => _connectGuid; set => SetProperty(ref _connectGuid, value); }
        public string UID { get => _uid; set => SetProperty(ref _uid, value); }
        public string UserName { get => _userName; set => SetProperty(ref _userName, value); }

        public string UserRole { get => _userRole; set => SetProperty(ref _userRole, value); }
        public string GuestToken { get => _guestToken; set => SetProperty(ref _guestToken, value); }

        public string UserEmail { get => _userEmail; set => SetProperty(ref _userEmail, value); }
        public string ConnectionId { get => _connectionId; set => SetProperty(ref _connectionId, value); }
        public string fileName { get => _fileName; set => SetProperty(ref _fileName, value); }
        public AppSetting appSetting { get => _appSetting; set => SetProperty(ref _appSetting, value); }
        public WebSettings WebSettings { get => _webSettings; set => SetProperty(ref _webSettings, value); }
        public string FolderPath { get => _folderPath; set => SetProperty(ref _folderPath, value); }
        public string LocalConfigFile { get => _localConfigFile; set => SetProperty(ref _localConfigFile, value); }
        public string FolderPathDSID { get => _folderPathDsid; set => SetProperty(ref _folderPathDsid, value); }
        public string HostEnvironment { get => _hostEnvironment; set => SetProperty(ref _hostEnvironment, value); }
        public double ScreenHeight { get => _screenHeight; set => SetProperty(ref _screenHeight, value); }

        public double ScreenWidth { get => _screenWidth; set => SetProperty(ref _screenWidth, value); }
        /// <summary>
        /// 当前类别IDlist
        /// </summary>
        public List<int> 类别IDlist { get => _categoryIdList; set => SetProperty(ref _categoryIdList, value); }

        /// <summary>
        /// 当前类别list
        /// </summary>
        public List<string> 类别list { get => _categoryList; set => SetProperty(ref _categoryList, value); }

        private bool isBusy = false;

        public bool IsBusy
        {
            get { return this.isBusy; }
            set
            {
                // Returns early when the value is unchanged, so no change notification is raised
                // for a repeated assignment.
                if (this.isBusy == value)
                    return;

                SetProperty(ref isBusy, value);

                // Raises a notification for IsBusy explicitly after SetProperty has stored the
                // value.
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        private string syncInfo;

        public string SyncInfo
        {
            get { return syncInfo; }
            set
            {
                // Ordinal comparison, so a change in letter case counts as a new value, while null
                // compared with null counts as unchanged.
                if (string.Equals(syncInfo, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref syncInfo, value);

                OnPropertyChanged(nameof(SyncInfo));


            }

        }
        private double syncprogress;

        public double Syncprogress
        {
            get { return syncprogress; }
            set
            {
                // Exact double comparison: any difference, however small, passes through and
                // notifies.
                if (this.syncprogress == value)
                    return;

                SetProperty(ref syncprogress, value);

                OnPropertyChanged(nameof(Syncprogress));


            }
        }
        /// <summary>
        /// 帐套版本号
        /// </summary>
        public string DBsqlVer { get => _dbSqlVer; set => SetProperty(ref _dbSqlVer, value); }

        public Authoritys 用户权限 { get => _userAuthority; set => SetProperty(ref _userAuthority, value); }
        public ConfigLite 当前用户 { get => _currentUser; set => SetProperty(ref _currentUser, value); }
        public string CurrentLang { get => _currentLang; set => SetProperty(ref _currentLang, value); }
        public Stopwatch swpub { get => _swpub; set => SetProperty(ref _swpub, value); }

        /// <summary>
        /// 年份列表
        /// </summary>
        public List<int> 年份列表 { get => _yearList; set => SetProperty(ref _yearList, value); }

        public List<Sys_log_All> Log队列 { get => _logQueue; set => SetProperty(ref _logQueue, value); }
        public List<Sys_log_All_B> Log队列2 { get => _logQueue2; set => SetProperty(ref _logQueue2, value); }
        public List<Sys_log> Log队列3 { get => _logQueue3; set => SetProperty(ref _logQueue3, value); }

        private bool isAndroid = false;

        public bool IsAndroid
        {
            get { return this.isAndroid; }
            set
            {
                if (this.isAndroid == value)
                    return;

                SetProperty(ref isAndroid, value);

                OnPropertyChanged(nameof(IsAndroid));
            }
        }
        public string Identifier { get => _identifier; set => SetProperty(ref _identifier, value); }

        public double rowHeight { get => _rowHeight; set => SetProperty(ref _rowHeight, value); }
        public List<RemoteStrs> 多点数据 { get => _multiPointData; set => SetProperty(ref _multiPointData, value); }

        public PrintService.TicketConfig TicketConfig { get => _ticketConfig; set => SetProperty(ref _ticketConfig, value); }
        public bool IsResVer { get => _isResVer; set => SetProperty(ref _isResVer, value); }
        /// <summary>
        /// Returns the image for a URL, downloading it only when Dict_Avatar has no non-null entry
        /// for it; returns null for a null URL, off Windows, or when every download attempt throws.
        /// </summary>
        public async Task<Image> GetImageFromCacheUrl(string Avatar_url)
        {

            if (Avatar_url == null)
            {
                return null;
            }

            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return null;
            Image img = null;
            try
            {

                if (Avatar_url == null)
                    return null;
                if (Dict_Avatar.ContainsKey(Avatar_url))
                {
                    Dict_Avatar.TryGetValue(Avatar_url, out img);
                }

                // img is still null either when the key is absent or when a null was cached, and
                // both cases trigger a reload.
                if (img == null)
                {



                    try
                    {
                        // Clears any cached null first, because Dictionary.Add throws if the key
                        // already exists.
                        Dict_Avatar.Remove(Avatar_url);
                        //更新img
                        img = await GetImageFromUrl(Avatar_url);



                        // If another call added the same key while this one awaited the download,
                        // Add throws. The catch then downloads again without caching and returns
                        // that image.
                        Dict_Avatar.Add(Avatar_url, img);
                    }
                    catch
                    {

                        //读取当前图像信息
                        img = await GetImageFromUrl(Avatar_url);

                    }



                }

            }
            catch
            {
            }
            finally
            {

            }
            // An exception from the fallback download is swallowed by the outer catch, leaving img
            // null.
            return img;
        }

        /// <summary>
        /// Synchronous counterpart for local file paths. Trace for a missing file: FileToImage
        /// returns null, null is cached under the path, and the next call sees null, removes it and
        /// tries the file again.
        /// </summary>
        public Image GetImageFromCacheLocalFile(string Avatar_url)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return null;

            Image img = null;
            try
            {
                if (Avatar_url == null)
                    return null;
                if (Dict_Avatar.ContainsKey(Avatar_url))
                {
                    Dict_Avatar.TryGetValue(Avatar_url, out img);
                }

                if (img == null)
                {
                    Dict_Avatar.Remove(Avatar_url);
                    //更新img
                    img = FileToImage(Avatar_url);



                    Dict_Avatar.Add(Avatar_url, img);
                }

            }
            catch
            {
            }
            finally
            {

            }
            return img;
        }
        /// <summary>
        /// Copies the whole file into memory so the FileStream, and with it the file handle, is
        /// closed before the caller reads. Returns null when the file does not exist.
        /// </summary>
        public static Stream FileToMemoryStream(string fileName)
        {
            if (File.Exists(fileName))
            {
                var ms = new MemoryStream();
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    fs.CopyTo(ms);
                }
                // Rewinds to the start, since CopyTo leaves the position at the end and a reader
                // would otherwise see no data.
                ms.Position = 0;
                return ms;
            }
            else
                return null;
        }

        public static Image FileToImage(string fileName)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                return null;
            var stream = FileToMemoryStream(fileName);
            if (stream != null)
                return Image.FromStream(stream);
            return null;
        }

        public static async Task<Image> GetImageFromUrl(string url)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {

                return null;
            }
            var _http = new HttpClient();
            using (HttpResponseMessage response = await _http.GetAsync(url))
            {
                // Throws HttpRequestException on a non-success status; this method does not catch
                // it, so the caller's try handles it.
                response.EnsureSuccessStatusCode();

                byte[] bytes = await response.Content.ReadAsByteArrayAsync();

                MemoryStream stream = new MemoryStream(bytes);

                // The byte-backed stream is left open, as Image.FromStream requires.
                return Image.FromStream(stream);

            }
        }

        private IFreeSql _fsqlDropbox;
        /// <summary>
        /// Set once per instance at construction, so each GlobalValue starts with its own creation
        /// time and a distinct connection Guid until these are reassigned.
        /// </summary>
        private DateTime _connectTime = DateTime.Now;
        private Guid _connectGuid = Guid.NewGuid();
        private string _uid;
        private string _userName;
        /// <summary>
        /// UserRole holds this literal until something assigns it.
        /// </summary>
        private string _userRole = "客户";
        private string _guestToken;
        private string _userEmail;
        private string _connectionId;
        private string _fileName;
        private AppSetting _appSetting;
        private WebSettings _webSettings;
        private string _folderPath;
        private string _localConfigFile;
        private string _folderPathDsid;
        private string _hostEnvironment;
        private double _screenHeight = 0d;
        private double _screenWidth = 0d;
        private List<int> _categoryIdList;
        private List<string> _categoryList;
        private string _dbSqlVer = "";
        /// <summary>
        /// Starts as an empty Authoritys object rather than null.
        /// </summary>
        private Authoritys _userAuthority = new Authoritys();
        private ConfigLite _currentUser;
        private string _currentLang;
        /// <summary>
        /// Created but not started; elapsed time stays at zero until Start is called.
        /// </summary>
        private Stopwatch _swpub = new Stopwatch();
        private List<int> _yearList;
        /// <summary>
        /// The three log lists start empty and non-null, so callers can add to them without a null
        /// check.
        /// </summary>
        private List<Sys_log_All> _logQueue = new List<Sys_log_All>();
        private List<Sys_log_All_B> _logQueue2 = new List<Sys_log_All_B>();
        private List<Sys_log> _logQueue3 = new List<Sys_log>();
        private string _identifier;
        /// <summary>
        /// Default value of rowHeight before any assignment.
        /// </summary>
        private double _rowHeight = 100d;
        private List<RemoteStrs> _multiPointData;
        private PrintService.TicketConfig _ticketConfig = new PrintService.TicketConfig();
        private bool _isResVer;
    }

}
