/*
 * Collects sale, purchase and general log records in lists held on the shared GlobalValue, and
 * writes them to the database in batches. The sale, buy and sale_Syslog overloads convert their id
 * and amount arguments, then append one record stamped with the current time to Log队列, Log队列2 or
 * Log队列3. WriteSaleLog flushes Log队列 and then runs WriteSaleLog2 and WriteSaleLog3. Each of these
 * picks a connection from 多点数据选定 or a default; when an insert throws, it syncs the table structure
 * and tries once more. The static saleLog and buyLog write a single row immediately, and
 * Set_log_cus stores a customer amount together with its running total.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using FreeSql;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    /// <summary>
    /// Registered as a scoped dependency through the marker interface. The queues live on the
    /// injected GlobalValue rather than on this instance, so they last as long as that object does.
    /// </summary>
    public class POSLogService : ServiceCollectionExtension.IScopedDependency
    {
        protected Microsoft.Extensions.Logging.ILogger<POSLogService> _logger;
        protected SessionState _state;
        protected Connector _connector;
        /// <summary>
        /// Holds the three pending queues that the add methods fill and the write methods replace.
        /// </summary>
        protected GlobalValue _公共;
        protected AppSettingDataService _appSettingAPIDataService;
        /// <summary>
        /// Fallback connection for WriteSaleLog and WriteSaleLog3 when 多点数据选定 is null; if this is
        /// also null, they use _state.fsql. WriteSaleLog2 and Set_log_cus go straight to
        /// _state.fsql.
        /// </summary>
        public IFreeSql Fsql;

        /// <summary>
        /// When not null, every instance write method opens its connection with ib连接数据, passing
        /// this value as both of the first two arguments, with caching off.
        /// </summary>
        public string 多点数据选定 { get; set; }

        public POSLogService(Microsoft.Extensions.Logging.ILogger<POSLogService> logger,
                    SessionState state,
                    GlobalValue 公共,
                    Connector connector,
                    AppSettingDataService appSettingAPIDataService)
        {
            _logger = logger;
            _state = state;
            _公共 = 公共;
            _connector = connector;
            _appSettingAPIDataService = appSettingAPIDataService;
        }
        /// <summary>
        /// A null id reaches the int? overload and becomes 0 there; an omitted amount defaults to
        /// 9999.
        /// </summary>
        public void sale(long? OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            sale((int?)OrderID, EmployyeAndStatus, SubTotal);
        }
        public void sale(int? OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            sale(OrderID ?? 0, EmployyeAndStatus, SubTotal);
        }

     
        /// <summary>
        /// Convert.ToInt32 throws on text that is not a whole number, so a bad id fails before
        /// anything is queued; a null string gives 0.
        /// </summary>
        public void sale(string OrderID, string EmployyeAndStatus)
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, 9999, SysLog类型.销售);
        }
        public void sale(int OrderID, string EmployyeAndStatus)
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, 9999, SysLog类型.销售);
        }

        /// <summary>
        /// The amount text is parsed with Convert.ToDecimal under the current culture, so its
        /// decimal separator must match that culture.
        /// </summary>
        public void sale(string OrderID, string EmployyeAndStatus, string SubTotal = "9999")
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, Convert.ToDecimal(SubTotal), SysLog类型.销售);
        }
        public void sale(int OrderID, string EmployyeAndStatus, string SubTotal = "9999")
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, Convert.ToDecimal(SubTotal), SysLog类型.销售);
        }

        /// <summary>
        /// The double amount is converted to decimal before queuing, so it is stored with decimal
        /// precision from here on.
        /// </summary>
        public void sale(string OrderID, string EmployyeAndStatus, double SubTotal = 9999)
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, Convert.ToDecimal(SubTotal), SysLog类型.销售);
        }
        public void sale(string OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            sale(Convert.ToInt32(OrderID), EmployyeAndStatus, SubTotal, SysLog类型.销售);
        }
        public void sale(int OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            sale(OrderID, EmployyeAndStatus, SubTotal, SysLog类型.销售);
        }

        /// <summary>
        /// All sale overloads end here. The type column stores the enum member's name, not its
        /// number.
        /// </summary>
        public void sale(int OrderID, string EmployyeAndStatus, decimal SubTotal, SysLog类型 type, [CallerMemberName] string propertyName = "")
        {
            // A null or empty queue is replaced with a fresh list, so the Add below always has a
            // list to append to.
            if (_公共.Log队列 == null || !_公共.Log队列.Any()) _公共.Log队列 = new System.Collections.Generic.List<Sys_log_All>();
            Sys_log_All log_All = new Sys_log_All()
            {
                OrderID = OrderID,
                OrderDate = DateTime.Now,
                Employye = EmployyeAndStatus,
                SubTotal = SubTotal,
                type = type.ToString()
            };
            _公共.Log队列.Add(log_All);
           

           
        }
        /// <summary>
        /// Runs WriteSaleLog2 and WriteSaleLog3 after its own flush even when Log队列 is empty. It
        /// passes them null rather than attinfo, so their log messages carry no prefix.
        /// </summary>
        public async Task WriteSaleLog(string attinfo = null)
        {
            if (_公共.Log队列.Count > 0)
            {
                 // The batch is taken and the shared list replaced before any await, so records
                 // added while the insert runs go to the new list and are written by a later call.
                 var slist = _公共.Log队列;
                _公共.Log队列 = new System.Collections.Generic.List<Sys_log_All>();

                // The connection is chosen in this order: 多点数据选定 if set, then Fsql, then
                // _state.fsql.
                var fsql = 多点数据选定
                 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定, authString: null, useCache: false) : Fsql ?? _state.fsql
                 ;
                try
                {
                    await fsql.Insert<Sys_log_All>().AppendData(slist).ExecuteAffrowsAsync();
                    
                }
                catch (Exception)
                {
                    try
                    {
                        // SyncStructure brings the table in line with the entity, which lets an
                        // insert that failed on a missing table or column succeed. Errors here and
                        // in the second insert are swallowed.
                        fsql.CodeFirst.SyncStructure<Sys_log_All>();
                        // After the table is created, the same batch is written once more.
                        await fsql.Insert<Sys_log_All>().AppendData(slist).ExecuteAffrowsAsync();
                    }
                    catch
                    {
                    }
                  
                }

            }

            await WriteSaleLog2(null);

            await WriteSaleLog3(null);
        }

        /// <summary>
        /// Queues a Sys_log in Log队列3, with the amount in MidSubTotal and no type field set.
        /// </summary>
        public void sale_Syslog(int OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            if (_公共.Log队列3 == null || !_公共.Log队列3.Any()) _公共.Log队列3 = new System.Collections.Generic.List<Sys_log>();
            Sys_log log_All = new Sys_log()
            {
                OrderID = OrderID,
                OrderDate = DateTime.Now,
                Employye = EmployyeAndStatus,
                MidSubTotal = SubTotal,
              



            };
           
            _公共.Log队列3.Add(log_All);
        }

        public async Task WriteSaleLog3(string attinfo = null)
        {
            // Unlike WriteSaleLog, this clears the queue only after an insert succeeds. A batch
            // that fails both attempts stays queued and is sent again, with newer records, on the
            // next call.
            if (_公共.Log队列3.Any())
            {
                // attinfo only prefixes this message; a null value adds nothing.
                DORVOLIO.Ultis.Log($"{attinfo}定时写入日志");

                var fsql =多点数据选定
                != null ? _connector.ib连接数据(多点数据选定, 多点数据选定, authString: null, useCache: false) : Fsql ?? _state.fsql
                ;
                try
                {
                    await fsql.Insert<Sys_log>().AppendData(_公共.Log队列3).ExecuteAffrowsAsync();
                    _公共.Log队列3 = new System.Collections.Generic.List<Sys_log>();
                }
                catch(Exception)
                {
                    try {
                        // Same recovery as WriteSaleLog: sync the table, then insert the whole
                        // current queue once more.
                        fsql.CodeFirst.SyncStructure<Sys_log>();
                        await fsql.Insert<Sys_log>().AppendData(_公共.Log队列3).ExecuteAffrowsAsync();
                        _公共.Log队列3 = new System.Collections.Generic.List<Sys_log>();
                    }
                    catch
                    {
                    }
                    
                }

            }
        }

        /// <summary>
        /// Each buy overload converts its arguments and ends in the int overload, which does the
        /// queuing.
        /// </summary>
        public void buy(string OrderID, string EmployyeAndStatus, string SubTotal = "9999")
        {
            buy(Convert.ToInt32(OrderID), EmployyeAndStatus, Convert.ToDecimal(SubTotal));
        }
        public void buy(string OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            buy(Convert.ToInt32(OrderID), EmployyeAndStatus, SubTotal);
        }
        public void buy(string OrderID, string EmployyeAndStatus, double SubTotal = 9999)
        {
            buy(Convert.ToInt32(OrderID), EmployyeAndStatus, Convert.ToDecimal(SubTotal));
        }
        /// <summary>
        /// The long id is cast to int before queuing.
        /// </summary>
        public void buy(long OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            buy((int)OrderID, EmployyeAndStatus, SubTotal);
        }
        public void buy(int OrderID, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            // As in sale, a null or empty Log队列2 is replaced with a new list before the record is
            // added.
            if (_公共.Log队列2 == null || !_公共.Log队列2.Any()) _公共.Log队列2 = new System.Collections.Generic.List<Sys_log_All_B>();
            Sys_log_All_B log_All_B = new Sys_log_All_B()
            {
                OrderID = OrderID,
                OrderDate = DateTime.Now,
                Employye = EmployyeAndStatus,
                SubTotal = SubTotal


            };
          
            _公共.Log队列2.Add(log_All_B);
        }
        public async Task WriteSaleLog2(string attinfo = null)
        {
            if (_公共.Log队列2.Any())
            {
                DORVOLIO.Ultis.Log($"{attinfo}定时写入日志2");

                // This connection choice has no Fsql fallback; without 多点数据选定, it always uses
                // _state.fsql.
                IFreeSql fsql = 多点数据选定 != null ? _connector.ib连接数据(多点数据选定, 多点数据选定, authString: null, useCache: false) : _state.fsql;
                try
                {
                    await fsql.Insert<Sys_log_All_B>().AppendData(_公共.Log队列2).ExecuteAffrowsAsync();
                    // The list is reset only after success, so a failed batch waits for the next
                    // call, as in WriteSaleLog3.
                    _公共.Log队列2 = new System.Collections.Generic.List<Sys_log_All_B>();
                }
                catch (Exception)
                {
                    try
                    {
                        fsql.CodeFirst.SyncStructure<Sys_log_All_B>();
                        await fsql.Insert<Sys_log_All_B>().AppendData(_公共.Log队列2).ExecuteAffrowsAsync();
                        _公共.Log队列2 = new System.Collections.Generic.List<Sys_log_All_B>();
                    }
                    catch
                    {
                    }
                }

            }
        }



        /// <summary>
        /// Writes one Sys_log_All row immediately on the given connection, bypassing the queues.
        /// Any error, including a missing table, is swallowed with no structure sync or retry. When
        /// omitted, the type is sale and the id and amount are 0.
        /// </summary>
        public static void saleLog(IFreeSql fsql, string EmployyeAndStatus, SysLog类型 type = SysLog类型.销售, int OrderID = 0, decimal SubTotal = 0)
        {
            try
            {
                fsql.Insert(new Sys_log_All()
                {
                    OrderID = OrderID, OrderDate = DateTime.Now, Employye = EmployyeAndStatus, SubTotal = SubTotal, type = type.ToString()
                }).ExecuteAffrows();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as saleLog but for Sys_log_All_B, with the same swallowed errors and no retry.
        /// </summary>
        public static void buyLog(IFreeSql fsql, string EmployyeAndStatus, int OrderID = 0, decimal SubTotal = 0)
        {
            try
            {
                fsql.Insert(new Sys_log_All_B
                {
                    OrderID = OrderID,
                    OrderDate = DateTime.Now,
                    Employye = EmployyeAndStatus,
                    SubTotal = SubTotal

                }).ExecuteAffrows();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 顾客总额记录
        /// </summary>
        public void Set_log_cus(int? customerid, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            // A null customer id becomes 0 before the amount is recorded.
            Set_log_cus(customerid ?? 0, EmployyeAndStatus, SubTotal);
        }
        public void Set_log_cus(int? customerid, string EmployyeAndStatus, string SubTotal = "9999")
        {
            Set_log_cus(customerid ?? 0, EmployyeAndStatus, Convert.ToDecimal(SubTotal));
        }
        /// <summary>
        /// A customer id string that is not a whole number makes Convert.ToInt32 throw before any
        /// database work.
        /// </summary>
        public void Set_log_cus(string customerid, string EmployyeAndStatus, string SubTotal = "9999")
        {
            Set_log_cus(Convert.ToInt32(customerid), EmployyeAndStatus, Convert.ToDecimal(SubTotal));
        }
        public void Set_log_cus(string customerid, string EmployyeAndStatus, double SubTotal = 9999)
        {
            Set_log_cus(Convert.ToInt32(customerid), EmployyeAndStatus, Convert.ToDecimal(SubTotal));
        }
        public void Set_log_cus(string customerid, string EmployyeAndStatus, decimal SubTotal = 9999)
        {
            Set_log_cus(Convert.ToInt32(customerid), EmployyeAndStatus, SubTotal);
        }
        /// <summary>
        /// Because this is async void, callers cannot await it and get control back at the first
        /// await. Its exceptions are all caught inside.
        /// </summary>
        public async void Set_log_cus(int customerid, string EmployyeAndStatus, decimal SubTotal)
        {
            var fsql=多点数据选定
                != null ? _connector.ib连接数据(多点数据选定, 多点数据选定, authString: null, useCache: false) : _state.fsql
                ;
            try
            {
                decimal Suma = 0;
                try
                {
                    // Sums SubTotal over every earlier row for this customer. If the query fails,
                    // for example because the table does not exist yet, Suma stays 0.
                    Suma = await fsql.Select<cus_log>()
               .Where(a => a.CID == customerid)
               .SumAsync(a => a.SubTotal.Value);
                }
                catch
                { 
                
                }
               
                // Suma becomes the new running total. For example, earlier rows of 10 and 5 plus a
                // new amount of 20 give a Suma of 35, and the new row stores SubTotal 20 with Suma
                // 35.
                Suma += SubTotal;
                try
                {

                    await fsql.Insert(new cus_log
                    {
                        CID = customerid,
                        Employye = EmployyeAndStatus,
                        SubTotal = SubTotal,
                        Suma = Suma,
                    }).ExecuteAffrowsAsync();
                }
                catch
                {
                    try {
                        // Creates or updates the cus_log table so that the retried insert below
                        // can succeed.
                        fsql.CodeFirst.SyncStructure<cus_log>();
                        // The same row is written once more: a table that was missing held no
                        // earlier total.
                        await fsql.Insert(new cus_log { CID = customerid, Employye = EmployyeAndStatus, SubTotal = SubTotal, Suma = Suma }).ExecuteAffrowsAsync();
                    }
                    catch { }
                   
                }

                    

            }
            catch
            {
            }

        }


    }

}
