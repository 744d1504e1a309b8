/*
 * Sets up the shared configuration held in GlobalValue. 初始化设置项 loads AppSetting from an .ini file
 * under 公共.FolderPath. 初始化设置项2025 instead reads the AppSetting and WebSettings rows from a
 * database through FreeSql, creating their tables when a read fails. 初始化文件夹 settles the cache
 * folder and creates the DSID folder tree. Each method writes its results onto 公共, where later
 * methods and other services read them. 初始化文件夹 reads 公共.appSetting.DSIDsin, so one of the settings
 * loaders has to run before it.
 */
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Winforms;
using FreeSql;
using System;
using System.IO;
using System.Threading;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 通用系统初始化类
    /// </summary>
    public class SystemInit : ServiceCollectionExtension.IScopedDependency
    {
        public GlobalValue 公共 { get; set; } 
        public IDBConnector 连接 { get; set; } 
        public DORVOLIO.Helpers.AppSetting appSetting { get; set; } 
        /// <summary>
        /// Stores the injected dependencies; the appSetting property may be replaced later by
        /// either settings loader.
        /// </summary>
        public SystemInit(GlobalValue 公共, IDBConnector 连接, DORVOLIO.Helpers.AppSetting appSetting)
        {
            this.公共 = 公共;
            this.连接 = 连接;   
            this.appSetting = appSetting;
        }


        public void 初始化设置项(string inifilename = "config", bool isWeb = false, string HostEnvironment = "")
        {
            // Strips separators, dots and whitespace from the name and then appends the extension,
            // so "my.config x" becomes "myconfigx.ini".
            inifilename = inifilename.Replace(":","").Replace(",", "").Replace(".", "").Replace("*", "").Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "") + ".ini";
            string textI = Path.Combine(公共.FolderPath, inifilename);
            公共.LocalConfigFile =  textI;
            // In web mode the file is read only when InstanceWeb is null; otherwise the injected
            // appSetting is kept. Desktop mode always creates a fresh instance from the file.
            if (isWeb)
            {
                if (appSetting.InstanceWeb == null)
                {
                    appSetting = appSetting.Web读取设置(textI, "");
                }
         
            }
            else
            {
                appSetting = DORVOLIO.Helpers.AppSetting.Create(textI, false, "初始化设置项");
            }
            公共.appSetting = appSetting;

            公共.HostEnvironment = HostEnvironment;
        }

        /// <summary>
        /// Cached repository and FreeSql instance from the last call, used to detect a repeat call
        /// against the same database.
        /// </summary>
        IBaseRepository<DORVOLIO.Helpers.AppSetting> _repoAppSettingAPI_461;
        IFreeSql _fsql;

        public void 初始化设置项2025(IFreeSql fsql, string HostEnvironment = "")
        {
            if (_fsql == null)
            {
              
                _fsql = fsql;
            }
            else
            {
                // A repeat call with the same connection string returns before anything is read,
                // so 公共 is only refreshed when the database changes.
                if (_fsql.Ado.ConnectionString == fsql.Ado.ConnectionString)
                {
                    return;
                }
                else
                {
                    _fsql = fsql;
                }
                   
                
            }
            // AppSetting
            try
            
            {
                _repoAppSettingAPI_461 = _fsql.GetRepository<DORVOLIO.Helpers.AppSetting>();
                // Takes the row second in ascending ID order.
                appSetting = _repoAppSettingAPI_461.Select.OrderBy(a => a.ID).Skip(1).First();
            }
            catch (Exception)
            {
                // Any failure is treated as a missing or outdated table: the structure is synced
                // and the read is repeated, and a second failure propagates to the caller.
                fsql.CodeFirst.SyncStructure<DORVOLIO.Helpers.AppSetting>();
                _repoAppSettingAPI_461 = _fsql.GetRepository<DORVOLIO.Helpers.AppSetting>();
                appSetting = _repoAppSettingAPI_461.Select.OrderBy(a => a.ID).Skip(1).First();
            }
       
            公共.appSetting = appSetting;
            公共.HostEnvironment = HostEnvironment;


            // WebSettings
            try
            {
                公共.WebSettings = _fsql.Select<WebSettings>().First();
                // An empty table gets one default WebSettings row, which is then read back so it
                // carries its stored values.
                if (公共.WebSettings == null)
                {
                    _fsql.Insert<WebSettings>().AppendData(new WebSettings()).ExecuteAffrows();
                    公共.WebSettings = _fsql.Select<WebSettings>().First();

                }
            }
            catch (Exception)
            {
                fsql.CodeFirst.SyncStructure<DORVOLIO.Winforms.WebSettings>();

                if (公共.WebSettings == null)
                {
                    _fsql.Insert<WebSettings>().AppendData(new WebSettings()).ExecuteAffrows();
                    公共.WebSettings = _fsql.Select<WebSettings>().First();

                }
                公共.WebSettings = _fsql.Select<WebSettings>().First();
            }
        }
        public void 初始化文件夹(bool isWeb = false, string uuid = "")
        {
            if (!isWeb)
            {
                try
                {
                    // Desktop only: an existing CachePath folder overrides FolderPath. Otherwise,
                    // or on any exception, CachePath is set to the current FolderPath.
                    if (!string.IsNullOrWhiteSpace(公共.appSetting.CachePath) && Directory.Exists(公共.appSetting.CachePath))
                    {
                        公共.FolderPath = 公共.appSetting.CachePath;
                    }
                    else
                    {
                        公共.appSetting.CachePath = 公共.FolderPath;
                    }
                }
                catch (Exception)
                {
                    公共.appSetting.CachePath = 公共.FolderPath;
                }
            }

            公共.FolderPathDSID = Path.Combine(公共.FolderPath, 公共.appSetting.DSIDsin);
            Ultis.Log("\r\n--- 初始化文件夹:\r\n\r\n" + 公共.FolderPathDSID + "\r\n");

            if (!Directory.Exists(公共.FolderPath)) Directory.CreateDirectory(公共.FolderPath);
            if (!Directory.Exists(公共.FolderPathDSID)) Directory.CreateDirectory(公共.FolderPathDSID);

            // Only missing folders are created, each with a "chk" file containing "1" and a 100 ms
            // pause, so a first run over all 20 folders waits about 2 seconds.
            var dirs = new System.Collections.Generic.List<string> { "Product", "Category", "CategoryParent", "User", "Client", "Supplier", "Home" ,"Temp", "MiniUsers", "Seller" , "Spec" , "Promotions", "SellerPics", "Coupon", "MemberLevel", "Notice", "Public" , "Mp4", "Mp3", "Wav" };
            foreach (string x in dirs)
            {
                string pa = Path.Combine(公共.FolderPathDSID, x);
                if (!Directory.Exists(pa))
                {
                    Directory.CreateDirectory(pa);
                    File.WriteAllText(Path.Combine(pa, "chk"), "1");
                    Thread.Sleep(100);
                }
            }
        }

    }
}
