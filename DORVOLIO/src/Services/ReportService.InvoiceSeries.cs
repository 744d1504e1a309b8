/*
 * Assigns invoice and ticket numbers to an order held in an OrdersLite object, one numeric column
 * per series: FacturaID, FacturaID2, FacturaID3 and AlbaranID. 设置发票序列 picks series 2 or series 3
 * for an order, and each of the other methods fills one series. When
 * appSetting.UseSystemSerialNumber is on, the number comes from a 生成发票序列* generator. Otherwise an
 * SQL statement gives the order the highest value in the Orders table plus one, but only while its
 * column is still 0 or null, and then reads the stored value back. The numbering methods log the
 * number they set, and log and rethrow any exception.
 */
using DORVOLIO.Models.View;
using System;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql.Internal;
using DORVOLIO.API;
using CSRedis;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using System.Net.Http;
using MiniExcelLibs;
using System.Linq.Expressions;
using MiniExcelLibs.Attributes;
using System.Data;
using OfficeOpenXml.Style;
using OfficeOpenXml;
using static Azure.Core.HttpHeader;

using System.Text.Json;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 设置发票，票号
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        async Task 设置发票序列(OrdersLite _orders, Func<string> PCNameAndUid, bool ManualActivateFacturaID3)
        {
            // Becomes true only when manual activation was requested and the order is not marked
            // Type19正式发票. It then forces series 2 even for a customer other than 1.
            bool 未启用大票号码 = false;
            if (ManualActivateFacturaID3) //是否为测试订单，手动指定是的有指定票据号的客户
            {
                _log.sale(_orders.OrderID, $"{PCNameAndUid()}【手动启动指定客户发票编号序列激活】正式发票状态：{_orders.Type19正式发票}", 9999);
                if (!_orders.Type19正式发票)
                {
                    未启用大票号码 = true;
                }
            }
            // Example: CustomerID 1 always goes to series 2 (FacturaID2). CustomerID 7 goes to
            // series 3 (FacturaID3) unless manual activation was requested for an order not marked
            // Type19正式发票.
            if (_orders.CustomerID == 1 || 未启用大票号码)//散客开启系统票号
            {
                await 设置发票序列2(_orders, PCNameAndUid);
            }
            else
            {
                await 设置发票序列3(_orders, PCNameAndUid);
            }
        }
        //生成序列Facturaid
        async Task 设置发票序列1(OrdersLite _orders, Func<string> PCNameAndUid, string Remark = "")
        {
            try
            {
                // The generator branch sets FacturaID without comparing it to the old value, so it
                // logs on every call.
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.FacturaID = await 生成发票序列1(_orders.OrderID, PCNameAndUid()); //正式客户

                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N F_{_orders.FacturaID}", _orders.SubTotal);
                }
                else
                {
                    // The WHERE clause lets the update run only while this order has no number, so
                    // a repeat call leaves the stored number unchanged and the SELECT just reads
                    // it back. Example: if the highest FacturaID in Orders is 41 and this order
                    // holds 0, the order gets 42 and 42 is returned.
                    string sql = "UPDATE Orders SET [FacturaID] = (SELECT max(isnull(FacturaID,0))+1 FROM [Orders]) WHERE OrderID=@OrderID and ([FacturaID]=0 or [FacturaID] is null);select FacturaID from Orders where OrderID=@OrderID";
                    var ex = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                    var ExecuteScalar = ex.ToInt();
                    var factura1 = _orders.FacturaID.ToInt();
                    // A value is copied and logged only when it differs from the in-memory one. On
                    // a repeat call both are 42, so nothing is logged.
                    if (ExecuteScalar != factura1)
                    {
                        _orders.FacturaID = ExecuteScalar;
                        // A result that converts to 0 is replaced with 1 in memory only. This
                        // method does not write that 1 to the database.
                        if (_orders.FacturaID.ToInt() == 0)
                        {
                            _orders.FacturaID = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 F_{_orders.FacturaID}", _orders.SubTotal);
                    }
                }
                // Runs after either FacturaID branch when UseTicketFormat is above 2. The format
                // value is passed on to the generator.
                if (_公共.appSetting.UseTicketFormat > 2)
                {
                    _orders.FacturaID3 = await 生成发票序列X(_orders.OrderID, PCNameAndUid(), _公共.appSetting.UseTicketFormat);

                    _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{Remark}设置萨尔瓦多票号[{_公共.appSetting.UseTicketFormat}] F3_{_orders.FacturaID3}", _orders.SubTotal);
                }
            }
            catch (Exception ex)
            {
                // Any failure in either step is logged and passed on to the caller. FacturaID3 keeps
                // whatever was already set.
                _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.{Remark}设置票号失败 F_ {ex.Message}", _orders.SubTotal);
                throw;
            }
        }
        //生成序列Facturaid2
        async Task 设置发票序列2(OrdersLite _orders, Func<string> PCNameAndUid)
        {
            try
            {
                // In the generator branch FacturaID2 is always replaced and logged. The AlbaranID
                // step below runs whether or not the number changed.
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.FacturaID2 = await 生成发票序列2(_orders.OrderID, PCNameAndUid()); //正式客户
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N F2_{_orders.FacturaID2}", _orders.SubTotal);
                    // With VpAssociatedOrder on, the order also gets an AlbaranID from the same
                    // max-plus-one statement used in 设置发票序列0. A value already stored is kept, and
                    // no log entry is written for it.
                    if (_公共.appSetting.VpAssociatedOrder)
                    {
                        string sql = "UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) WHERE OrderID=@OrderID And ([AlbaranID]=0 Or [AlbaranID] Is null);Select AlbaranID from Orders where OrderID=@OrderID";
                        var ex = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                        var aExecuteScalar = ex.ToInt();
                        var ___ALBARAN = _orders.AlbaranID.ToInt();
                        if (aExecuteScalar != ___ALBARAN)
                        {
                            _orders.AlbaranID = aExecuteScalar;
                            if (_orders.AlbaranID.ToInt() == 0)
                            {
                                _orders.AlbaranID = 1;
                            }
                        }
                    }
                }
                else
                {
                    // Same pattern as FacturaID: a new number is written only while FacturaID2 is
                    // 0 or null, and then the stored value is read back.
                    string sql = "UPDATE Orders Set [FacturaID2] = (Select max(isnull(FacturaID2,0)) + 1 FROM [Orders]) WHERE OrderID=@OrderID And ([FacturaID2]=0 Or [FacturaID2] Is null);Select FacturaID2 from Orders where OrderID=@OrderID";
                    var a = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                    var b = a.ToInt();
                    var ___FacturaID2 = _orders.FacturaID2.ToInt();
                    // Here the AlbaranID step is nested inside the change check. When the
                    // FacturaID2 read back matches the in-memory value, this branch assigns no
                    // AlbaranID.
                    if (b != ___FacturaID2)
                    {
                        _orders.FacturaID2 = b;
                        if (_orders.FacturaID2.ToInt() == 0)
                        {
                            _orders.FacturaID2 = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 F2_{_orders.FacturaID2}", _orders.SubTotal);
                        if (_公共.appSetting.VpAssociatedOrder)
                        {
                            sql = "UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) WHERE OrderID=@OrderID And ([AlbaranID]=0 Or [AlbaranID] Is null);Select AlbaranID from Orders where OrderID=@OrderID";
                            var c = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                            var d = c.ToInt();
                            var ____ALBARAN = _orders.AlbaranID.ToInt();
                            if (d != ____ALBARAN)
                            {
                                _orders.AlbaranID = d;
                                if (_orders.AlbaranID.ToInt() == 0)
                                {
                                    _orders.AlbaranID = 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and passed on to the caller. An AlbaranID assigned before the
                // failure is kept.
                _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号失败 F2_ {ex.Message}", _orders.SubTotal);
                throw;
            }
        }

        /// <summary>
        /// 设置发票，票号(仅会计),不回退的小票ALB
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        async Task 设置发票序列3(OrdersLite _orders, Func<string> PCNameAndUid, string Remark = "")
        {
            try
            {
                // Series 3 serves customers other than 1 as chosen by 设置发票序列. 设置发票序列1 can also
                // fill FacturaID3 through 生成发票序列X.
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.FacturaID3 = await 生成发票序列3(_orders.OrderID, PCNameAndUid()); //正式客户
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{Remark}设置票号N F3_{_orders.FacturaID3}", _orders.SubTotal);
                }
                else
                {
                    string sql = "UPDATE Orders Set [FacturaID3] = (Select max(isnull(FacturaID3,0))+1 FROM [Orders]) WHERE OrderID=@OrderID And ([FacturaID3]=0 Or [FacturaID3] Is null);Select FacturaID3 from Orders where OrderID=@OrderID";
                    var a = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                    var b = a.ToInt();
                    var ___FacturaID3 = _orders.FacturaID3.ToInt();
                    if (b != ___FacturaID3)
                    {
                        _orders.FacturaID3 = b;
                        if (_orders.FacturaID3.ToInt() == 0)
                        {
                            _orders.FacturaID3 = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{Remark}设置票号 F3_{_orders.FacturaID3}", _orders.SubTotal);
                        // Unlike the other SQL branches, this writes the in-memory FacturaID3 back
                        // to the order's row, so the fallback value 1 is stored too. When the
                        // value read back was not 0, this write repeats the value the UPDATE
                        // already set.
                        _state.fsql.Update<OrdersLite>().Set(a => a.FacturaID3, _orders.FacturaID3).Where(a => a.OrderID == _orders.OrderID).ExecuteAffrows();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and passed on to the caller.
                _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{Remark}设置票号失败 F3_ {ex.Message}", _orders.SubTotal);
                throw;
            }
        }

        /// <summary>
        /// 设置发票，出票票号，不回退的大票ALB
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        async Task 设置发票序列0(OrdersLite _orders, Func<string> PCNameAndUid, Action<string>? 计算税率接口, bool CheckBoxTaxDetailsAlb)
        {
            try
            {
                // The generator result replaces AlbaranID without any comparison.
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.AlbaranID = await 生成发票序列0(_orders.OrderID, PCNameAndUid()); //正式客户
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N A_{_orders.AlbaranID}", _orders.SubTotal);
                }
                else
                {
                    //余小票AFC 出票序列另一套 因为他要不回退 所以不太一样
                    string sql = "UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) WHERE OrderID=@OrderID And ([AlbaranID]=0 Or [AlbaranID] Is null);Select AlbaranID from Orders where OrderID=@OrderID";
                    var a = _state.fsql.Ado.ExecuteScalar(sql, new { OrderID = _orders.OrderID });
                    var b = a.ToInt();
                    var ___AlbaranID = _orders.AlbaranID.ToInt();
                    // In this branch a repeat call finds AlbaranID already set, reads the same
                    // value back and logs nothing, so the order keeps its first AlbaranID.
                    if (b != ___AlbaranID)
                    {
                        _orders.AlbaranID = b;
                        if (_orders.AlbaranID.ToInt() == 0)
                        {
                            _orders.AlbaranID = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 A_{_orders.AlbaranID}", _orders.SubTotal);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号失败 A_ {ex.Message}", _orders.SubTotal);
                throw;
            }
            // This runs after numbering succeeds, outside the try block. A null callback is
            // skipped.
            if (CheckBoxTaxDetailsAlb)
            {
                // The callback receives the fixed label 小票ALB打印税率 as its only argument.
                计算税率接口?.Invoke("小票ALB打印税率");
            }
        }
    }
}
