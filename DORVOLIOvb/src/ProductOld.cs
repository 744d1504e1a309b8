/*
 * Product-side helpers: stamping a product row as changed, fetching a product name or price from a
 * remote HTTP lookup, and building SQL text that totals purchased quantities. The two remote
 * lookups clean their input the same way and parse the same '@'-separated reply. They differ in
 * which field they return and in an extra host check in the name lookup.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DORVOLIO.vb
{
    public class ProductOld
    {
        /// <summary>
        /// Sets Timestamp to the current DateTime ticks, and with PIC also overwrites Picture with
        /// fixed text; the LastUpdate setting then gets fresh ticks. Errors are swallowed.
        /// </summary>
        public static void ProductUpLog(int PID, bool PIC = false)
        {
            try
            {
                string data_Ticks = Conversions.ToString(DateTime.Now.Ticks);
                if (PIC)
                    MsSQL.SQL_quiry1("UPDATE Products SET Picture = N'xxx',Timestamp='" + data_Ticks + "' Where ProductID=" + Conversions.ToString(PID));
                else
                    MsSQL.SQL_quiry1("UPDATE Products SET Timestamp = N'" + data_Ticks + "' Where ProductID=" + Conversions.ToString(PID));
                MsSQL.SetSettings("LastUpdate", DateTime.Now.Ticks.ToString(), "最后更新资料时间");
            }
            catch (Exception) {
            }
        }

        public static string RemoteLoadP_name(string txtFind, string RemotePServer) // 取得远程名称
        {
            string CalcRemoteLoadP_name;
            try {
                if (!Tools.networkUp()) {
                    return "ERR";
                }

                if (!Tools.PingHost("status-host.example")) {
                    return "ERR";
                }

                var Char1 = "\r\n";
                var Char2 = "\t";
                // Removes CR, LF and tabs from both ends and spaces from the end; the remaining
                // text goes into the query string as is.
                txtFind = txtFind.Trim(Char1.ToCharArray());
                txtFind = txtFind.Trim(Conversions.ToChar(Char2));
                txtFind = txtFind.TrimEnd(' ');
                var url = "http://price-lookup.example/check.php?find=" + txtFind;
                // A non-empty RemotePServer replaces the default host and path and is given
                // without a scheme.
                if (RemotePServer.Length != 0)
                    url = "http://" + RemotePServer + "?find=" + txtFind;
                var R = WebPost.getRegDDNS(url);
                if (R.Length > 0) {
                    var splits = "@";
                    var sp = R.Split(Conversions.ToChar(splits));
                    if (sp.Length >= 4)
                    {
                        return sp[2];
                    }
                    else
                    {
                        return "NO";
                    }
                }
                else
                {
                    CalcRemoteLoadP_name = "NO";
                }
            }
            catch (Exception) {
                CalcRemoteLoadP_name = "ERR";
            }

            return CalcRemoteLoadP_name;
        }

        public static string RemoteLoadP_price(string txtFind, string RemotePServer) // 取得远程价格
        {
            string CalcRemoteLoadP_price;
            try {
                if (!Tools.networkUp()) {
                    return "ERR";
                }

                var Char1 = "\r\n";
                var Char2 = "\t";
                txtFind = txtFind.Trim(Char1.ToCharArray());
                txtFind = txtFind.Trim(Conversions.ToChar(Char2));
                txtFind = txtFind.TrimEnd(' ');
                var url = "http://price-lookup.example/check.php?find=" + txtFind;
                if (RemotePServer.Length != 0)
                    url = "http://" + RemotePServer + "?find=" + txtFind;
                var R = WebPost.getRegDDNS(url);
                if (R.Length > 0) {
                    var splits = "@";
                    var sp = R.Split(Conversions.ToChar(splits));
                    if (sp.Length >= 4) {
                        return sp[3];
                    }
                    else {
                        return "NO";
                    }
                }
                else {
                    CalcRemoteLoadP_price = "NO";
                }
            }
            catch (Exception) {
                CalcRemoteLoadP_price = "ERR";
            }

            return CalcRemoteLoadP_price;
        }

        /// <summary>
        /// Returns SQL text rather than a value: the summed quantity of this product's lines in
        /// purchases whose Status is the one listed value, with ProductID normalized by SqlId.
        /// </summary>
        public static string PurchaseQuantityTotal(string ProductID)
        {
            return string.Format(@"SELECT SUM([Purchase Details].Quantity) AS PurchaseQuantityTotal  FROM [Purchase Details] INNER JOIN Purchase ON [Purchase Details].OrderID = Purchase.OrderID  WHERE (Purchase.Status = N'已结账') AND ([Purchase Details].ProductID ={0})", PrintTicket.SqlId(ProductID));
        }

        public static string PurchaseQuantityTotalFromUsercode(string Usercode)
        {
            // Null becomes empty and single quotes are doubled; the same value is matched against
            // both Usercode and Barcode.
            var safeUsercode = (Usercode ?? "").Replace("'", "''");
            return string.Format(@"SELECT SUM([Purchase Details].Quantity) AS PurchaseQuantityTotal  FROM [Purchase Details] INNER JOIN Purchase ON [Purchase Details].OrderID = Purchase.OrderID  WHERE (Purchase.Status = N'已结账') AND ([Purchase Details].Usercode ='{0}' or [Purchase Details].Barcode ='{1}')", safeUsercode, safeUsercode);
        }
    }
}
