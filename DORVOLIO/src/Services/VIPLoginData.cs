/*
 * Logs a VIP customer in by querying CustomersLite through FreeSql, matching either by UUID or by
 * username, password and the app flag. The result is copied into the shared UserAuthority. VIP登录
 * refills both item lists with at most one record and then calls 自定义搜索后执行. That method derives
 * success from the match count and the customer fields from the first item. VIPEnter holds the
 * entered credentials that both queries read, and InitSP can replace the Fsql instance they use.
 */
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using FreeSql;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static System.Collections.Specialized.BitVector32;

namespace DORVOLIO.Services
{
    public class VIPLoginDataService : BaseService<CustomersLite>, ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Property-name constant passed to OnPropertyChanged for the command property.
        /// </summary>
        public class aoa
        {
            public const string VIP登录Command = "VIP登录Command";
        }
        /// <summary>
        /// The injected UserAuthority is the shared object that login results are written into. The
        /// command calls VIP登录 with no argument, so it always takes the username and password path.
        /// </summary>
        public VIPLoginDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "VIP登录";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            VIP登录Command = new System.Windows.Input.DelegateCommand(() => VIP登录());
            vipenter = new VIPEnter();
            _state = state;
        }

        public VIPEnter vipenter;



        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Windows.Input.DelegateCommand _VIP登录Command;

        public System.Windows.Input.DelegateCommand VIP登录Command
        {
            get => _VIP登录Command;
            set
            {
                if (object.Equals(_VIP登录Command, value)) return;
                _VIP登录Command = value;
                OnPropertyChanged(aoa.VIP登录Command);
            }
        }

        /// 使用FreeSql查询
        public void VIP登录(string UUID = null)
        {
            // The argument overwrites any stored UUID, so a call without one clears it.
            vipenter.UUID = UUID;
            // Nothing is queried, and the authority is left unchanged, unless both credentials or
            // a UUID are present.
            if ((vipenter.Username == null || vipenter.Pw == null) &&vipenter.UUID == null) return;
             // Exactly one WhereIf applies: with a UUID only the UUID is matched, otherwise
             // username, password and app must all match. Count stores the total number of matches
             // in 记录数量 before Limit(1) trims the list, so two matching rows give 记录数量 = 2 but only
             // one loaded item.
             List<CustomersLite> items = Fsql.Select<CustomersLite>().WhereIf(UUID!=null,a=>a.UUID==UUID)
                    .WhereIf(UUID== null, a => a.username == vipenter.Username && a.pw == vipenter.Pw && a.app == true)
                    .Count(out 记录数量).Limit(1).ToList();

            // Both lists are cleared and refilled together so they always hold the same items.
            _itemList.Clear();
            this.ItemListOb.Clear();
            foreach (var item in items)
            {
                _itemList.Add(item);
                this.ItemListOb.Add(item);
            }
            自定义搜索后执行();
        }

        #region 异步查询方法
        // 自定义异步查询方法   注意：这个查询是异步查询
        public override async void 自定义查询(BindingList<CustomersLite> itemList)
        {
            var selectDto = Fsql.Select<CustomersLite>()
                .Where(a => a.username == vipenter.Username && a.pw == vipenter.Pw && a.app == true).Count(out 记录数量).Page(页码, 分页数量);
            // The generation is captured before awaiting. If 查询代次 has changed by the time results
            // arrive, they are dropped, so an older query cannot add items after a newer one.
            var 代次 = 查询代次;
            var items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                this.ItemListOb.Add(item);
            }

        }

        public override  void 自定义搜索后执行()
        {
            // Success needs exactly one match. A 记录数量 of 0 or 2 both give false, although with 2
            // the first row's details are still copied below.
            userAuthority.登录成功 = 记录数量 == 1;
            userAuthority.登录类型 = 1;
            // With an empty list, the ID falls back to 0 and the name to an empty string.
            userAuthority.CustomerID =  _itemList.Count<= 0 ? 0 : _itemList[0].CustomerID; 
            userAuthority.CustomerName = _itemList.Count> 0 ?_itemList[0].ContactName : ""; 
            userAuthority.UUID = _itemList.Count > 0 ? _itemList[0].UUID : vipenter.UUID;
        }
        #endregion


        public System.Threading.Tasks.Task<string> InitSP(IFreeSql fsql)
        {
            // Replaces the FreeSql instance used by later queries and completes immediately with
            // "OK".
            Fsql = fsql;
            return System.Threading.Tasks.Task.FromResult("OK");
        }
    }
    /// <summary>
    /// Input holder for the login form's username, password, code and UUID; each setter raises a
    /// notification only on change, named by aoa.
    /// </summary>
    public class VIPEnter:DataTableBase
    {
        public class aoa
        {
            public const string Code = "Code";
            public const string Pw = "Pw";
            public const string Username = "Username";
            public const string UUID = "UUID";
        }
        private string username;
        public string Username
        {
            get { return username; }
            set
            {
                if (username == value) return;
                username = value;
                OnPropertyChanged(aoa.Username);
            }
        }

        private string pw;
        public string Pw
        {
            get => pw;
            set
            {
                if (pw == value) return;
                pw = value;
                OnPropertyChanged(aoa.Pw);
            }
        }

        private string code;
        public string Code
        {
            get => code;
            set
            {
                if (code == value) return;
                code = value;
                OnPropertyChanged(aoa.Code);
            }
        }

        private string uuid;
        public string UUID
        {
            get { return uuid; }
            set
            {
                if (uuid == value) return;
                uuid = value;
                OnPropertyChanged(aoa.UUID);
            }
        }
    }
}
