using System;
using System.Collections;
using System.Data.SqlClient;

namespace DORVOLIO.vb
{
    /// <summary>
    /// 旧版当前员工 (宿主登录后设定)
    /// </summary>
    public static class AuthoritysOld
    {
        public static int? EmployeeID { get; set; }
        public static string EmployeName { get; set; }
        /// <summary>
        /// 日志里的员工标识 "[ID]姓名"
        /// </summary>
        public static string UidPublic { get; set; }
    }

    /// <summary>
    /// 旧版登录状态 (宿主登录后设定)
    /// </summary>
    public static class Login
    {
        public static bool IsAuthenticated { get; set; }
        public static LoginSession Session { get; set; } = new LoginSession();

        public class LoginSession
        {
            /// <summary>
            /// 商户类型, 大于 0 时明细名称带 【件】/【包】 单位
            /// </summary>
            public int suptype { get; set; }
            public int SupplierID { get; set; }
        }
    }

    /// <summary>
    /// configWeb 表的设置, 按 keyname 取 kevalue; 没有的键为 null
    /// </summary>
    public static class ConfigWeb
    {
        public static Hashtable cfgs { get; private set; } = new Hashtable(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 从默认连接重新读入 configWeb; 读不到时保留原来的设置
        /// </summary>
        public static void reloadCfg()
        {
            try
            {
                var n = new Hashtable(StringComparer.OrdinalIgnoreCase);
                using var con = new SqlConnection(MsSQL.ConnectionString);
                using var cmd = new SqlCommand("SELECT keyname, kevalue FROM configWeb", con);
                con.Open();
                using var dr = cmd.ExecuteReader();
                while (dr.Read()) n[dr.GetString(0)] = dr.IsDBNull(1) ? null : dr.GetString(1);
                cfgs = n;
            }
            catch (Exception)
            {
            }
        }
    }
}
