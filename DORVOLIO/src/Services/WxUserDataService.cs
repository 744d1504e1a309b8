/*
 * Manages WeChat member records joined to a customer row and a member level. Search accepts names
 * or remarks, and it also decodes the text as a card number so a member can be found by Open_id.
 * Saving a member makes sure a matching customer row exists and that its discount equals the
 * member level's discount. The bulk method applies the same discount rule to every loaded member
 * that has a customer.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using FreeSql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using static FreeSql.Internal.GlobalFilter;
using LiteCustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using LiteWxUsersLite = DORVOLIO.Models.Dto.WxUsersLite;
using ServiceCollectionExtension = DORVOLIO.Services.ServiceCollectionExtension;
using Entity = DORVOLIO.Models.Entity;
using System.ComponentModel;
using DORVOLIO.Models.Entity;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using FreeSql.DataAnnotations;
using FreeSql.Internal.Model;
using DORVOLIO.CommonUtils;
using System.Net.Mail;
using System.Data;
using BootstrapBlazor.Components;

namespace DORVOLIO.Services
{
    public class WxUserDataService : BaseService<WxUsers>, ServiceCollectionExtension.ITransientDependency
    {
        public WxUserDataService(GlobalValue 公共, IDBConnector 连接, UserAuthority userAuthority, SessionState state)
        {
            Title = "会员管理";
            this.公共 = 公共;
            this.连接 = 连接;
            this._state = state;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
        }
        public override async void 自定义查询(BindingList<WxUsers> itemList)
        {
            // When SearchText is empty this yields "号码无效", but WhereIf then skips the filter
            // entirely.
            var NewVIPID = 解码会员卡(SearchText);
            var selectDto = Fsql.Select<WxUsers>()
                .LeftJoin(a => a.Customer.VIPID == a.Open_id)
                .Include(a => a.memberLevel)
                .WhereIf(!string.IsNullOrEmpty(SearchText), a => a.Nick_name.Contains(SearchText) || a.Name.Contains(SearchText) || a.Remark.Contains(SearchText) || a.Nick_name.Contains(SearchText) || a.Open_id == NewVIPID)
                .OrderByDescending(a => a.Growth)
                .Count(out 记录数量)
            .Page(页码, 分页数量);
            var 代次 = 查询代次;
            List<WxUsers> items = isAsync搜索 ? await selectDto.ToListAsync() : selectDto.ToList();
            if (代次 != 查询代次) return;
            foreach (var item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
            }
        }

        /// <summary>
        /// Input shorter than 18 characters is invalid. If the first and last three characters both
        /// count as numeric, those six are removed. For example, the 20-character
        /// "123ABCDEFGHIJKLMN456" gives the 14 characters "ABCDEFGHIJKLMN". Otherwise input longer
        /// than 18 is returned unchanged, and exactly 18 characters is invalid.
        /// </summary>
        public string 解码会员卡(string NewVIPID)
        {
            if (String.IsNullOrEmpty(NewVIPID) || NewVIPID.Length < 18) return "号码无效";
            string begin = NewVIPID.Substring(0, 3);
            string end = NewVIPID.Substring(NewVIPID.Length - 3, 3);
            if (ConventUtil.IsNumeric(begin) && ConventUtil.IsNumeric(end))
            {
                return NewVIPID.Substring(3, NewVIPID.Length - 6);
            }
            else
            {
                if (NewVIPID.Length > 18)
                {
                    return NewVIPID;
                }
                else
                {
                    return "号码无效";
                }
            }
        }

        public override void 自定义SaveItem()
        {
            // A VipLevel of 0 is looked up as level 1, so a member without a level takes level 1's
            // discount.
            var defaultLevel = Fsql.Select<MemberLevel>().Where(a => a.MemberLevelID == (objOneItem.VipLevel == 0 ? 1 : objOneItem.VipLevel)).First();
            if (objOneItem.Customer == null)//说明CustomerID为0
            {
                // The new customer's VIPID is set to Open_id, which is the key the search join
                // matches on, so this member links to it afterwards.
                var customer = new LiteCustomersLite
                {
                    CompanyName = objOneItem.Nick_name,
                    ContactName = objOneItem.Nick_name,
                    City = objOneItem.City,
                    Region = objOneItem.Province,
                    Country = objOneItem.Country,
                    VIPID = objOneItem.Open_id,
                    Remark = "WeChat:" + DateTime.Now.ToString(),
                    Discount = defaultLevel.Discount,
                    TaxType = 计税方式.零税

                };
                Fsql.Insert<LiteCustomersLite>()
                    .AppendData(customer)
                    .ExecuteAffrows();
            }
            else if (objOneItem.Customer.Discount is null || objOneItem.Customer.Discount != defaultLevel.Discount)
            {
                Fsql.Update<LiteCustomersLite>()
                   .Set(a => a.Discount == defaultLevel.Discount)
                   .Where(a => a.CustomerID == objOneItem.Customer.CustomerID)
                   .ExecuteAffrows();
            }
        }

        public bool 批量设置客户表折扣为会员卡折扣()
        {

            var count = 0;
            // Level 1's discount is the fallback for members whose memberLevel did not load.
            var defaultLevel = Fsql.Select<MemberLevel>().Where(a => a.MemberLevelID == 1).First().Discount;
            // Only members already loaded into _itemList are processed, not every row in the
            // table.
            foreach (var item in _itemList)
            {
                if (item.Customer == null) //说明CustomerID为0
                {
                }
                else
                {
                    // A member with a level uses its own Discount value, and one without a level
                    // uses the level-1 fallback.
                    var userlevelDiscount = item.memberLevel == null ? defaultLevel : item.Discount;
                    if (item.Customer.Discount is null || item.Customer.Discount != userlevelDiscount)
                    {
                        Fsql.Update<LiteCustomersLite>()
                           .Set(a => a.Discount == userlevelDiscount)
                           .Where(a => a.CustomerID == item.Customer.CustomerID)
                           .ExecuteAffrows();
                        // count counts only customers actually updated, so members without a
                        // customer and customers already in sync are excluded.
                        count++;
                    }
                }
            }
            MessageSuccess = $"更新折扣客户 {count}";
            搜索();
            return true;
        }


    }
}
