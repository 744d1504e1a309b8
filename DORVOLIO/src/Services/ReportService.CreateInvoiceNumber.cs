/*
 * Assigns sequence numbers to an order (FacturaID, FacturaID2, FacturaID3 and AlbaranID) and
 * copies each stored value back onto the in-memory OrdersLite. Each method takes one of two
 * routes. When UseSystemSerialNumber is set, it calls a 生成发票序列 generator and logs the result.
 * Otherwise it runs an SQL batch that sets the column to the table-wide maximum plus one, but only
 * if the order's column is 0 or null, and then reads the stored value back. 创建发票号 decides whether
 * an order gets the FacturaID2 path or the FacturaID3 path, and every method rethrows its
 * exceptions to the caller.
 */
using System;
using System.Threading.Tasks;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// 创建发票的公共方法
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        public async Task 创建发票号(OrdersLite _orders, Func<string> PCNameAndUid, bool ManualActivateFacturaID3 = false)
        {
            // Set only when a manual activation is requested and the order is not a formal
            // invoice. It forces the customer-detail path even for a non-detail customer.
            var 未启用大票号码 = false;
            if (ManualActivateFacturaID3)
            {
                // The order's formal-invoice state is logged before it is used to choose the path.
                _log.sale(_orders.OrderID, $"{PCNameAndUid()}【手动启动指定客户发票编号序列激活】正式发票状态：{_orders.Type19正式发票}", 9999m);
                if (!_orders.Type19正式发票)
                {
                    未启用大票号码 = true;
                }
            }
            // Example: with CustomerID 5, manual activation on and Type19正式发票 false, the flag is
            // true and the order gets FacturaID2. With CustomerID 5 and manual activation off, the
            // order gets FacturaID3. CustomerID 1 always goes to FacturaID2.
            if (_orders.CustomerID == 1 || 未启用大票号码)
            {
                //客户为明细||未启用大票号码 ⇒生成发票号
                await 创建发票号_客户明细(_orders, PCNameAndUid);
            }
            else
            {
                //客户！=（有效） 明细客户 & 未启用大票号码 ⇒生成发票号
                await 创建发票号_VP(_orders, PCNameAndUid);
            }
        }

        /// <summary>
        /// 创建发票号、萨尔瓦多票号
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        public async Task 创建发票号3(OrdersLite _orders, Func<string> PCNameAndUid, string Remark = "")
        {
            try
            {
                #region 【0老版序列连接Extension扩展配置】发票号码
                // The generator path overwrites FacturaID and logs it every time, with no
                // comparison against the current value.
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.FacturaID = await 生成发票序列1(_orders.OrderID, PCNameAndUid());
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N F_{_orders.FacturaID}", _orders.SubTotal);
                }
                else
                {
                    // The WHERE clause keeps any existing number, and the trailing SELECT returns
                    // the stored value either way, so a repeat call consumes no new number.
                    // Example: if the highest FacturaID is 41 and this order's is null, it becomes
                    // 42 and 42 is returned. If the order already holds 17, no row changes and 17
                    // is returned.
                    string sqlUpdate = $"UPDATE Orders SET [FacturaID] = " +
                           $"(SELECT max(isnull(FacturaID,0))+1 FROM [Orders]) " +
                           $"WHERE OrderID={_orders.OrderID} and ([FacturaID]=0 or [FacturaID] is null);" +
                           $"select FacturaID from Orders where OrderID={_orders.OrderID}";
                    // The UPDATE produces no result set, so the scalar comes from the SELECT that
                    // follows it.
                    object getValue = _state.fsql.Ado.ExecuteScalar(sqlUpdate);
                    int i = ObjectExtensions.ToInt(getValue);
                    int j = ObjectExtensions.ToInt(_orders.FacturaID);
                    // The in-memory order is changed and logged only when the stored number
                    // differs from what it already holds.
                    if (i != j)
                    {
                        _orders.FacturaID = i;
                        // A read-back of 0 becomes 1 on the in-memory object only. This branch
                        // does not write it to the database.
                        if (ObjectExtensions.ToInt(_orders.FacturaID) == 0)
                        {
                            _orders.FacturaID = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 F_{_orders.FacturaID}", _orders.SubTotal);
                    }
                }


                #endregion
                #region 【1-X序列连接Extension扩展配置】发票号码
                // Runs after FacturaID has been set, so an exception here reaches the caller while
                // FacturaID is already assigned. The configured format number is passed to the
                // generator.
                if (_公共.appSetting.UseTicketFormat > 2)
                {
                    _orders.FacturaID3 = await 生成发票序列X(_orders.OrderID, PCNameAndUid(), _公共.appSetting.UseTicketFormat);

                    _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{Remark}设置萨尔瓦多票号[{_公共.appSetting.UseTicketFormat}] F3_{_orders.FacturaID3}", _orders.SubTotal);
                }
                #endregion
            }
            catch (Exception)
            {
                // Any failure, including one thrown while generating FacturaID3, is raised to
                // the caller.
                throw;
            }
        }

        /// <summary>
        /// 创建发票2的公共方法
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="PCNameAndUid"></param>
        /// <returns></returns>
        public async Task 创建发票号_客户明细(OrdersLite _orders, Func<string> PCNameAndUid)
        {
            try
            {
                #region 【0老版序列连接Extension扩展配置】发票号码2
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    // The generator result replaces FacturaID2 without any comparison.
                    _orders.FacturaID2 = await 生成发票序列2(_orders.OrderID, PCNameAndUid());
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N F2_{_orders.FacturaID2}", _orders.SubTotal);
                    #region 【手动创建】跳过小票性质为VP码（不关联单据号码）的小票单据号
                    // When VpAssociatedOrder is on, the order also receives an AlbaranID using the
                    // same max-plus-one, keep-if-set pattern, but nothing is logged for it.
                    if (_公共.appSetting.VpAssociatedOrder)
                    {
                        object albaran = _state.fsql.Ado.ExecuteScalar($"UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) WHERE OrderID={_orders.OrderID} And ([AlbaranID]=0 Or [AlbaranID] Is null);" +
                              $"Select AlbaranID from Orders where OrderID={_orders.OrderID}");
                        int Albaran = ObjectExtensions.ToInt(albaran);
                        // The stored AlbaranID is copied over only when it differs, and a 0 is
                        // replaced by 1 in memory.
                        if (ObjectExtensions.ToInt(_orders.AlbaranID) != Albaran)
                        {
                            _orders.AlbaranID = Albaran;
                            if (ObjectExtensions.ToInt(_orders.AlbaranID) == 0)
                            {
                                _orders.AlbaranID = 1;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    // Same pattern as FacturaID, applied to FacturaID2: a new number only when the
                    // column is 0 or null, followed by a read-back of the stored value.
                    object getValue = _state.fsql.Ado.ExecuteScalar($"UPDATE Orders Set [FacturaID2] = (Select max(isnull(FacturaID2,0)) + 1 FROM [Orders]) " +
                      $"WHERE OrderID={_orders.OrderID} And ([FacturaID2]=0 Or [FacturaID2] Is null);" +
                      $"Select FacturaID2 from Orders where OrderID={_orders.OrderID}");
                    int i = ObjectExtensions.ToInt(getValue);
                    int j = ObjectExtensions.ToInt(_orders.FacturaID2);

                    // If the stored FacturaID2 already equals the in-memory value, everything
                    // inside is skipped, including the AlbaranID assignment below.
                    if (i != j)
                    {
                        _orders.FacturaID2 = i;
                        if (ObjectExtensions.ToInt(_orders.FacturaID2) == 0)
                        {
                            _orders.FacturaID2 = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 F2_{_orders.FacturaID2}", _orders.SubTotal);
                        #region 【手动创建】跳过小票性质为VP码（不关联单据号码）的小票单据号
                        // In this SQL branch, AlbaranID is assigned only after FacturaID2 has
                        // changed in memory, unlike the generator branch, which checks only the
                        // setting.
                        if (_公共.appSetting.VpAssociatedOrder)
                        {
                            object albaran = _state.fsql.Ado.ExecuteScalar($"UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) WHERE OrderID={_orders.OrderID} And ([AlbaranID]=0 Or [AlbaranID] Is null);" +
                                  $"Select AlbaranID from Orders where OrderID={_orders.OrderID}");
                            int Albaran = ObjectExtensions.ToInt(albaran);
                            int Albaran2 = ObjectExtensions.ToInt(_orders.AlbaranID);
                            if (Albaran != Albaran2)
                            {
                                _orders.AlbaranID = Albaran;
                                if (ObjectExtensions.ToInt(_orders.AlbaranID) == 0)
                                {
                                    _orders.AlbaranID = 1;
                                }
                            }
                        }
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception)
            {
                // Failures in either the FacturaID2 or AlbaranID step are raised to the caller.
                throw;
            }
        }

        /// <summary>
        /// 创建发票号_VP
        /// </summary>
        /// <param name="_orders"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public async Task 创建发票号_VP(OrdersLite _orders, Func<string> PCNameAndUid, string remark = "")
        {
            try
            {
                #region 【0老版序列连接Extension扩展配置】发票号码3
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    _orders.FacturaID3 = await 生成发票序列3(_orders.OrderID, PCNameAndUid());

                    _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{remark}设置票号N F3_{_orders.FacturaID3}", _orders.SubTotal);
                }
                else
                {


                    // FacturaID3 is numbered across the whole Orders table, with an existing
                    // non-zero value kept as it is.
                    string sqlUpdate = $"UPDATE Orders Set [FacturaID3] = (Select max(isnull(FacturaID3,0))+1 FROM [Orders]) " +
                    $"WHERE OrderID={_orders.OrderID} And ([FacturaID3]=0 Or [FacturaID3] Is null);" +
                    $"Select FacturaID3 from Orders where OrderID={_orders.OrderID}";
                    object getValue = _state.fsql.Ado.ExecuteScalar(sqlUpdate);
                    int i = ObjectExtensions.ToInt(getValue);
                    int j = ObjectExtensions.ToInt(_orders.FacturaID3);
                    if (i != j)
                    {
                        _orders.FacturaID3 = i;
                        if (ObjectExtensions.ToInt(_orders.FacturaID3) == 0)
                        {
                            _orders.FacturaID3 = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()} 4.{remark}设置票号 F3_{_orders.FacturaID3}", _orders.SubTotal);
                        // Unlike the other SQL branches, this writes the in-memory FacturaID3 back
                        // through the ORM. A read-back of 0 therefore reaches the database as 1.
                        // Otherwise the same value is written again.
                        _state.fsql.Update<OrdersLite>().Set(a => a.FacturaID3, _orders.FacturaID3).Where(a => a.OrderID == _orders.OrderID).ExecuteAffrows();
                    }

                }
                #endregion
            }
            catch (Exception)
            {
                // Any exception is raised to the caller.
                throw;
            }
        }

        /// <summary>
        /// 小票ALB票号
        /// </summary>
        /// <param name="_orders"></param>
        /// <returns></returns>
        public async Task 创建发票号_小票ALB(OrdersLite _orders, Func<string> PCNameAndUid, Action<string> 计算税率接口, bool CheckBoxTaxDetailsAlb)
        {
            try
            {
                #region 【0老版序列连接Extension扩展配置】发票号码A AlbaranID
                if (_公共.appSetting.UseSystemSerialNumber)
                {
                    // In generator mode, AlbaranID comes from 生成发票序列0 and is logged with the A_
                    // prefix.
                    _orders.AlbaranID = await 生成发票序列0(_orders.OrderID, PCNameAndUid());
                    _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号N A_{_orders.AlbaranID}", _orders.SubTotal);
                }
                else
                {
                    // AlbaranID uses the same keep-if-set, max-plus-one batch. Example: if the
                    // highest AlbaranID is 9 and this order's is 0, it becomes 10.
                    string sqlUpdate = $"UPDATE Orders Set [AlbaranID] = (Select max(isnull(AlbaranID,0))+1 FROM [Orders] a) " +
                           $"WHERE OrderID={_orders.OrderID} And ([AlbaranID]=0 Or [AlbaranID] Is null);" +
                           $"Select AlbaranID from Orders where OrderID={_orders.OrderID}";
                    object albaran = _state.fsql.Ado.ExecuteScalar(sqlUpdate);
                    int i = ObjectExtensions.ToInt(albaran);
                    int j = ObjectExtensions.ToInt(_orders.AlbaranID);
                    // The value is logged only when it changes, so a repeat call on a numbered
                    // order writes nothing to the log.
                    if (i != j)
                    {
                        _orders.AlbaranID = i;
                        if (ObjectExtensions.ToInt(_orders.AlbaranID) == 0)
                        {
                            _orders.AlbaranID = 1;
                        }
                        _log.sale(_orders.OrderID, $"{PCNameAndUid()}4.设置票号 A_{_orders.AlbaranID}", _orders.SubTotal);
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                // A failure is raised to the caller, so the tax step below does not run.
                throw;
            }

            // The tax callback runs only after the numbering step has finished without an
            // exception.
            if (CheckBoxTaxDetailsAlb)
            {
                // The null-conditional call means a null callback is skipped even when
                // CheckBoxTaxDetailsAlb is true.
                计算税率接口?.Invoke("小票ALB打印税率");
            }
        }
    }
}
