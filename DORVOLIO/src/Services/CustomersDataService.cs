/*
 * Provides customer search and moves a membership card number onto a chosen customer record.
 * Searches build a query from SearchText: a substring match over eight columns, or in
 * SearchModeLite a prefix match over four, where the card column uses the number from 解码会员卡. 自定义查询
 * loads one page into the shared lists and drops stale results; 查询 returns every match unpaged.
 * Migration is two calls: 迁移会员卡 picks the record and opens the popup, then 执行迁移会员卡 checks
 * NewVIPID, strips its three-digit header and footer, marks any record already holding that number
 * as migrated, and writes the number and a remark to the chosen customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Services
{
    public class CustomersDataService : BaseService<CustomersLite>, ServiceCollectionExtension.ITransientDependency
    {
        public bool SearchModeLite;
        private string _NewVIPID;
        private string _子目录 = "Client";
        /// <summary>
        /// Sets the popup title, photo flag and table style, and keeps the injected services;
        /// appSetting is read from 公共 rather than injected.
        /// </summary>
        public CustomersDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state, Connector connector)
        {
            TitleII = "迁移会员卡";
            forcePhoto = true;
            Style = "表格";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            _connector = connector;
        }
        /// <summary>
        /// The change notification fires only when the value actually differs, so setting the same
        /// number again does not refresh bindings.
        /// </summary>
        public string NewVIPID
        {
            get => _NewVIPID;
            set
            {
                if (_NewVIPID == value)
                    return;
                _NewVIPID = value;
                OnPropertyChanged(nameof(NewVIPID));
            }
        }
        public override string 子目录
        {
            get => _子目录;
            set
            {
                if (_子目录 == value)
                    return;
                _子目录 = value;
                OnPropertyChanged(nameof(子目录));
            }
        }
        //初始化时 添加默认值示例
        public override void 自定义AddNewItem()
        {
            // New items start with CustomerID 0.
            objOneItem.CustomerID = 0;
        }
        public override async void 自定义查询(BindingList<CustomersLite> itemList)
        {
            var NewVIPID = 解码会员卡(SearchText);
            // Count(out 记录数量) runs before Page, so 记录数量 holds the total over all pages while only
            // page 页码 of size 分页数量 is fetched.
            var selectDto = Fsql.Select<CustomersLite>()
                .WhereIf(!string.IsNullOrEmpty(SearchText) && !SearchModeLite, a => a.CompanyName.Contains(SearchText) || a.ContactName.Contains(SearchText) || a.Phone.Contains(SearchText) || a.Address.Contains(SearchText) || a.City.Contains(SearchText) || a.UUID.Contains(SearchText) || a.VIPID.Contains(SearchText) || a.TaxNumber.Contains(SearchText))
                .WhereIf(!string.IsNullOrEmpty(SearchText) && SearchModeLite, a => a.CompanyName.StartsWith(SearchText) || a.Phone.StartsWith(SearchText) || a.VIPID.StartsWith(NewVIPID) || a.TaxNumber.StartsWith(SearchText))
                .OrderByDescending(a => a.CompanyName)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            List<CustomersLite> items;
            // The generation is captured before loading; if 查询代次 has changed by the time the rows
            // arrive, they are dropped rather than appended to a newer result set.
            var 代次 = 查询代次;
            if (isAsync搜索)
                items = await selectDto.ToListAsync();
            else
                items = selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (CustomersLite item in items)
            {
                // Null company names become empty strings before the rows are added to both
                // _itemList and ItemListOb.
                item.CompanyName = item.CompanyName ?? "";

                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }
        /// <summary>
        /// Uses the same filters as 自定义查询 but with no paging, no count and no generation check.
        /// </summary>
        public List<CustomersLite> 查询()
        {
            var NewVIPID = 解码会员卡(SearchText);
            var I = Fsql.Select<CustomersLite>()
                .WhereIf(!string.IsNullOrEmpty(SearchText) && !SearchModeLite, a => a.CompanyName.Contains(SearchText) || a.ContactName.Contains(SearchText) || a.Phone.Contains(SearchText) || a.Address.Contains(SearchText) || a.City.Contains(SearchText) || a.UUID.Contains(SearchText) || a.VIPID.Contains(SearchText) || a.TaxNumber.Contains(SearchText))
                .WhereIf(!string.IsNullOrEmpty(SearchText) && SearchModeLite, a => a.CompanyName.StartsWith(SearchText) || a.Phone.StartsWith(SearchText) || a.VIPID.StartsWith(NewVIPID) || a.TaxNumber.StartsWith(SearchText))
                .OrderByDescending(a => a.CompanyName)
                .ToList();
            return I;
        }

        /// <summary>
        /// Input shorter than 10 characters is returned unchanged. Otherwise, if the first and last
        /// three characters are numeric, they are stripped. For example, "12345678901" has header
        /// "123" and footer "901", giving 11 - 6 = 5 characters from index 3: "45678".
        /// </summary>
        public string 解码会员卡(string NewVIPID)
        {
            if (string.IsNullOrEmpty(SearchText) || NewVIPID.Length < 10)
                return NewVIPID;
            else
            {
                string CheckHeader = NewVIPID.Substring(0, 3);
                string CheckFooter = NewVIPID.Substring(NewVIPID.Length - 3, 3);
                if (ConventUtil.IsNumeric(CheckHeader) && ConventUtil.IsNumeric(CheckFooter))
                {
                    string NewVIPID2 = NewVIPID.Substring(3, NewVIPID.Length - 6);
                    return NewVIPID2;
                }
                else
                {
                    return NewVIPID;
                }
            }
        }
        /// <summary>
        /// Clears NewVIPID so the popup opens empty, then makes selectItem the record to migrate.
        /// </summary>
        public void 迁移会员卡(CustomersLite selectItem)
        {
            NewVIPID = null;
            objOneItem = selectItem;
            ShowPopup = true;
        }
        public async Task 执行迁移会员卡()
        {
            // Clears earlier messages so only this attempt's outcome is shown.
            SaveItemErrorMsg = "";
            MessageSuccess = null;
            try
            {
                //新VIP卡号超过 6码 为 SQS 重整的System GUID 或 旧版数据 来源于小程序 
                if (string.IsNullOrEmpty(NewVIPID)) { SaveItemErrorMsg = "新VIP卡号不正确"; return; }
                var IsSQSVIPID = Guid.TryParse(NewVIPID, out Guid will) && NewVIPID.Length > 6;
                // Only numbers longer than 10 characters reach the stripping step; shorter ones
                // end in the else branch with 号码无效.
                if (!IsSQSVIPID && NewVIPID.Length > 10)
                {
                    //去掉 确认码 后三码
                    string CheckHeader = NewVIPID.Substring(0, 3);
                    string CheckFooter = NewVIPID.Substring(NewVIPID.Length - 3, 3);
                    if (ConventUtil.IsNumeric(CheckHeader) && ConventUtil.IsNumeric(CheckFooter))
                    {
                        string NewVIPID2 = NewVIPID.Substring(3, NewVIPID.Length - 6);
                        // Appends a timestamped note with the old and new card numbers before
                        // VIPID is replaced; for "12345678901" the new VIPID is "45678".
                        objOneItem.Remark += string.Format("{0:yyyy-MM-dd HH:mm:ss}: 旧VIP卡号 [{1}] 升级为小程序会员卡=>[{2}] \r\n\r\n", DateTime.Now, objOneItem.VIPID, NewVIPID2);
                        objOneItem.VIPID = NewVIPID2;
                        NewVIPID2 = null;
                    }
                    else
                    {
                        SaveItemErrorMsg = "号码无效."; return;
                    }
                    CheckHeader = null;
                    CheckFooter = null;
                }
                else
                {
                    SaveItemErrorMsg = "号码无效."; return;
                }

                // Any row whose VIPID already equals the new number is relabelled with the chosen
                // customer's ID and name. This runs before the second update; done afterwards, it
                // would also match the chosen customer.
                await Fsql.Update<CustomersLite>() //逻辑删除旧卡             
                .Set(a => a.VIPID, $"已迁移=>[{objOneItem.CustomerID}]{objOneItem.CompanyName}")
                .Set(a => Convert.ToChar(a.Remark) + $"历史小程序会员卡=>[{objOneItem.VIPID}] \r\n\r\n")
                .Where(a => a.VIPID == objOneItem.VIPID)
                .ExecuteAffrowsAsync();

                // Writes the new number and accumulated remark to the chosen customer only,
                // matched by CustomerID.
                await Fsql.Update<CustomersLite>() //写入新卡             
                .Set(a => a.VIPID, objOneItem.VIPID)
                .Set(a => a.Remark, objOneItem.Remark)
                .Where(a => a.CustomerID == objOneItem.CustomerID)
                .ExecuteAffrowsAsync();
                MessageSuccess = "迁移成功";
                ShowPopup = false;
                // After success the popup closes, and the list is searched again only outside
                // Winform.
                if (!IsWinform)
                    搜索();
            }
            catch (Exception ex)
            {
                // The message goes to debug output and to SaveItemErrorMsg; the popup stays open.
                System.Diagnostics.Debug.WriteLine(ex.Message);
                SaveItemErrorMsg = ex.Message;
            }
        }
    }
}
