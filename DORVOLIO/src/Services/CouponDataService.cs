/*
 * Handles member coupons: a searchable, paged list of Coupon definitions for the base list view,
 * plus async FreeSql operations that read a member's unused coupons, look up a coupon by its guid,
 * redeem one against an order, and insert new CouponList rows. Each sale goes through
 * 更新用户销售额以及自动送回馈代金券, which adds the total to the member's WxUsers counters, may issue a members'
 * day card, runs the month-end helpers on the month's last day and then saves the row. The private
 * helpers only change the WxUsers object they are given, and the caller writes it back. Batch
 * methods take a reference date and walk many members for month-end vouchers, the December
 * exchange of AnnualConsumption2 into 5e/10e/25e vouchers, level upgrades and growth reset; each
 * first points _log.Fsql at the same database so its log rows land there. Coupon issuing goes
 * through 生成优惠券, which bumps QuantityIssued, while UseCoupon bumps QuantityUsage.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Helpers;
using DORVOLIO.Enums;
using System.Linq;

namespace DORVOLIO.Services
{
    /// <summary>
    /// 优惠券
    /// </summary>
    public class CouponDataService : BaseService<Coupon>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Keeps the injected services; Fsql comes from the session state and is the database 自定义查询
        /// uses, as well as the fallback for the other methods when no connection is passed in.
        /// </summary>
        public CouponDataService(GlobalValue 公共
            , IDBConnector 连接
            , UserAuthority userAuthority
            , Connector connector
            , DORVOLIO.Models.SessionState state
            , POSLogService log
            )
        {
            this.Title = "优惠券";
            forcePhoto = true;
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _connector = connector;
            _state = state;
            Fsql = _state.fsql;
            // _log writes the sale log rows used throughout; the batch methods repoint its Fsql
            // before logging.
            _log = log;
        }


        /// <summary>
        /// Backing field for 子目录, hidden from the debugger's variable view; it starts as "Coupon".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _subDirectory = "Coupon";
        public override string 子目录
        {
            get => _subDirectory;
            set
            {
                // Ordinal comparison: assigning the current value again raises nothing, while a
                // value that differs only in letter case counts as a change and raises
                // OnPropertyChanged.
                if (string.Equals(_subDirectory, value, StringComparison.Ordinal)) return;
                _subDirectory = value;
                OnPropertyChanged(nameof(子目录));
            }
        }

        /// <summary>
        /// A new item starts with CouponID 0; in this class 0 means "no id", so UseCoupon rejects
        /// it and 生成优惠券 looks the id up by status instead.
        /// </summary>
        public override void 自定义AddNewItem()
        {
            objOneItem.CouponID = 0;
        }

        /// <summary>
        /// Appends one page of matching Coupon rows to _itemList, ItemListOb and NameList, the name
        /// list holding each row's Name in the same order. Whether the fetch is awaited depends on
        /// isAsync搜索.
        /// </summary>
        public override async void 自定义查询(BindingList<Coupon> itemList)
        {
            // With SearchText empty no filter is applied; otherwise a row matches when Name,
            // Details or Image contains the text. Count(out 记录数量) stores the full match count
            // before Page cuts the result, so the pager sees every match; ordering by CouponID
            // keeps page boundaries stable, e.g. page 2 at 20 per page is the 21st to 40th coupon
            // by id.
            var selectDto = Fsql.Select<Coupon>()
                .WhereIf(!string.IsNullOrEmpty(SearchText),
                a => a.Name.Contains(SearchText) || a.Details.Contains(SearchText) || a.Image.Contains(SearchText))
                .OrderBy(a => a.CouponID)
                .Count(out 记录数量)
                .Page(页码, 分页数量);
            List<Coupon> items;
            // Snapshot of the search generation, taken before any await.
            var 代次 = 查询代次;
            if (isAsync搜索) items = await selectDto.ToListAsync();
            else items = selectDto.ToList();
            // If 查询代次 moved on while the fetch was running, a newer search owns the list, so these
            // rows are dropped instead of being mixed into its results.
            if (代次 != 查询代次) return;
            foreach (Coupon item in items)
            {
                _itemList.Add(item);
                ItemListOb.Add(item);
                NameList.Add(item.Name);
            }
        }
        /// <summary>
        /// Response wrapper for the coupon calls: code and message come from BaseResponse (0 on
        /// success, -1 for bad input or unknown member), and data carries either an anonymous
        /// object or a list.
        /// </summary>
        public class CouponData : BaseResponse
        {

            public object data { get; set; }

        }

        /// <summary>
        /// 微信端获取用户优惠券
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        public async Task<CouponData> WxGetCode(string openid, IFreeSql fsql_Punto = null, string ibnumber = "")
        {
            // Picks the database: a non-empty ibnumber wins and opens that connection through
            // _connector; otherwise the passed fsql_Punto, then Fsql, then the session's fsql.
            // CheckCoupon and UseCoupon choose the same way.
            var _fsql = !string.IsNullOrEmpty(ibnumber) ? _connector.ib连接数据(ibnumber) : fsql_Punto ?? Fsql ?? _state.fsql;
            // Reads the member joined to its Customer row by VIPID = Open_id. A VipLevel of 0 is
            // reported as 1, and with no linked member level the level name falls back to "银卡" and
            // the discount to the customer's own discount.
            var members = await _fsql.Select<WxUsers>()
                .LeftJoin(a => a.Customer.VIPID == a.Open_id)
                .Where(a => a.Open_id == openid)
                .ToListAsync(a => new
                {
                    WxUsersID = a.WxUsersID,
                    Nick_name = a.Nick_name,
                    Birthday = a.Birthday,
                    Last_visit_time = a.Last_visit_time,
                    Create_time = a.Create_time,
                    Avatar_url = a.Avatar_url,
                    Open_id = a.Open_id,
                    Session_key = a.Session_key,
                    Status = a.Status,
                    Remark = a.Remark,
                    VipLevel = a.VipLevel == 0 ? 1 : a.VipLevel,
                    VipLevelName = a.memberLevel == null ? "银卡" : a.memberLevel.Name,
                    Discount = a.memberLevel == null ? a.Customer.Discount : a.memberLevel.Discount,
                    Growth = a.Growth,
                    CompanyName = a.Customer.CompanyName,
                    Phone = a.Customer.Phone,
                    Prepaid = a.Customer.Prepaid,
                    ConsumerOnOrder = a.Customer.ConsumerOnOrder,
                    Prepayments = a.Customer.ConsumerOnPurchase,
                    LastPurchaseDate = a.Customer.LastPurchaseDate,
                    VipExpDate = a.Customer.VipExpDate,
                });
            // Unknown openid: code -1, no data, and the coupon query is skipped.
            if (members == null || members.Count == 0)
            {
                return new CouponData() { code = -1 };
            }
            // Unused coupons of this user, meaning CouponUsedGuid is still null; ExpiryDate is the
            // row's own date when set, otherwise the coupon definition's. No expiry filter is
            // applied here; expiry is checked when UseCoupon redeems.
            var Coupones = await _fsql.Select<CouponList>()
                .Where(a => a.CouponUsedGuid == null && a.Open_id == openid)
                .ToListAsync(a => new
                {
                    CouponID = a.coupon.CouponID,
                    Name = a.coupon.Name,
                    Details = a.coupon.Details,
                    Image = a.coupon.Image,
                    Amount = a.coupon.Amount,
                    CouponGuid = a.CouponGuid,
                    Create_time = a.Create_time,
                    ExpiryDate = a.ExpiryDate ?? a.coupon.ExpiryDate,
                    Status = a.Status,
                });
            // Only the first member row is returned, so if the join yields several rows for one
            // openid the rest are dropped. The data shape is { member, coupons }.
            return new CouponData() { code = 0, data = new { member = members[0], coupons = Coupones } };
        }

        /// <summary>
        /// 核对优惠券
        /// </summary>
        /// <param name="CouponGuid"></param>
        /// <returns></returns>
        public async Task<CouponData> CheckCoupon(string CouponGuid, IFreeSql fsql_Punto = null, string ibnumber = "")
        {
            // An empty guid returns code -1 without touching the database.
            if (string.IsNullOrEmpty(CouponGuid))
            {
                return new CouponData() { code = -1 };
            }
            var _fsql = !string.IsNullOrEmpty(ibnumber) ? _connector.ib连接数据(ibnumber) : fsql_Punto ?? Fsql ?? _state.fsql;
            // Compares the guid as text against CouponGuid and keeps only unused rows; a coupon
            // whose owner has no WxUsers row gets an empty Avatar_url.
            List<MiniProgramApi.Model.Requests.CouponRequests.MyCoupons> Coupones = await _fsql.Select<CouponList>()
                .LeftJoin(a => a.members.Open_id == a.Open_id)
                .Where(a => a.CouponUsedGuid == null && a.CouponGuid.ToString() == CouponGuid)
                .ToListAsync(a => new MiniProgramApi.Model.Requests.CouponRequests.MyCoupons()
                {
                    Open_id=a.Open_id
                   ,
                    CouponID = a.coupon.CouponID
                   ,
                    Name = a.coupon.Name
                   ,
                    Details = a.coupon.Details
                   ,
                    Image = a.coupon.Image
                   ,
                    Amount = a.coupon.Amount
                   ,
                    CouponGuid = a.CouponGuid.ToString()
                   ,
                    Create_time = a.Create_time
                   ,
                    ExpiryDate = a.ExpiryDate ?? a.coupon.ExpiryDate
                   ,
                    Status = a.Status.ToString()
                   ,
                    Avatar_url = a.members == null ? "" : a.members.Avatar_url
                   , 
                });

            // Code 0 even when nothing matched, so an unknown or already used guid shows up as an
            // empty list rather than as an error.
            return new CouponData() { code = 0, data = Coupones };
        }

        /// <summary>
        /// 使用代金优惠券
        /// </summary>
        /// <param name="CouponID"></param>
        /// <param name="openid"></param>
        /// <param name="OrderID"></param>
        /// <returns></returns>
        public async Task<CouponData> UseCoupon(int CouponID, string openid, int OrderID, IFreeSql fsql_Punto = null, string ibnumber = "", string ibnumberFake = null)
        {
            // Both CouponID and OrderID must be non-zero and openid non-empty; otherwise code -1.
            if (!(CouponID != 0 && OrderID != 0) || string.IsNullOrEmpty(openid))
            {
                return new CouponData() { code = -1 };
            }
            var _fsql = !string.IsNullOrEmpty(ibnumber) ? _connector.ib连接数据(ibnumber) : fsql_Punto ?? Fsql ?? _state.fsql;
            // The coupon definition must exist; this and the later failures set only message, not
            // code.
            if (_fsql.Select<Coupon>().Where(a => a.CouponID == CouponID).Count() == 0)
            {
                return new CouponData() { message = "优惠券无效." };
            }
            // Takes the first unused CouponList row of this coupon owned by openid whose effective
            // expiry (the row's date, else the definition's) is still in the future; an expired
            // coupon counts as not owned.
            var CouponData = await _fsql.Select<CouponList>()
                .Where(a => a.CouponID == CouponID && a.Open_id == openid && (a.ExpiryDate ?? a.coupon.ExpiryDate) > DateTime.Now && a.CouponUsedGuid == null)
                .FirstAsync();
            if (CouponData == null)
            {
                return new CouponData() { message = "您没有此优惠券." };
            }
            if (CouponData.CouponUsedGuid != null)
            {
                return new CouponData() { message = "优惠券已经使用." };
            }

            // A fresh CouponUsedGuid marks the row as used, which removes it from WxGetCode and
            // CheckCoupon results and from this method's own query, so a second call for the same
            // row finds nothing.
            CouponData.CouponUsedGuid = Guid.NewGuid();
            CouponData.Last_modify_time = DateTime.Now;
            // ibnumberFake, when given, is only what gets recorded on the row; the connection was
            // still chosen from ibnumber.
            CouponData.ibnumber = ibnumberFake ?? ibnumber;
            CouponData.OrderID = OrderID;

            CouponData.Status = 优惠券状态.已使用;

            // Writes the modified CouponList row back by its key.
            await _fsql.Update<CouponList>().SetSource(CouponData).ExecuteAffrowsAsync();

            // Separate statement on the definition; Set(a => a.QuantityUsage + 1) is FreeSql's
            // column increment form, so the counter rises by one in the database.
            await _fsql.Update<Coupon>()
                .Set(a => a.Last_modify_time == DateTime.Now)
                .Set(a => a.QuantityUsage + 1)
                .Where(a => a.CouponID == CouponID)
                .ExecuteAffrowsAsync();
            // data is the updated CouponList row itself.
            return new CouponData() { code = 0, data = CouponData };
        }



        /// <summary>
        /// 更新会员消费额度
        /// </summary>
        /// <param name="VIPID"></param>
        /// <param name="OrderID"></param>
        /// <param name="total"></param>
        /// <param name="fsql_PUNTOServer"></param>
        /// <returns></returns>
        public async Task<string> 更新用户销售额以及自动送回馈代金券(string VIPID, int OrderID, decimal total, IFreeSql fsql_PUNTOServer, string UidPublic)
        {
            // Returns "" without writing anything when OrderID is 0, no database is given, or no
            // WxUsers row has Open_id equal to VIPID; otherwise the "更新用户资料" result or the error
            // text from the catch.
            var msg = string.Empty;
            try
            {
                if (OrderID == 0) return msg;
                if (fsql_PUNTOServer == null) return msg;
                WxUsers vipData = await fsql_PUNTOServer.GetRepository<WxUsers>().Where(x => x.Open_id == VIPID).FirstAsync();
                if (vipData == null) return msg;
                {
                    // Convert.ToInt32 rounds to the nearest integer with ties to even, so a total
                    // of 10.5 adds 10 growth and 11.5 adds 12; the three consumption totals
                    // receive the exact decimal, a null total counting as 0.
                    vipData.Growth += Convert.ToInt32(total);
                    vipData.MonthlyConsumption = (vipData.MonthlyConsumption ?? 0) + Convert.ToDecimal(total);
                    vipData.AnnualConsumption = (vipData.AnnualConsumption ?? 0) + Convert.ToDecimal(total);
                    vipData.TotalConsumption = (vipData.TotalConsumption ?? 0) + Convert.ToDecimal(total);
                    // Voucher settings come from the first MemberVoucherPlot row; if there is
                    // none, the next property read throws and the catch returns the error text.
                    var _MemberVoucherPlot = await fsql_PUNTOServer.Select<MemberVoucherPlot>().FirstAsync();
                    // Period ends derived from today. lastDay is this month's last day; AddMonths
                    // keeps its day number where it can, so DaysInMonth then moves the date to
                    // next month's real end, e.g. a month ending on day 30 gives day 30 of a
                    // 31-day month, corrected to 31. lastDayThisYear and nextDayThisYear are the
                    // last days of this year and of next year.
                    DateTime LastDate = DateTime.Now.Date;
                     int monthDay = DateTime.DaysInMonth(LastDate.Year, LastDate.Month);
                    DateTime lastDay = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, monthDay);
                    DateTime nextmonth =  lastDay.AddMonths(1);
                    int nextmonthDay = DateTime.DaysInMonth(nextmonth.Year, nextmonth.Month);
                    DateTime nextMonthLastDay = new DateTime(nextmonth.Year, nextmonth.Month, nextmonthDay);
                    DateTime lastDayThisYear = new DateTime(DateTime.Now.Date.Year, 12, 31);
                    DateTime nextDayThisYear = new DateTime(DateTime.Now.Date.Year+1, 12, 31);
                    // Members' day rule: today's day of month equals MembersDay, the user has not
                    // had this benefit (IsUsedMembersDaysOff false), the activity type is 买主卡赠特权卡,
                    // and this sale's total reaches MembersPrivilegeCardUptoAmount, equality
                    // counting. The card expires at the end of next month.
                    if (_MemberVoucherPlot.MembersDay == DateTime.Now.Date.Day && !vipData.IsUsedMembersDaysOff && _MemberVoucherPlot.MembersDayType == 会员日活动方式.买主卡赠特权卡 && total >= _MemberVoucherPlot.MembersPrivilegeCardUptoAmount)
                    {
                        long _coupon = await 生成优惠券(vipData.Open_id, 0, nextMonthLastDay, 优惠券状态.特权卡100, OrderID, fsql_PUNTOServer, UidPublic);
                        _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  " + (_coupon == 0 ? $"已有2张特权卡,不生成新的" : $"生成特权卡ID:{_coupon}, 消费{total:n2},超{_MemberVoucherPlot.MembersPrivilegeCardUptoAmount}"), total, SysLog类型.会员代金券, "更新用户销售额以及自动送回馈代金券");
                        // The flag becomes true only when 生成优惠券 returned 0, i.e. the user already
                        // held the capped number of cards; after a successful issue it is set to
                        // false.
                        vipData.IsUsedMembersDaysOff = _coupon == 0 ? true : false;
                    }

                    // Runs on the month's last day or whenever TestMonthlyOff is on. The annual
                    // helper must go first: 月结送优惠券 zeroes MonthlyConsumption when the monthly
                    // threshold is missed, and the annual check reads that same value.
                    if (DateTime.Now.Date == lastDay|| 公共.appSetting.TestMonthlyOff)  //是否到月底
                    {
                        // 年反馈 is false, so here the annual voucher can only be issued on the
                        // year's last day or under TestMonthlyOff.
                        await 处理月消费大于年终消费阈值(fsql_PUNTOServer, UidPublic, false, OrderID, DateTime.Now, lastDayThisYear, nextDayThisYear, _MemberVoucherPlot, vipData);
                        await 月结送优惠券(fsql_PUNTOServer, UidPublic, OrderID, nextMonthLastDay, _MemberVoucherPlot, vipData);
                    }
                    // Passes 月反馈 false, so the month total is cleared only on the real last day of
                    // the month, not merely because TestMonthlyOff is set.
                    清空月总计(UidPublic, false, OrderID, DateTime.Now, lastDay, vipData);

                    // Saves the whole row; OK is reported when the returned TotalConsumption
                    // equals the in-memory one.
                    var res = await fsql_PUNTOServer.GetRepository<WxUsers>().InsertOrUpdateAsync(vipData);

                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  更新用户资料"
                        + (res.TotalConsumption == vipData.TotalConsumption ? "OK" : "Error"), total, SysLog类型.会员代金券, "更新用户销售额以及自动送回馈代金券");

                    msg = ("更新用户资料" + (res.TotalConsumption == vipData.TotalConsumption ? "OK" : "Error"));
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged under FreSQL错误 and returned as text rather than
                // rethrown.
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  更新用户销售额以及自动送回馈代金券出错{ex.Message}", total, SysLog类型.FreSQL错误, "更新用户销售额以及自动送回馈代金券");
                msg = "更新用户销售额以及自动送回馈代金券出错" + ex.Message;
            }
            return msg;
        }



        /// <summary>
        /// 生成优惠券
        /// </summary>
        /// <param name="Open_id"></param>
        /// <param name="CouponID"></param>
        /// <param name="ExpiryDate"></param>
        /// <returns>优惠券ID</returns>
        public async Task<long> 生成优惠券(string Open_id, int CouponID, DateTime? ExpiryDate, 优惠券状态 Status = 优惠券状态.正常, int OrderID = 0, IFreeSql fsql_PUNTOServer = null, string UidPublic = "", bool NoLog = false)
        {
            // Returns the new CouponList id, 0 when the per-user cap refuses, and -1 when anything
            // throws. With CouponID 0 the id is looked up as the first Coupon whose Status equals
            // the requested status; a non-zero CouponID skips that lookup and the caps below.
            try
            {
                if (CouponID == 0)   //确定 Coupon ID
                {
                    CouponID = fsql_PUNTOServer.Select<Coupon>().Where(x => (int)x.Status == (int)Status).First(x => x.CouponID);
                    if (!NoLog) _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  获取优惠券状态{Status}的ID: {CouponID}", 0, SysLog类型.会员代金券, "生成优惠券");

                    long 已领取 = 0;
                    // Caps count the user's rows of this coupon that have status 正常: 特权卡100
                    // refuses once the user holds more than one (with two held, 2 > 1 returns 0),
                    // and the monthly and annual vouchers refuse if one already exists. Other
                    // statuses, such as the 可用券 kinds, have no cap.
                    switch (Status)
                    {
                        case 优惠券状态.特权卡100:
                            已领取 = fsql_PUNTOServer.Select<CouponList>().Where(x => x.CouponID == CouponID && (int)x.Status == (int)优惠券状态.正常 && x.Open_id == Open_id).Count();
                            if (已领取 > 1) return 0;
                            break;
                        case 优惠券状态.月回馈代金券:
                            已领取 = fsql_PUNTOServer.Select<CouponList>().Where(x => x.CouponID == CouponID && (int)x.Status == (int)优惠券状态.正常 && x.Open_id == Open_id).Count();
                            if (已领取 > 0) return 0;
                            break;
                        case 优惠券状态.年回馈代金券:
                            已领取 = fsql_PUNTOServer.Select<CouponList>().Where(x => x.CouponID == CouponID && (int)x.Status == (int)优惠券状态.正常 && x.Open_id == Open_id).Count();
                            if (已领取 > 0) return 0;
                            break;
                    }
                }
                // Inserts the user's row; without an ExpiryDate it expires 30 days from now.
                // ExecuteIdentity returns the new identity value.
                var listID =
                fsql_PUNTOServer.Insert<CouponList>(new CouponList()
                {
                    Open_id = Open_id,
                    CouponID = CouponID,
                    ExpiryDate = ExpiryDate ?? DateTime.Now.AddDays(30)
                }).ExecuteIdentity();
                // On a numeric id the definition's QuantityIssued is incremented and the id logged
                // unless NoLog is set.
                if (ConventUtil.IsNumeric(listID))
                {
                    await fsql_PUNTOServer.Update<Coupon>()
                    .Set(a => a.Last_modify_time == DateTime.Now)
                    .Set(a => a.QuantityIssued + 1)
                    .Where(a => a.CouponID == CouponID)
                    .ExecuteAffrowsAsync();
                    if (!NoLog) _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  生成优惠券ID:{listID}", 0, SysLog类型.会员代金券, "生成优惠券");
                }
                return listID;
            }
            catch
            {
                // Every exception is turned into -1, which 生成代金券2 then lists like any other id.
                return -1;
            }
        }

        /// <summary>
        /// 生成年末会员积分兑换代金券
        /// </summary>
        /// <param name="index">处理进度</param>
        /// <param name="fsql_PUNTOServer"></param>
        /// <param name="UidPublic"></param>
        /// <param name="OrderID"></param>
        /// <param name="ExpiryDate"></param>
        /// <param name="vipData"></param>
        /// <returns></returns>
        private async Task 生成代金券3(string index, IFreeSql fsql_PUNTOServer, string UidPublic, int OrderID, DateTime ExpiryDate, WxUsers vipData, int 数量1, int 数量2, int 数量3)
        {
            // Builds a log text per denomination as "count x value:ids", skipping zero counts;
            // e.g. 数量1 = 1 and 数量3 = 1 give "1x5e:<id>," followed by "1x25e:<id>,". The log reads
            // AnnualConsumption2 before the caller zeroes it.
            string coupons = "";
            if(数量1 >0)coupons += 数量1+"x5e:"+await 生成代金券2(优惠券状态.可用券__5e, fsql_PUNTOServer, UidPublic, OrderID, ExpiryDate, vipData,数量1);
            if (数量2 > 0) coupons += 数量2 + "x10e:" + await 生成代金券2(优惠券状态.可用券__10e, fsql_PUNTOServer, UidPublic, OrderID, ExpiryDate, vipData, 数量2);
            if (数量3 > 0) coupons += 数量3 + "x25e:" + await 生成代金券2(优惠券状态.可用券__25e, fsql_PUNTOServer, UidPublic, OrderID, ExpiryDate, vipData, 数量3);
            _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]" + $"{index} 生成年末会员积分兑券金券{数量1 + 数量2 + 数量3}张 :{coupons},区间年消费{vipData.AnnualConsumption2}(执行清空),年消费{vipData.AnnualConsumption}", 0,
                SysLog类型.年回馈代金券, "生成代金券3");
        }

        /// <summary>
        /// Issues 数量 coupons of the given status one at a time, each looking up its coupon id by
        /// status (CouponID 0) with per-coupon logging off; returns the ids each followed by a
        /// comma, or "" when 数量 is 0 or less.
        /// </summary>
        private async Task<string> 生成代金券2(优惠券状态 优惠券ID, IFreeSql fsql_PUNTOServer, string UidPublic, int OrderID, DateTime ExpiryDate, WxUsers vipData,int 数量)
        {
            string coupons = "";
            for (int i = 0; i < 数量; i++)
            {
                long _coupon = await 生成优惠券(vipData.Open_id, 0, ExpiryDate, 优惠券ID, OrderID, fsql_PUNTOServer, UidPublic, true);
                coupons+=    _coupon.ToString()+",";
            }
            return coupons;
        }



        private async Task 月结送优惠券(IFreeSql fsql_PUNTOServer, string UidPublic, int OrderID, DateTime nextMonthLastDay, MemberVoucherPlot _MemberVoucherPlot, WxUsers vipData)
        {
            // Strictly greater than ValueThresholdMonthly: with a threshold of 100, a month of
            // exactly 100 falls to the else branch. The voucher expires at the end of next month,
            // and IsUsedMonthlyOff is set even when the cap refused it.
            if (vipData.MonthlyConsumption > _MemberVoucherPlot.ValueThresholdMonthly)
            {
                long _coupon = await 生成优惠券(vipData.Open_id, 0, nextMonthLastDay,
                    优惠券状态.月回馈代金券, OrderID, fsql_PUNTOServer, UidPublic);
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]" + (_coupon == 0 ? $"已有1张月回馈代金券,不生成新的" : $"生成月回馈代金券ID:{_coupon},月消费{vipData.MonthlyConsumption:n2} 超{_MemberVoucherPlot.ValueThresholdMonthly}"), 0,
                    SysLog类型.年回馈代金券, "月结送优惠券");
                vipData.IsUsedMonthlyOff = true;
            }
            else
            {
                // Missing the threshold clears the month total right here, before the caller's own
                // month-end clearing.
                vipData.MonthlyConsumption = 0;
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]月消费{vipData.AnnualConsumption:n2},未达到月回馈阈值,清空月消费总额", 0,
                    SysLog类型.年回馈代金券, "月结送优惠券");
            }
        }

        private async Task 处理月消费大于年终消费阈值(IFreeSql fsql_PUNTOServer, string UidPublic, bool 年反馈, int OrderID, DateTime 指定日期, DateTime lastDayThisYear, DateTime nextDayThisYear, MemberVoucherPlot _MemberVoucherPlot, WxUsers vipData)
        {
            // Only months whose consumption exceeds ValueThresholdAnnual count; other months
            // change nothing here. Within this method MonthlyConsumptionOverValueTimes is cleared
            // only by the year-end branches, so e.g. a count of 11 plus an over-threshold month
            // processed on the year's last day reaches 12 and issues the voucher.
            if (vipData.MonthlyConsumption > _MemberVoucherPlot.ValueThresholdAnnual)
            {
                vipData.MonthlyConsumptionOverValueTimes += 1;       //月超额累计
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic} [{vipData.Open_id}]更新用户资料,客户月消费{vipData.MonthlyConsumption:n2},超{_MemberVoucherPlot.ValueThresholdAnnual},累计{vipData.MonthlyConsumptionOverValueTimes}次", 0,
                    SysLog类型.年回馈代金券, "处理月消费大于年终消费阈值"
                    );
                // Once an annual voucher has been issued, further over-threshold months only clear
                // AnnualConsumption and never issue another.
                if (vipData.IsUsedAnnualOff)  //如果已生成优惠券
                {
                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]已使用年结送优惠券,清空年消费总额", 0, SysLog类型.年回馈代金券, "处理月消费大于年终消费阈值");
                    vipData.AnnualConsumption = 0;
                }
                else if ((年反馈 || 指定日期.Date == lastDayThisYear || (公共.appSetting?.TestMonthlyOff ?? false))
                    && vipData.MonthlyConsumptionOverValueTimes >= 12) //年回馈金
                {
                    // Requires a year-end trigger (年反馈, the year's last day, or TestMonthlyOff)
                    // and at least 12 counted months; the voucher runs to the end of next year.
                    long _coupon = await 生成优惠券(vipData.Open_id, 0, nextDayThisYear,
                   优惠券状态.年回馈代金券, OrderID, fsql_PUNTOServer, UidPublic);
                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]" + (_coupon == 0 ? $"已有1张年回馈代金券,不生成新的" : $"生成年回馈代金券ID:{_coupon},年消费{vipData.AnnualConsumption:n2}"), 0,
                    SysLog类型.年回馈代金券, "处理月消费大于年终消费阈值");
                    vipData.MonthlyConsumptionOverValueTimes = 0;
                    vipData.IsUsedAnnualOff = true;        //年回馈代金券已经生成,不能再次兑换会员积分
                }
                else if (年反馈 || 指定日期.Date == lastDayThisYear || (公共.appSetting?.TestMonthlyOff ?? false))
                {
                    // Year-end trigger without 12 counted months: the annual total and the count
                    // start again from 0.
                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]年消费{vipData.AnnualConsumption:n2},未达到年回馈阈值,清空年消费总额", 0,
                        SysLog类型.年回馈代金券, "处理月消费大于年终消费阈值");
                    vipData.AnnualConsumption = 0;
                    vipData.MonthlyConsumptionOverValueTimes = 0;
                }
            }
        }

        private void 清空月总计(string UidPublic, bool 月反馈, int OrderID, DateTime 指定日期, DateTime lastDay, WxUsers vipData)
        {
            // Clears the month total when 月反馈 is set or the given date is the month's last day;
            // TestMonthlyOff alone does not trigger it.
            if (月反馈 || 指定日期.Date == lastDay)  //是否到月底
            {
                vipData.MonthlyConsumption = 0;
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]月消费{vipData.AnnualConsumption:n2},清空", 0,
                    SysLog类型.年回馈代金券, "清空月总计");
            }
        }

        /// <summary>
        /// 处理会员卡升级
        /// </summary>
        /// <returns></returns>
        public async Task<string> 处理会员卡升级(IFreeSql fsql_PUNTOServer = null, string UidPublic = "处理会员卡升级", DateTime? 参考日期 = null)
        {
            // OrderID 0 tags every log entry of this batch, which is not tied to a sale.
            int OrderID = 0;
            DateTime 指定日期 = 参考日期 ?? DateTime.Today;
            int counts = 0;
            try
            {

                fsql_PUNTOServer = fsql_PUNTOServer ?? Fsql ?? _state.fsql;
                _log.Fsql = fsql_PUNTOServer;
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}" +
                    $"  处理会员卡升级,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "处理会员卡升级");

                // 月反馈 is fixed at true, so the upgrade block runs for any reference date; the date
                // then only appears in the logs.
                bool 月反馈 = true;
                DateTime nextDayThisYear = new DateTime(指定日期.Date.Year, 12, 31);
                if (月反馈 || 指定日期.Date == nextDayThisYear)                //是否到年底
                {
                    // Highest InitValue first, so the per-user loop tries the top level before
                    // lower ones.
                    var memberLevels = await fsql_PUNTOServer.Select<MemberLevel>()
                                                             .Where(a => a.InitValue > 1)//非土豆会员,初始化积分不小于2 ,最后会员升级会略过土豆,积分为1
                                                             .OrderByDescending(a => a.InitValue)
                                                             .ToListAsync(a => new { a.MemberLevelID, a.InitValue, a.Name });
                    // LastOrDefault of the descending list is the smallest InitValue, so only
                    // users above the lowest upgradable level are read, highest Growth first.
                    var WxUsers = fsql_PUNTOServer.Select<WxUsers>()
                        .LeftJoin(a => a.Customer.VIPID == a.Open_id)
                        .Where(a => a.Growth > memberLevels.LastOrDefault().InitValue)//非土豆会员
                        .OrderByDescending(a => a.Growth)
                        .ToList(a => new
                        {
                            Name = a.Nick_name ?? a.Name,
                            WxUsersID = a.WxUsersID,
                            Open_id = a.Open_id,
                            VipLevel = a.VipLevel,
                            Growth = a.Growth,
                            memberLevelName = a.memberLevel == null ? "银卡" : (a.memberLevel.Name ?? "银卡"),
                        });
                    if (WxUsers != null)
                    {
                        List<WxUsers> data = new List<WxUsers>();
                        foreach (var item in WxUsers)
                        {
                            // Levels are walked from the top, a larger MemberLevelID being treated
                            // as a higher level. The first level at or below the user's VipLevel
                            // ends the walk with no change; the first higher level whose InitValue
                            // the Growth exceeds is queued. E.g. levels (id 4, 5000), (id 3,
                            // 2000), (id 2, 500) and a user at VipLevel 2 with Growth 2500: level
                            // 4 is passed over (2500 ≤ 5000), level 3 matches, so the user moves
                            // to 3.
                            foreach (var level in memberLevels)
                            {
                                if (item.VipLevel >= level.MemberLevelID)
                                {
                                    string log1 = $"({Environment.MachineName}){UidPublic}  ** {item.Name} [{item.Open_id}]等级为{item.memberLevelName},无需改动级别! 积分{item.Growth}";
                                    _log.sale(OrderID, log1, 0, SysLog类型.年回馈代金券, "处理会员卡升级");
                                    break;
                                }

                                if (item.Growth > level.InitValue && item.VipLevel < level.MemberLevelID)
                                {
                                    // The queued object carries only the key fields and the new
                                    // VipLevel; UpdateColumns restricts the write to VipLevel so
                                    // its other, default-valued properties never reach the table.
                                    data.Add(new WxUsers
                                    {
                                        Nick_name = item.Name,
                                        WxUsersID = item.WxUsersID,
                                        Open_id = item.Open_id,
                                        VipLevel = level.MemberLevelID,
                                    });
                                    string log2 = $"({Environment.MachineName}){UidPublic} {item.Name} [{item.Open_id}]" +
                                        $"等级由{item.memberLevelName}升级为{level.Name},积分{item.Growth}";
                                    _log.sale(OrderID, log2, 0, SysLog类型.年回馈代金券, "处理会员卡升级");
                                    break;
                                }
                            }
                        }
                        // One batch update for all queued users; counts is the affected row count
                        // reported in the result.
                        counts = fsql_PUNTOServer.Update<WxUsers>()
                            .SetSource(data)
                            .UpdateColumns(a => new { a.VipLevel })
                            .ExecuteAffrows();
                        _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}  会员卡升级{counts}条", 0, SysLog类型.年回馈代金券, "处理会员卡升级");
                    }
                }
                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}" +
                    $"  *完成*会员卡升级,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "处理会员卡升级");
                return $"*完成*会员卡升级,会员卡升级{counts}条. 处理基准日期: {指定日期.ToStringDate()}";
            }
            catch (Exception ex)
            {

                // Errors are logged as FreSQL错误 and returned as text instead of being rethrown.
                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}  会员卡升级出错" + ex.Message, 0, SysLog类型.FreSQL错误, "处理会员卡升级");
                return "会员卡升级出错" + ex.Message;

            }
        }

        /// <summary>
        /// 年末会员积分兑券
        /// </summary>
        /// <param name="fsql_PUNTOServer"></param>
        /// <param name="UidPublic"></param>
        /// <param name="参考日期"></param>
        /// <returns></returns>
        public async Task<string> 年末会员积分兑券(IFreeSql fsql_PUNTOServer = null, string UidPublic = "年末会员积分兑券", DateTime? 参考日期 = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            int OrderID = 0;
            string res = "";
            int counts = 0;
            try
            {
                DateTime 指定日期 = 参考日期 ?? DateTime.Today;
                fsql_PUNTOServer = fsql_PUNTOServer ?? Fsql ?? _state.fsql;
                _log.Fsql = fsql_PUNTOServer;

                // Runs only when the reference date falls in December; in other months it logs and
                // returns without changes.
                if (指定日期.Date.Month != 12)
                {
                    string s2 = $"({Environment.MachineName}){UidPublic}  处理年末会员积分兑券条件不符合,{指定日期.Date.Month}/{12}";
                    _log.sale(OrderID, s2, 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                    return "处理年末会员积分兑券条件不符合";
                }


                // Checks only the first user with Growth > 0: if that row's AnnualConsumption2 is
                // null, every user with Growth > 0 gets AnnualConsumption2 set to their Growth.
                if (fsql_PUNTOServer.Select<WxUsers>().Where(a => a.Growth > 0).First(a => a.AnnualConsumption2) == null)   //未生成初始值后的初始化
                {
                    counts = fsql_PUNTOServer.Update<WxUsers>().Set(a => a.AnnualConsumption2 == a.Growth).Where(a => a.Growth > 0).ExecuteAffrows();
                    string sm1 = $"({Environment.MachineName}){UidPublic}  处理年末会员积分兑券,初始化年消费2: {counts} 位客户";
                    _log.sale(OrderID, sm1, 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                }

                string log1 = $"({Environment.MachineName}){UidPublic}  处理年末会员积分兑券,处理基准日期: {指定日期.ToStringDate()}";
                _log.sale(OrderID, log1, 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                #region 阈值处理
                int monthDay = DateTime.DaysInMonth(指定日期.Date.Year, 指定日期.Date.Month);
                DateTime lastDay = new DateTime(指定日期.Date.Year, 指定日期.Date.Month, monthDay);
                DateTime nextmonth = lastDay.AddMonths(1);
                int nextmonthDay = DateTime.DaysInMonth(nextmonth.Year, nextmonth.Month);
                DateTime nextMonthLastDay = new DateTime(nextmonth.Year, nextmonth.Month, nextmonthDay);
                // lastDayThisYear, the last day of the reference year, is the expiry given to
                // every exchanged voucher.
                DateTime lastDayThisYear = new DateTime(指定日期.Date.Year, 12, 31);
                DateTime nextDayThisYear = new DateTime(指定日期.Date.Year + 1, 12, 31);


                // Candidates have AnnualConsumption2 from 500 to 15000 inclusive, null counting as
                // 0; values above 15000 get nothing.
                var WxUsers = fsql_PUNTOServer.Select<WxUsers>()
                    .Where(a => (a.AnnualConsumption2 ?? 0M) >= 500 && (a.AnnualConsumption2 ?? 0M) <= 15000)
                    .OrderByDescending(a => a.AnnualConsumption2 ?? 0M)
                    .ToList();
                if (WxUsers != null)
                {
                    int i = 0;
                    _log.sale(OrderID, $"({Environment.MachineName}){UidPublic} " +
                        $"符合年末会员积分兑券条件用户资料 {WxUsers.Count} 位", 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                    List<WxUsers> data = new List<WxUsers>();
                    foreach (var item in WxUsers)
                    {
                        // i feeds the "i/total" progress text passed to 生成代金券3.
                        i++;
                        decimal? Annual = item.AnnualConsumption2;
                        // Bands of 500 or 1000 choose how many 5e, 10e and 25e vouchers to issue;
                        // a value on a boundary belongs to the upper band, e.g. 500 to 999 gives
                        // one 5e, exactly 1000 gives one 10e, and 3200 gives one 5e and one 25e.
                        if (Annual < 1000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 0, 0); //0~1000 (生成1张{5e:年末会员积分兑换^优惠券})
                        }
                        else if (Annual < 1500)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 1, 0); //1000~1500 (生成1张{10e:年末会员积分兑换^优惠券})
                        }
                        else if (Annual < 2000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 1, 0);
                        } //1500~2000 (生成1张{5e:年末会员积分兑换^优惠券}, 生成1张{10e:年末会员积分兑换^优惠券}) 
                        else if (Annual < 2500)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 2, 0);
                        } //2000~2500 (生成2张{10e:年末会员积分兑换^优惠券})
                        else if (Annual < 3000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 0, 1);
                        } //2500~3000 (生成1张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 3500)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 0, 1);
                        } //3000~3500 (生成1张{5e:年末会员积分兑换^优惠券}, 生成1张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 4000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 1, 1);
                        } //3500~4000 (生成1张{10e:年末会员积分兑换^优惠券}, 生成1张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 4500)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 1, 1);
                        } //4000~4500 (生成1张{5e:年末会员积分兑换^优惠券}, 生成1张{10e:年末会员积分兑换^优惠券}, 生成1张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 5000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 2, 1);
                        } //4500~5000 (生成2张{10e:年末会员积分兑换^优惠券}, 生成1张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 6000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 0, 2);
                        } //5000~6000 (生成2张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 7000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 1, 2);
                        } //6000~7000 (生成1张{10e:年末会员积分兑换^优惠券}, 生成2张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 8000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 2, 2);
                        } //7000~8000 (生成2张{10e:年末会员积分兑换^优惠券}, 生成2张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 9000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 0, 3);
                        } //8000~9000 (生成1张{5e:年末会员积分兑换^优惠券}, 生成3张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 10000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 1, 3);
                        } //9000~10000 (生成1张{5e:年末会员积分兑换^优惠券}, 生成1张{10e:年末会员积分兑换^优惠券}, 生成3张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 11000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 0, 4);
                        } //10000~11000 (生成4张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 12000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 1, 4);
                        } //11000~12000 (生成1张{10e:年末会员积分兑换^优惠券}, 生成4张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 13000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 0, 2, 4);
                        } //12000~13000 (生成2张{10e:年末会员积分兑换^优惠券}, 生成4张{25e:年末会员积分兑换^优惠券})
                        else if (Annual < 14000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 0, 5);
                        } //13000~14000 (生成1张{5e:年末会员积分兑换^优惠券}, 生成5张{25e:年末会员积分兑换^优惠券})
                        else if (Annual <= 15000)
                        {
                            await 生成代金券3($"{i}/{WxUsers.Count}", fsql_PUNTOServer, UidPublic, OrderID, lastDayThisYear, item, 1, 1, 5);
                        } //14000~15000 (生成1张{5e:年末会员积分兑换^优惠券}, 生成1张{10e:年末会员积分兑换^优惠券}, 生成5张{25e:年末会员积分兑换^优惠券})

                        // Moving the value into UsedAnnualConsumption and zeroing
                        // AnnualConsumption2 drops the user below 500, so a repeat run in December
                        // does not select them again.
                        item.UsedAnnualConsumption = item.AnnualConsumption2;
                        item.AnnualConsumption2 = 0;
                        data.Add(item);
                    }

                    // Writes only the two changed columns; the message reports candidates not
                    // updated as still to be processed.
                    int 更新量 = fsql_PUNTOServer.Update<WxUsers>()
                    .SetSource(data)
                    .UpdateColumns(a => new { a.AnnualConsumption2, a.UsedAnnualConsumption })
                    .ExecuteAffrows();
                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic} 处理年末会员积分兑券,更新用户资料{更新量}条", 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                    res = $"处理年末会员积分兑券,更新用户资料{更新量}条,还需处理 {WxUsers.Count - 更新量} 条";                        
                }
                #endregion
                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}" +
                    $"  *完成*处理年末会员积分兑券,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "年末会员积分兑券");
                sw.Stop();
                // Elapsed minutes are appended to both the success and the error result.
                return $"*完成*处理年末会员积分兑券,{res},耗时{sw.Elapsed.TotalMinutes:N2}分钟";
            }
            catch (Exception ex)
            {
                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}  年末会员积分兑券出错" + ex.Message, 0, SysLog类型.FreSQL错误, "年末会员积分兑券");
                sw.Stop();
                return $"年末会员积分兑券出错 {ex.Message},耗时{sw.Elapsed.TotalMinutes:N2}分钟";
            }
        }

        /// <summary>
        /// 自动处理月底回馈代金券
        /// </summary>
        /// <returns></returns>
        public async Task<string> 自动处理月底回馈代金券(IFreeSql fsql_PUNTOServer = null, string UidPublic = "auto 月底回馈代金券", bool 月反馈 = false, bool 年反馈 = false, DateTime? 参考日期 = null)
        {
            // OrderID 0 tags the batch's log entries; counts stays 0 unless the month-end block
            // runs.
            int OrderID = 0;
            DateTime 指定日期 = 参考日期 ?? DateTime.Today;
            int counts = 0;
            try
            {

                fsql_PUNTOServer = fsql_PUNTOServer ?? Fsql ?? _state.fsql;
                _log.Fsql = fsql_PUNTOServer;

                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  自动处理月底回馈代金券,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "自动处理月底回馈代金券");
                #region 阈值处理
                int monthDay = DateTime.DaysInMonth(指定日期.Date.Year, 指定日期.Date.Month);
                DateTime lastDay = new DateTime(指定日期.Date.Year, 指定日期.Date.Month, monthDay);
                DateTime nextmonth = lastDay.AddMonths(1);
                int nextmonthDay = DateTime.DaysInMonth(nextmonth.Year, nextmonth.Month);
                DateTime nextMonthLastDay = new DateTime(nextmonth.Year, nextmonth.Month, nextmonthDay);
                DateTime lastDayThisYear = new DateTime(指定日期.Date.Year, 12, 31);
                DateTime nextDayThisYear = new DateTime(指定日期.Date.Year + 1, 12, 31);


                // Runs on 月反馈, the reference month's last day, or TestMonthlyOff; otherwise only
                // the start and end logs are written and 0 rows are reported.
                if (月反馈 || 指定日期.Date == lastDay || (公共.appSetting?.TestMonthlyOff ?? false))
                {
                    // Reads users with a positive month total or any of the three benefit flags
                    // set, so flags can be reset even for a month without spending.
                    var WxUsers = fsql_PUNTOServer.Select<WxUsers>()
                        .Where(a => a.MonthlyConsumption > 0
                        || a.IsUsedAnnualOff == true || a.IsUsedMembersDaysOff == true || a.IsUsedMonthlyOff == true
                        ).ToList();
                    if (WxUsers != null)
                    {
                        List<WxUsers> data = new List<WxUsers>();
                        // One MemberVoucherPlot row serves every user in the batch.
                        var _MemberVoucherPlot = await fsql_PUNTOServer.Select<MemberVoucherPlot>().FirstAsync();
                        foreach (var vipData in WxUsers)
                        {
                            if (月反馈 || 指定日期.Date == lastDay || (公共.appSetting?.TestMonthlyOff ?? false))
                            {
                                // Annual check before the monthly voucher, the same order as the
                                // per-sale path, because 月结送优惠券 can zero MonthlyConsumption.
                                await 处理月消费大于年终消费阈值(fsql_PUNTOServer, UidPublic, 年反馈, OrderID, 指定日期, lastDayThisYear, nextDayThisYear, _MemberVoucherPlot, vipData);
                                if (年反馈 || 指定日期.Date == lastDayThisYear || (公共.appSetting?.TestMonthlyOff ?? false) && vipData.MonthlyConsumptionOverValueTimes < 12)
                                {
                                    _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  [{vipData.Open_id}]年消费{vipData.AnnualConsumption:n2},未达到年回馈阈值,清空年消费总额", 0,
                                        SysLog类型.年回馈代金券, "自动处理月底回馈代金券");
                                    // This reset also clears IsUsedAnnualOff, IsUsedMembersDaysOff
                                    // and IsUsedMonthlyOff, reopening those benefits for the next
                                    // period.
                                    vipData.AnnualConsumption = 0;
                                    vipData.MonthlyConsumptionOverValueTimes = 0;
                                    vipData.IsUsedAnnualOff = false;
                                    vipData.IsUsedMembersDaysOff = false;
                                    vipData.IsUsedMonthlyOff = false;
                                }
                                await 月结送优惠券(fsql_PUNTOServer, UidPublic, OrderID, nextMonthLastDay, _MemberVoucherPlot, vipData);
                            }
                            // Clears the month total on 月反馈 or the last day; under TestMonthlyOff
                            // alone it stays.
                            清空月总计(UidPublic, 月反馈, OrderID, 指定日期, lastDay, vipData);
                            data.Add(vipData);
                        }
                        // Every read user is written back, limited to the six counter and flag
                        // columns that this method and its helpers change.
                        counts = fsql_PUNTOServer.Update<WxUsers>()
                            .SetSource(data)
                            .UpdateColumns(a => new
                            {
                                a.MonthlyConsumption
                            ,
                                a.AnnualConsumption
                            ,
                                a.MonthlyConsumptionOverValueTimes
                            ,
                                a.IsUsedAnnualOff
                            ,
                                a.IsUsedMembersDaysOff
                            ,
                                a.IsUsedMonthlyOff

                            })
                            .ExecuteAffrows();
                        _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  处理月底回馈代金券,更新用户资料{counts}条", 0,
                            SysLog类型.年回馈代金券, "自动处理月底回馈代金券");
                    }
                }
                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}" +
                    $"  *完成*处理月底回馈代金券,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "自动处理月底回馈代金券");
                return $"*完成*处理月底回馈代金券,更新用户资料{counts}条,处理基准日期: {指定日期.ToStringDate()}";
                #endregion

            }
            catch (Exception ex)
            {

                _log.sale(OrderID, $"({Environment.MachineName}){UidPublic}  月底回馈代金券出错" + ex.Message, 0, SysLog类型.FreSQL错误, "自动处理月底回馈代金券");
                return "月底回馈代金券出错" + ex.Message;

            }
        }


        /// <summary>
        /// 会员卡成长值清空
        /// </summary>
        /// <param name="fsql_PUNTOServer"></param>
        /// <param name="UidPublic"></param>
        /// <param name="参考日期"></param>
        /// <returns></returns>
        public async Task<string> 会员卡成长值清空(IFreeSql fsql_PUNTOServer = null, string UidPublic = "会员卡成长值清空", DateTime? 参考日期 = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            int OrderID = 0;
            try
            {
                DateTime 指定日期 = 参考日期 ?? DateTime.Today;

                fsql_PUNTOServer = fsql_PUNTOServer ?? Fsql ?? _state.fsql;
                _log.Fsql = fsql_PUNTOServer;
                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}" +
                    $"  *完成*处理会员卡成长值清空,处理基准日期: {指定日期.ToStringDate()}", 0, SysLog类型.年回馈代金券, "会员卡成长值清空");
                // Sets Growth to 0 on every WxUsers row through the Where(a => true) form; the
                // reference date only appears in the log.
                int counts = await fsql_PUNTOServer.Update<WxUsers>().Set(a => a.Growth == 0).Where(a => true).ExecuteAffrowsAsync();

                sw.Stop();
                // Elapsed minutes and the affected row count go into the returned text.
                return $"*完成*处理会员卡成长值清空{counts}条,耗时{sw.Elapsed.TotalMinutes:N2}分钟";
            }
            catch (Exception ex)
            {

                _log.sale(OrderID, $"({System.Environment.MachineName}){UidPublic}  会员卡成长值清空出错" + ex.Message, 0, SysLog类型.FreSQL错误, "会员卡成长值清空");
                sw.Stop();
                return $"会员卡成长值清空出错 {ex.Message},耗时{sw.Elapsed.TotalMinutes:N2}分钟";

            }
        }

    }
}
