using System;
using System.Data.SqlClient;

namespace DORVOLIO.vb
{
    public static class StockOld
    {
        /// <summary>
        /// 入库单批次: 该库位上该商品仍有库存的最早入库批次, 返回 {入库单号 PurchaseID, 入库日期 PurchaseDate};
        /// 没有批次或查询出错时返回 {"", ""}
        /// </summary>
        public static string[] 入库单批次(int StockId, int ProductID)
        {
            try
            {
                using var con = new SqlConnection(MsSQL.ConnectionString);
                using var cmd = new SqlCommand("SELECT TOP 1 PurchaseID, PurchaseDate FROM Stock WHERE StockId=@StockId AND ProductID=@ProductID AND PurchaseID IS NOT NULL GROUP BY PurchaseID, PurchaseDate HAVING SUM(Units) > 0 ORDER BY PurchaseDate, PurchaseID", con);
                cmd.Parameters.AddWithValue("@StockId", StockId);
                cmd.Parameters.AddWithValue("@ProductID", ProductID);
                con.Open();
                using var dr = cmd.ExecuteReader();
                if (dr.Read())
                    return new[] { Convert.ToString(dr.GetValue(0)), dr.IsDBNull(1) ? "" : Convert.ToDateTime(dr.GetValue(1)).ToString("s") };
            }
            catch (Exception)
            {
            }
            return new[] { "", "" };
        }
    }
}
