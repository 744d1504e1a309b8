/*
 * Reads customers, products, categories, orders and load-status rows from the database reached
 * through _connector.ib连接Sage. It also writes local MiniOrders into that database as order headers
 * and detail lines. Every public entry point first compares the caller's code, or the configured
 * SageCode when none is given, with SageCodeCheck, and returns an empty, null, false or message
 * result on mismatch. List reads build a FreeSql query and run it only inside
 * RedisHelper.CacheShell, under a key built from the method and its arguments, so a repeat call
 * with the same arguments can be answered from the cache. Order forwarding runs MiniOrderToSage,
 * then 转发单据Sage_MiniOrderID, then 转发单据Sage, which hands off to 转发单据Sage_PROTO when the SageTest
 * setting is on.
 */
using DORVOLIO;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Sage;
using FreeSql;
using FreeSql.Extensions.ZeroEntity;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Security;
using System.Security.Authentication;
using System.ServiceModel;
using System.Xml.Linq;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Registered as a transient dependency, so each resolution gets a new instance with its own
    /// injected services; only _config is shared through a static property.
    /// </summary>
    public class SageDataService : BaseService<sage_PROTO_ZITMNAPPCH>, ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Supplies appSettingAPI, whose SageCode is the default gate value for every method and
        /// whose SageTest flag picks the order-forwarding path.
        /// </summary>
        public AppSettingDataService appSettingAPIDataService { get; set; }

        /// <summary>
        /// Static, so the constructor of every instance overwrites it and all instances read the
        /// same configuration, including RedisTimeoutSeconds.
        /// </summary>
        public static Microsoft.Extensions.Configuration.IConfiguration _config { get; set; }

        /// <summary>
        /// The only code value the gate accepts; compared for exact equality against the passed
        /// code or, when that is null, the configured SageCode.
        /// </summary>
        private int SageCodeCheck = 33300719;

        /// <summary>
        /// Copies the injected services into the members that the base class and the methods below
        /// rely on.
        /// </summary>
        public SageDataService(GlobalValue 公共, Connector connector, IDBConnector 连接, UserAuthority userAuthority, SessionState state, IConfiguration config, Microsoft.Extensions.Logging.ILogger<sage_PROTO_ZITMNAPPCH> logger,
            AppSettingDataService appSettingAPIDataService)
        {
            this.Title = "Sage服务";
            this.公共 = 公共;
            this.连接 = 连接;
            this.userAuthority = userAuthority;
            appSetting = 公共.appSetting;
            _state = state;
            _config = config;
            Logger = logger;
            _connector = connector;

            this.appSettingAPIDataService = appSettingAPIDataService;

            // Keeps any Fsql that is already set and falls back to the session's fsql otherwise;
            // this local connection holds MiniOrders, separate from the ib连接Sage connection.
            Fsql = Fsql ?? _state.fsql;
        }


        /// <summary>
        /// 获取新版Sage连通状态
        /// </summary>
        public string GetInfos(int? code = null)
        {
            // A null code falls back to the configured SageCode, so calling with no argument
            // passes only when the settings already hold the accepted value.
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return null;
            // The grouped query is not run here; gp.Count() below counts the distinct
            // CATEGORYDES_0/SUBCATEGDES_0 pairs among rows with a non-empty category.
            var gp = _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPCH>().Where(a => a.CATEGORYDES_0 != "").GroupBy(a => new
            {
                a.CATEGORYDES_0,
                a.SUBCATEGDES_0
            }
            );

            // Each String.Format call adds a label, a count and a trailing space, so counts of 5,
            // 20 and 3 give the three labels followed by 5, 20 and 3, each separated by a space.
            // Every count is its own database round trip and none of them is cached.
            var sql = string.Format("客户{0} ", _connector.ib连接Sage().Select<sage_PROTO_ZBPCNAPP>().Count()) +
                    string.Format("商品{0} ", _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPCH>().Count()) +
                    string.Format("类别{0} ", gp.Count());
            return sql;
        }


        /// <summary>
        /// 获取新版Sage类别数据
        /// </summary>
        public List<sage_Categories> GetCategorys(int? code = null, bool multititle = false, bool orderbyes = false)
        {
            // The gate returns an empty list rather than null, so callers can enumerate the result
            // without a null check.
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Categories>();
            // int.Parse throws when RedisTimeoutSeconds is set but not numeric; the value is used
            // as the cache lifetime passed to CacheShell.
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // Grouping on the three columns gives one row per distinct category/subcategory pair;
            // SUBCATEGID_0 becomes the CategoryID that the multititle merge matches on.
            var selectCategorys = _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPCH>().Where(a => a.CATEGORYDES_0 != "")
                                     .GroupBy(a => new
                                     {
                                         a.CATEGORYDES_0,
                                         a.SUBCATEGID_0,
                                         a.SUBCATEGDES_0
                                     }
                                     );
            // The key includes code, multititle and orderbyes, so each combination is cached on
            // its own; a null code leaves an empty segment in the key.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetCategorys_{code}_{multititle}_{orderbyes}", timeoutMinutes, () =>
            {
                return selectCategorys.ToList(a => new sage_Categories
                {
                    CategoryID = a.Value.SUBCATEGID_0,
                    CategoryName2 = a.Value.CATEGORYDES_0,
                    CategoryName = a.Value.SUBCATEGDES_0,
                });
            });
            // For each cached category, copies the names from the first entry in the
            // GetCategorysES list that has the same CategoryID. Example: ID 12 in both lists gets
            // the ES names from that entry, and an ID missing from the ES list keeps null ES
            // names.
            if (multititle)
            {
                // GetCategorysES runs its own gate and cache with the same code, so a rejected
                // code gives an empty list here and the ES fields stay unset.
                var j = GetCategorysES(code);
                foreach (var item in c)
                {
                    foreach (var item1 in j)
                    {
                        if (item.CategoryID == item1.CategoryID)
                        {
                            item.CategoryName2ES = item1.CategoryName2;
                            item.CategoryNameES = item1.CategoryName;
                            break;
                        }
                    }
                }
            }
            // Sorting happens after the cache read, so the cached list keeps database order and
            // each call re-sorts by main category name, then subcategory name, in either the ES or
            // the original names.
            if (orderbyes)
            {
                return c.OrderBy(a => a.CategoryName2ES).ThenBy(a => a.CategoryNameES).ToList();

            }
            else
            {
                return c.OrderBy(a => a.CategoryName2).ThenBy(a => a.CategoryName).ToList();

            }
        }


        /// <summary>
        /// 获取西班牙类别数据
        /// </summary>
        public List<sage_Categories_es> GetCategorysES(int? code = null)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Categories_es>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // Same grouping as GetCategorys, but over the ZITMNAPPSP table that feeds the ES
            // names.
            var selectCategorys = _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPSP>().Where(a => a.CATEGORYDES_0 != "")
                                     .GroupBy(a => new
                                     {
                                         a.CATEGORYDES_0,
                                         a.SUBCATEGID_0,
                                         a.SUBCATEGDES_0
                                     }
                                     );
            // The key carries only code, because this method has no other arguments that change
            // the result.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetCategorysES_{code}", timeoutMinutes, () =>
            {
                return selectCategorys.ToList(a => new sage_Categories_es
                {
                    CategoryID = a.Value.SUBCATEGID_0,
                    CategoryName2 = a.Value.CATEGORYDES_0,
                    CategoryName = a.Value.SUBCATEGDES_0,
                });
            });
            return c.OrderBy(a => a.CategoryName2).ThenBy(a => a.CategoryName).ToList();
        }


        /// <summary>
        /// 获取新版Sage客户数据
        /// </summary>
        public List<sage_PROTO_ZBPCNAPP> GetCustomers(int? code = null, int take = 100, int skip = 0)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_PROTO_ZBPCNAPP>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // Take is applied first and Skip is added only when skip is non-zero; with the
            // defaults the first call returns at most 100 customers.
            var select = _connector.ib连接Sage().Select<sage_PROTO_ZBPCNAPP>().Take(take);
            if (skip != 0) select = select.Skip(skip);

            // Newest rows by ROWID come first in the query sent to the database.
            select = select.OrderByDescending(a => a.ROWID);

            // Paging values are part of the key, so take=100, skip=100 and take=100, skip=0 are
            // cached as separate pages.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetCustomers_{code}_{take}_{skip}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            return c;
        }

        /// <summary>
        /// 获取新版Sage商品数据
        /// </summary>
        public List<sage_PROTO_ZITMNAPPCH> GetProducts(int? code = null, int take = 100, int skip = 0, bool multititle = false, bool orderbyes = false)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_PROTO_ZITMNAPPCH>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");

            // Built as a lazy FreeSql select; nothing runs until select.ToList() inside the cache
            // delegate.
            var select = _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPCH>().Take(take).OrderByDescending(a => a.ZFECRECEP_0);
            if (skip != 0) select = select.Skip(skip);
            // With multititle on, the productES navigation is loaded together with each product.
            if (multititle) select = select.Include(a => a.productES);

            select = select.OrderByDescending(a => a.ROWID);

            // Both flags are in the key, so a list with productES loaded is never returned for a
            // call that asked for it without.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetProducts_{code}_{take}_{skip}_{multititle}_{orderbyes}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            // After the cache read, the products are sorted in memory by category, subcategory and
            // barcode.
            if (orderbyes)
            {
                return c.OrderBy(a => a.CATEGORYDES_0).ThenBy(a => a.SUBCATEGDES_0).ThenBy(a => a.BARCODE_0).ToList();
            }
            else
            {
                return c.OrderBy(a => a.CATEGORYDES_0).ThenBy(a => a.SUBCATEGDES_0).ThenBy(a => a.BARCODE_0).ToList();
            }
        }
        /// <summary>
        /// 获取新版Sage商品数据
        /// </summary>
        public List<sage_PROTO_ZITMNAPPCH> GetProductsES(int? code = null, int take = 100, int skip = 0)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_PROTO_ZITMNAPPCH>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");

            // Reads the ZITMNAPPSP table with the same paging rules as GetProducts.
            var select = _connector.ib连接Sage().Select<sage_PROTO_ZITMNAPPSP>().Take(take);
            if (skip != 0) select = select.Skip(skip);

            select = select.OrderByDescending(a => a.ROWID);

            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetProductsES_{code}_{take}_{skip}", timeoutMinutes, () =>
            {
                // Rows are mapped into sage_PROTO_ZITMNAPPCH so callers get the same type as
                // GetProducts, and they are sorted inside the delegate, so the list stored in the
                // cache is already sorted.
                return select.ToList(a => new sage_PROTO_ZITMNAPPCH()).OrderBy(a => a.CATEGORYDES_0).ThenBy(a => a.SUBCATEGDES_0).ThenBy(a => a.BARCODE_0).ToList();
            });

            return c;
        }
        /// <summary>
        /// 获取新版Sage订单数据
        /// </summary>
        public List<sage_PROTO_ZSOHNAPP> GetOrders(int? code = null, int take = 100, int skip = 0, bool more = true)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_PROTO_ZSOHNAPP>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // Reads the order header table with the same take/skip paging and newest-ROWID-first
            // order as the customer read.
            var select = _connector.ib连接Sage().Select<sage_PROTO_ZSOHNAPP>().Take(take);
            if (skip != 0) select = select.Skip(skip);

            select = select.OrderByDescending(a => a.ROWID);

            // more is part of the key but has no other effect in this method, so more=true and
            // more=false are cached as two copies of the same result.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetOrders_{code}_{take}_{skip}_{more}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            return c;
        }

        /// <summary>
        /// 获取新版Sage订单数据
        /// </summary>
        public List<sage_PROTO_ZSOHNAPP_Dto> GetOrdersStatus(int? code = null, int take = 100, int skip = 0, bool more = true)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_PROTO_ZSOHNAPP_Dto>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // Left join from each status row to the forwarded order whose ORDERID_0 equals its
            // ORDERREF_0, so status rows appear even when no matching order exists.
            var select = _connector.ib连接Sage().Select<sage_PROTO_ZSOHNAPP, sage_Orders_PROTO>().LeftJoin((a, b) => a.ORDERREF_0 == b.ORDERID_0).Take(take);
            if (skip != 0) select = select.Skip(skip);

            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetOrdersStatus_{code}_{take}_{skip}_{more}", timeoutMinutes, () =>
            {
                return select.ToList((a, b) => new sage_PROTO_ZSOHNAPP_Dto
                {
                    APPORDERID = b.APPORDERID_0.Replace("EMB_", ""),
                    ESTADO = a.ESTADO_0,
                    ORDERID = a.ORDERREF_0,
                });
            });
            return c;
        }



        /// <summary>
        /// 是否统计完成
        /// </summary>
        public DateTime? IsFin(int? code = null)
        {
            // Any exception, including a connection failure, turns into a null result, the same as
            // a rejected code or no finished row.
            try
            {
                if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return null;
                // Only rows where ARTICULOS_0, CLIENTES_0 and PEDIDOS_0 all equal "Fin" count as
                // finished; their UPDDATTIM_0 values are the candidates.
                var aa = _connector.ib连接Sage().Select<PROTO_ZESTADONAPP>().Where(a => a.ARTICULOS_0 == "Fin" && a.CLIENTES_0 == "Fin" && a.PEDIDOS_0 == "Fin")
                    .ToList(a => a.UPDDATTIM_0);
                if (!aa.Any()) return null;
                if (aa == null)
                {
                    return null;
                }
                else
                {

                    // Takes the first matching timestamp and adds two hours. Example: a row
                    // stamped 10:30 yields 12:30.
                    return aa.FirstOrDefault().AddHours(2);
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 客户数据库是否统计完成
        /// </summary>
        public bool CLIENTESIsFin(int? code = null)
        {
            try
            {
                if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return false;
                // Only CLIENTES_0 is checked, so this can be true while the other two columns are
                // not yet "Fin".
                var aa = _connector.ib连接Sage().Select<PROTO_ZESTADONAPP>().Where(a => a.CLIENTES_0 == "Fin")
                    .Count();
                // True when at least one row matches; a count of zero or a caught exception gives
                // false.
                return (aa <= 0) ? false : true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 是否统计完成
        /// </summary>
        public string GetStatus(int? code = null)
        {
            try
            {
                if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return null;
                // Same filter as IsFin, but the result is returned as text.
                var aa = _connector.ib连接Sage().Select<PROTO_ZESTADONAPP>().Where(a => a.ARTICULOS_0 == "Fin" && a.CLIENTES_0 == "Fin" && a.PEDIDOS_0 == "Fin")
                    .ToList(a => a.UPDDATTIM_0);
                // No fully finished row gives a fixed status message instead of null.
                if (!aa.Any()) return "Illegal state,数据状态异常";
                if (aa == null)
                {
                    return null;
                }
                else
                {
                    // Adds the same two-hour shift as IsFin and formats the result as "yyyy-MM-dd
                    // HH:mm:ss". Example: 10:30:00 becomes 12:30:00 on the same day, unless the
                    // shift crosses midnight.
                    var sql = aa.FirstOrDefault();
                    sql = sql.AddHours(2);
                    return sql.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            catch
            {
                // Any exception is reported as the text "404", not as a thrown error.
                return "404";
            }
        }

        /// <summary>
        /// 转发到Sage订单
        /// </summary>
        public string MiniOrderToSage(int MiniOrderID, int? code = null, string ibnumber = null)
        {
            // An id of 0 is replaced by 16 before the lookup, so calling with 0 forwards MiniOrder
            // 16.
            MiniOrderID = MiniOrderID == 0 ? 16 : MiniOrderID;
            ibnumber = ibnumber ?? "emb";
            // The gate runs after the defaults are applied and returns a readable message rather
            // than null.
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return "Code Check Failed.";
            var i = 转发单据Sage_MiniOrderID(MiniOrderID);
            // A result of 0 from the forwarding chain means nothing was written or an error was
            // caught; any other value is the order id used in the target database.
            return i == 0 ? "Failed." : $"OK. ID={i}";
        }

        /// <summary>
        /// Loads the MiniOrders row through the local Fsql connection; any exception during the
        /// load or the forwarding gives 0.
        /// </summary>
        private int 转发单据Sage_MiniOrderID(int? MiniOrderID = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中")
        {
            try
            {
                // If no order has this id, First yields no row and 转发单据Sage treats the null order
                // as a failure and returns 0.
                var objOneItem订单 = Fsql.Select<MiniOrders>().Where(a => a.MiniOrderId == MiniOrderID).First();
                return 转发单据Sage(objOneItem订单);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes one header row and its detail rows to the target database, then marks the local
        /// order and stamps the header with the local id. The order of steps matters, because the
        /// details need the header's id and the final update finds the header by MaxID + 1.
        /// </summary>
        private int 转发单据Sage(MiniOrders objOneItem订单 = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中")
        {

            // With SageTest on, all work goes to the PROTO tables and nothing below runs.
            if (appSettingAPIDataService.appSettingAPI.SageTest)
                return 转发单据Sage_PROTO(objOneItem订单);




            try
            {
                // fsql is the target connection for sage tables, while Fsql is the local
                // connection for MiniOrders and MiniOrderDetails; mixing them up would read or
                // write the wrong database.
                var fsql = _connector.ib连接Sage();

                if (objOneItem订单 == null)
                    return 0;


                // The new header is given ORDERID_0 = highest ROWID + 1. Example: a highest ROWID
                // of 41 gives 42.
                var MaxID = fsql.Select<sage_Orders>().Max(a => a.ROWID).ToInt();
                var CREDATTIM = DateTime.Now;


                // The header starts with APPORDERID_0 and PROCESSSTAT2_0 set to "En curso". openId
                // becomes the customer id text, a null Amount becomes 0, and all date fields get
                // the same current time.
                sage_Orders obj订单 = new sage_Orders()
                {
                    ORDERID_0 = MaxID + 1,
                    APPORDERID_0 = "En curso",
                    CUSTOMERID_0 = objOneItem订单.openId.ToString(),
                    SUBTOTAL_0 = objOneItem订单.Amount.GetValueOrDefault(),
                    ORDERDATE_0 = CREDATTIM,
                    ORDERTIME_0 = CREDATTIM,
                    CREDATTIM_0 = CREDATTIM,
                    UPDDATTIM_0 = CREDATTIM,
                    CLOSEDATE_0 = CREDATTIM,
                    STAT_0 = "",
                    EMPLOYE_0 = "",
                    PROCESSSTAT1_0 = "",
                    PROCESSSTAT2_0 = "En curso",
                    PROCESSSTAT3_0 = "",
                    PROCESSSTAT4_0 = "",
                    PROCESSSTAT5_0 = "",
                    AUUID_0 = "",
                    CREUSR_0 = "",
                    UPDUSR_0 = "",
                    REMARK_0 = (objOneItem订单.Remark ?? "")
                };


                // ExecuteIdentity returns the identity generated for the inserted row, and this
                // value becomes the ORDERID_0 of every detail line.
                var OrderID = (int)fsql.Insert<sage_Orders>(obj订单).ExecuteIdentity();


                // Detail ids continue from the highest existing detail ROWID, so with a highest
                // value of 41 three lines get ID_0 42, 43 and 44.
                var MaxID_details = fsql.Select<sage_OrderDetails>().Max(a => a.ROWID).ToInt();
                // Detail lines are read in MiniOrderDetailId order, so ID_0 values follow the
                // order in which lines were added. A non-empty remark is prefixed with two spaces
                // and has a fixed placeholder phrase removed, and an empty or null remark becomes
                // "".
                var objs订单商品 = Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToList(a => new sage_OrderDetails
                {
                    ORDERID_0 = OrderID,
                    BARCODE_0 = a.BarCode,
                    REMARK_0 = String.IsNullOrEmpty(a.Remark) ? "" : "  " + a.Remark.Replace("未填写商品备注", ""),
                    QUANTITY_0 = a.Quantity,
                    CREDATTIM_0 = CREDATTIM,
                    UPDDATTIM_0 = CREDATTIM,
                    AUUID_0 = "",
                    CREUSR_0 = "",
                    UPDUSR_0 = "",
                });
                // IDs are assigned in memory before the single batch insert below.
                objs订单商品.ForEach(a =>
                {
                    MaxID_details++;
                    a.ID_0 = MaxID_details;
                });
                fsql.Insert<sage_OrderDetails>(objs订单商品).ExecuteAffrows();

                // The local order gets the Status argument, "已接收" by default, and is saved through
                // an upsert on the local connection.
                objOneItem订单.Status = Status;
                Fsql.GetRepository<MiniOrders>().InsertOrUpdate(objOneItem订单);
                // Finds the header by the provisional id MaxID + 1, sets ORDERID_0 to the identity
                // from the insert, marks PROCESSSTAT2_0 "Completado" and sets APPORDERID_0 to
                // "EMB_" plus the local id. Example: MiniOrder 16 becomes "EMB_16", which
                // GetOrdersStatus strips back to "16".
                fsql.Update<sage_Orders>().Set(a => a.ORDERID_0 == OrderID).Set(a => a.PROCESSSTAT2_0 == "Completado").Set(a => a.APPORDERID_0 == "EMB_" + objOneItem订单.MiniOrderId.ToString()).Where(a => a.ORDERID_0 == (MaxID + 1)).ExecuteAffrows();
                return OrderID;


            }
            catch (Exception ex)
            {
                // Errors are written to both the POS sale log and the injected logger, and the
                // method then falls through to return 0.
                POSLogService.saleLog(Fsql, "转发单据Sage出错: " + ex.Message + " ", SysLog类型.错误, 0, 0);
                Logger.LogError(ex, "转发单据Sage");

            }
            return 0;

        }


        /// <summary>
        /// Mirrors 转发单据Sage against the PROTO tables, with the differences noted below.
        /// </summary>
        private int 转发单据Sage_PROTO(MiniOrders objOneItem订单 = null, string Status = "已接收", string Remark = "新网络订单", string OrdersStatus = "服务中")
        {
            try
            {
                var fsql = _connector.ib连接Sage();

                if (objOneItem订单 == null)
                    return 0;


                // Here the next id comes from the highest ORDERID_0, not ROWID. Example: a highest
                // value of 99 makes the new order 100.
                var MaxID = fsql.Select<sage_Orders_PROTO>().Max(a => a.ORDERID_0).ToInt();
                var CREDATTIM = DateTime.Now;


                var obj订单 = new sage_Orders_PROTO_Full()
                {
                    ORDERID_0 = MaxID + 1,
                    APPORDERID_0 = "En curso",
                    CUSTOMERID_0 = objOneItem订单.openId.ToString(),
                    SUBTOTAL_0 = objOneItem订单.Amount.GetValueOrDefault(),
                    ORDERDATE_0 = CREDATTIM,
                    ORDERTIME_0 = CREDATTIM,
                    CREDATTIM_0 = CREDATTIM,
                    UPDDATTIM_0 = CREDATTIM,
                    CLOSEDATE_0 = CREDATTIM,
                    STAT_0 = "",
                    EMPLOYE_0 = "",
                    PROCESSSTAT1_0 = "",
                    PROCESSSTAT2_0 = "En curso",
                    PROCESSSTAT3_0 = "",
                    PROCESSSTAT4_0 = "",
                    PROCESSSTAT5_0 = "",
                    AUUID_0 = "",
                    CREUSR_0 = "",
                    UPDUSR_0 = "",
                    REMARK_0 = (objOneItem订单.Remark ?? "")
                };


                var OrderID = (int)fsql.Insert<sage_Orders_PROTO_Full>(obj订单).ExecuteIdentity();
                // The insert's identity is replaced by MaxID + 1, so the details, the final update
                // and the returned id all use the computed order number.
                OrderID = MaxID + 1;

                // Detail ids still continue from the highest ROWID of the PROTO detail table.
                var MaxID_details = fsql.Select<sage_OrderDetails_PROTO>().Max(a => a.ROWID).ToInt();
                var objs订单商品 = Fsql.Select<MiniOrderDetails>().Where(a => a.MiniOrderId == objOneItem订单.MiniOrderId).OrderBy(a => a.MiniOrderDetailId).ToList(a => new sage_OrderDetails_PROTO
                {
                    ORDERID_0 = OrderID,
                    BARCODE_0 = a.BarCode,
                    REMARK_0 = String.IsNullOrEmpty(a.Remark) ? "" : "  " + a.Remark.Replace("未填写商品备注", ""),
                    QUANTITY_0 = a.Quantity,
                    CREDATTIM_0 = CREDATTIM,
                    UPDDATTIM_0 = CREDATTIM,
                    AUUID_0 = "",
                    CREUSR_0 = "",
                    UPDUSR_0 = "",
                });
                objs订单商品.ForEach(a =>
                {
                    MaxID_details++;
                    a.ID_0 = MaxID_details;
                });
                fsql.Insert<sage_OrderDetails_PROTO>(objs订单商品).ExecuteAffrows();

                objOneItem订单.Status = Status;
                Fsql.GetRepository<MiniOrders>().InsertOrUpdate(objOneItem订单);
                // Because OrderID already equals MaxID + 1, setting ORDERID_0 leaves it unchanged;
                // this update only records the completed state and the "EMB_" reference.
                fsql.Update<sage_Orders_PROTO>().Set(a => a.ORDERID_0 == OrderID).Set(a => a.PROCESSSTAT2_0 == "Completado").Set(a => a.APPORDERID_0 == "EMB_" + objOneItem订单.MiniOrderId.ToString()).Where(a => a.ORDERID_0 == (MaxID + 1)).ExecuteAffrows();
                return OrderID;
            }
            catch (Exception ex)
            {
                // Logged under its own label, so PROTO failures can be told apart from the
                // standard path in both logs.
                POSLogService.saleLog(Fsql, "转发单据Sage_PROTO出错: " + ex.Message + " ", SysLog类型.错误, 0, 0);
                Logger.LogError(ex, "转发单据Sage_PROTO");

            }
            return 0;
        }


        #region Sage旧版

        /// <summary>
        /// 获取旧版Sage连通状态
        /// </summary>
        public string GetInfosOld(int? code = null)
        {
            // Counts the three older tables directly with no grouping and no cache, in the same
            // label-count-space format as GetInfos.
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return null;
            var sql = String.Format("客户{0} ", _connector.ib连接Sage().Select<sage_Customer>().Count()) +
                    String.Format("商品{0} ", _connector.ib连接Sage().Select<sage_Products>().Count()) +
                    String.Format("类别{0} ", _connector.ib连接Sage().Select<sage_Categories>().Count());
            return sql;
        }


        /// <summary>
        /// 获取旧版Sage客户数据
        /// </summary>
        public List<sage_Customer> GetCustomersOld(int? code = null)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Customer>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            var c = RedisHelper.CacheShell($"Res_Api_sageWzsc_GetCustomers_{code}", timeoutMinutes, () =>
            {
                // Loads every customer row, then sorts by ROWID in memory; there is no paging, so
                // the cached list holds the whole table.
                return _connector.ib连接Sage().Select<sage_Customer>()
                    .ToList().OrderBy(a => a.ROWID).ToList();
            });
            return c;
        }
        /// <summary>
        /// 获取旧版Sage类别数据
        /// </summary>
        public List<sage_Categories> GetCategorysOld(int? code = null)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Categories>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            var c = RedisHelper.CacheShell($"Res_Api_sageWzsc_GetCategorys_{code}", timeoutMinutes, () =>
            {
                // Whole table loaded and sorted in memory by main category name, then subcategory
                // name, before it is cached.
                return _connector.ib连接Sage().Select<sage_Categories>().ToList().OrderBy(a => a.CategoryName2).ThenBy(a => a.CategoryName).ToList();
            });
            return c;
        }
        /// <summary>
        /// 获取旧版Sage商品数据
        /// </summary>
        public List<sage_Products> GetProductsOld(int? code = null)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Products>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            var c = RedisHelper.CacheShell($"Res_Api_sageWzsc_GetProducts_{code}", timeoutMinutes, () =>
            {
                // Sorted by category, subcategory, then barcode inside the delegate, so the cached
                // copy is already ordered.
                return _connector.ib连接Sage().Select<sage_Products>().ToList().OrderBy(a => a.CategoryName2).ThenBy(a => a.CategoryName).ThenBy(a => a.BarCode).ToList();
            });
            return c;
        }

        /// <summary>
        /// 获取旧版Sage订单数据
        /// </summary>
        public List<sage_Orders> GetOrdersOld(int? code = null, int take = 100, int skip = 0, bool more = true)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Orders>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");

            var select = _connector.ib连接Sage().Select<sage_Orders>().Take(take);
            if (skip != 0) select = select.Skip(skip);

            // With more on, each order is loaded with its orderDetails, where the detail ORDERID_0
            // matches the header's ORDERID_0.
            if (more) select = select.IncludeMany(a => a.orderDetails.Where(o => o.ORDERID_0 == a.ORDERID_0));

            select = select.OrderByDescending(a => a.ROWID);

            // The "sageWzsc" prefix keeps these keys separate from the "sageTestWzsc" keys used by
            // the newer methods.
            var c = RedisHelper.CacheShell($"Res_Api_sageWzsc_GetOrders_{code}_{take}_{skip}_{more}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            return c;
        }
        /// <summary>
        /// 获取旧版Sage订单内容数据
        /// </summary>
        public List<sage_OrderDetails> GetOrderOld(int? code = null, int? ORDERID = null)
        {
            // A null ORDERID is rejected together with a failed gate, so callers must pass 0 or a
            // real id.
            if (ORDERID == null || (code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_OrderDetails>();

            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");
            // A non-zero ORDERID filters to that order's lines. An ORDERID of 0 applies no filter
            // and instead takes the 1000 newest lines by ROWID across all orders.
            var select = _connector.ib连接Sage().Select<sage_OrderDetails>().WhereIf(ORDERID != 0, a => a.ORDERID_0 == ORDERID);
            if (ORDERID == 0)
            {
                select = select.Take(1000).OrderByDescending(a => a.ROWID);
            }
            // ORDERID is part of the key, so the all-orders view for 0 and each single-order view
            // are cached separately.
            var c = RedisHelper.CacheShell($"Res_Api_sageWzsc_GetProducts_{code}_{ORDERID}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            return c;
        }

        /// <summary>
        /// 获取旧版Sage测试订单数据
        /// </summary>
        public List<sage_Orders_PROTO> GetOrdersTestOld(int? code = null, int take = 100, int skip = 0, bool more = true)
        {
            if ((code ?? appSettingAPIDataService.appSettingAPI.SageCode) != SageCodeCheck) return new List<sage_Orders_PROTO>();
            var timeoutMinutes = int.Parse(_config["RedisTimeoutSeconds"] ?? "30");

            // Joins each order to its sage_status row where ORDERREF_0 matches ORDERID_0, with the
            // same paging and optional detail loading as GetOrdersOld.
            var select = _connector.ib连接Sage().Select<sage_Orders_PROTO>().LeftJoin(a => a.sage_status.ORDERREF_0 == a.ORDERID_0).Take(take);
            if (skip != 0) select = select.Skip(skip);

            if (more) select = select.IncludeMany(a => a.orderDetails.Where(o => o.ORDERID_0 == a.ORDERID_0));

            select = select.OrderByDescending(a => a.ROWID);

            // Uses a "sageTestWzsc" key with the GetOrdersOld suffix, which does not clash with
            // the newer GetOrders key because the suffix differs.
            var c = RedisHelper.CacheShell($"Res_Api_sageTestWzsc_GetOrdersOld_{code}_{take}_{skip}_{more}", timeoutMinutes, () =>
            {
                return select.ToList();
            });
            return c;
        }
        #endregion


    }


}
