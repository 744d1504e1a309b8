using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DORVOLIO.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.vb
{
    /// <summary>
    /// 旧版 SQL 执行: 每次调用打开一个新连接 (瞬态), 执行给出的 SQL, 返回第一行第一列的文本.
    /// 没有结果或执行出错时返回 "" (升级脚本里重复执行的语句出错是常态, 调用方继续下一步).
    /// </summary>
    public static class MsSQL
    {
        /// <summary>
        /// 旧代码的默认 SQL Server 连接字符串, 由宿主登录后设定
        /// </summary>
        public static string ConnectionString { get; set; }

        /// <summary>
        /// fsql 不为 null 时经 fsql 执行, 否则用 connectionString (null 时用 ConnectionString) 打开 SqlConnection 执行
        /// </summary>
        public static string SQL_quiry瞬态(IFreeSql fsql, string connectionString, string sql)
        {
            try
            {
                return 执行(fsql, connectionString, sql, null);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("SQL_quiry瞬态: " + ex.Message);
                return "";
            }
        }

        public static string SQL_quiry瞬态(string connectionString, string sql) => SQL_quiry瞬态(null, connectionString, sql);

        /// <summary>
        /// 在默认连接上执行; 显示错误时出错信息写到控制台, 记录SQL时语句写到调试输出
        /// </summary>
        public static string SQL_quiry1(string sql, bool 显示错误 = true, bool 记录SQL = false)
        {
            if (记录SQL) Debug.WriteLine(sql);
            try
            {
                return 执行(null, ConnectionString, sql, null);
            }
            catch (Exception ex)
            {
                if (显示错误) Tools.WriteLine("SQL: " + ex.Message, ConsoleColor.Red);
                return "";
            }
        }

        static string 执行(IFreeSql fsql, string connectionString, string sql, IDictionary<string, object> parms)
        {
            object value;
            if (fsql != null)
            {
                value = fsql.Ado.ExecuteScalar(sql, parms);
            }
            else
            {
                using var con = new SqlConnection(connectionString ?? ConnectionString);
                using var cmd = new SqlCommand(sql, con);
                if (parms != null)
                    foreach (var p in parms) cmd.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
                con.Open();
                value = cmd.ExecuteScalar();
            }
            return value == null || value is DBNull ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 门店单据参考号: 服务器当前时间 yyyyMMdd.HHmmss.fff 加上前缀文本 attTxt
        /// </summary>
        public static string 新参考号(string attTxt) =>
            SQL_quiry1("select REPLACE(REPLACE(REPLACE(CONVERT(VARCHAR(24), GETDATE(), 121), '-', ''), ' ', '.'), ':', '')") + attTxt;

        /// <summary>
        /// 兼容不支持 JSON_VALUE 的旧版 SQL Server: JSON_VALUE(列, '$.键') 改为升级脚本建立的 dbo.fn_parsejson(列, '键')
        /// </summary>
        public static string AdvJSON(string sql, bool 兼容旧版 = true) =>
            兼容旧版 ? Regex.Replace(sql, @"JSON_VALUE\s*\(([^,]+),\s*'\$\.([^']*)'\s*\)", "dbo.fn_parsejson($1, '$2')", RegexOptions.IgnoreCase) : sql;

        /// <summary>
        /// 业务fjson编辑: 读出 fjsonOrgStr 查到的 fjson, 并入 addjsonObj, 把 fjsonUpdateStr 里的 fjsonnew 换成新 fjson 执行
        /// </summary>
        public static void FjsonaddII(JObject addjsonObj, string fjsonOrgStr, string fjsonUpdateStr, string connectionString = null)
        {
            var org = SQL_quiry瞬态(connectionString ?? ConnectionString, fjsonOrgStr);
            JObject jsonObj = null;
            try { jsonObj = JsonConvert.DeserializeObject(org) as JObject; } catch { }
            if (jsonObj == null) jsonObj = addjsonObj;
            else jsonObj.Merge(addjsonObj);
            SQL_quiry瞬态(connectionString ?? ConnectionString, fjsonUpdateStr.Replace("fjsonnew", JsonConvert.SerializeObject(jsonObj).Replace("'", "''")));
        }

        /// <summary>
        /// 写入一个 configWeb 设置, 没有该键时新增
        /// </summary>
        public static void SetSettings(string keyname, string kevalue, string Descr)
        {
            执行(null, ConnectionString, "if exists(select * from configWeb where keyname=@keyname) update configWeb set kevalue=@kevalue where keyname=@keyname else INSERT INTO configWeb (keyname,kevalue,Descr) VALUES (@keyname,@kevalue,@Descr)",
                new Dictionary<string, object> { ["keyname"] = keyname, ["kevalue"] = kevalue, ["Descr"] = Descr });
        }

        /// <summary>
        /// 入库单的 fjson, 没有或无法解析时为新的空对象
        /// </summary>
        public static PurchasefJson GetPurchasefjson(string OrderID)
        {
            var fjson = 执行(null, ConnectionString, "SELECT fjson FROM Purchase WHERE OrderID=@OrderID", new Dictionary<string, object> { ["OrderID"] = OrderID });
            PurchasefJson a = null;
            try { a = JsonConvert.DeserializeObject<PurchasefJson>(fjson); } catch { }
            return a ?? new PurchasefJson();
        }

        public static void SetPurchasefjson(PurchasefJson a, string OrderID)
        {
            执行(null, ConnectionString, "UPDATE Purchase SET fjson=@fjson WHERE OrderID=@OrderID",
                new Dictionary<string, object> { ["fjson"] = JsonConvert.SerializeObject(a), ["OrderID"] = OrderID });
        }

        /// <summary>
        /// 带参数查询 (新写的 SQL 用), 出错时抛出
        /// </summary>
        internal static string 查询(string sql, IDictionary<string, object> parms) => 执行(null, ConnectionString, sql, parms);
    }
}
