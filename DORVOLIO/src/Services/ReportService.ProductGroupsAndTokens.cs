/*
 * Works on one database connection chosen per call: the shared _state.fsql when 多点数据选定 is null,
 * otherwise the one returned by _connector.ib连接数据. It builds the two text blocks of a transport
 * document printout and splits an order into two new orders by a marker on its detail lines'
 * UserCode. It also reads, saves and checks recognition-service tokens, creates product group and
 * expiry-date group headers, saves their detail rows and employee rows, and picks an export's
 * document title, number and file name. Save methods return an empty string on success and a
 * message on failure. On the SQL Server 2005 path they use the repository's InsertOrUpdate instead
 * of the InsertOrUpdate builder.
 */
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
        /// <summary>
        /// Returns the freight block and the payment block as a pair, or (null, null) when the
        /// order has no TransportDocs2 row.
        /// </summary>
        public (string, string) 获取清关单打印信息(int OrderID)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);


            // First yields the first matching row or null, so only one transport record per order
            // is ever printed.
            TransportDocs2 data = fsql.Select<TransportDocs2>().Where(a => a.OrderID == OrderID).First();
            if (data == null) return (null, null);

            string s1 = string.Empty;
            // Each label is its display name plus a colon, left-aligned in 15 columns so the
            // values line up; a 7-character label gets 8 trailing spaces.
            s1 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.REMITENTE))}:", data.REMITENTE, Environment.NewLine);
            s1 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.DESTINATATRIO))}:", data.DESTINATATRIO, Environment.NewLine);
            // Two label/value pairs share a line; the first value is padded to 15 columns and
            // followed by three spaces before the second label.
            s1 += String.Format("{0,-15}{1,-15}   {2,-15}{3}{4}", $"{data.GetDisplayNameI(nameof(data.MERCANCIA))}:", data.MERCANCIA, $"{data.GetDisplayNameI(nameof(data.INCOTERM))}:", data.INCOTERM, Environment.NewLine);
            // The M3 label has no colon inside its padding: it is padded to 4 columns, then the
            // colon and the value padded to 8 columns follow.
            s1 += String.Format("{0,-15}{1,-15}   {2,-15}{3,-15}   {4,-4}:{5,-8}{6}", $"{data.GetDisplayNameI(nameof(data.PESO_BRUTO))}:", data.PESO_BRUTO, $"{data.GetDisplayNameI(nameof(data.BULTOS))}:", data.BULTOS, data.GetDisplayNameI(nameof(data.M3)), data.M3, Environment.NewLine);
            s1 += String.Format("{0,-15}{1,-15}   {2,-15}{3}{4}", $"{data.GetDisplayNameI(nameof(data.PTO_ORIGEN))}:", data.PTO_ORIGEN, $"{data.GetDisplayNameI(nameof(data.PTO_DESTINO))}:", data.PTO_DESTINO, Environment.NewLine);
            s1 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.CONTENEDORES))}:", data.CONTENEDORES, Environment.NewLine);

            string s2 = string.Empty;
            // The second block holds only the payment method, due date and bank account.
            s2 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.Forma_de_pago))}:", data.Forma_de_pago, Environment.NewLine);
            s2 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.Fecha_vencimiento))}:", data.Fecha_vencimiento, Environment.NewLine);
            s2 += String.Format("{0,-15}{1}{2}", $"{data.GetDisplayNameI(nameof(data.Cuenta_bancaria))}:", data.Cuenta_bancaria, Environment.NewLine);

            return (s1, s2);
        }

        /// <summary>
        /// Returns (message, null) on success and (null, error) on failure; any exception is turned
        /// into its message.
        /// </summary>
        public async Task<(string, string)> 一键分单(int OrderID)
        {
            try
            {
                IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                List<OrderDetails> order_details = await fsql.Select<OrderDetails>().Where(a => a.OrderID == OrderID).ToListAsync();
                // An order without detail lines cannot be split.
                if (order_details.Count == 0) return (null, "分单数据不合法");

                // A line is marked when its UserCode begins or ends with SplitOrderChar; with a
                // marker of "*", both "*A12" and "A12*" go to the first new order and "A12" to the
                // second.
                List<OrderDetails> order_details1 = order_details.Where(a => a.UserCode.StartsWith(_公共.appSetting.SplitOrderChar) || a.UserCode.EndsWith(_公共.appSetting.SplitOrderChar)).ToList();
                // A split needs at least one marked line and at least one unmarked line, otherwise
                // one new order would be empty.
                if (order_details1.Count == 0 || order_details1.Count == order_details.Count) return (null, "没有找到分单数据");

                // The source header is read once and used as the template for both inserts.
                OrdersLite order = fsql.Select<OrdersLite>().Where(a => a.OrderID == OrderID).First();
                order.ResetNumbers();
                order.Remark = $"分单1,来源{OrderID}";
                // The detail rows move to the two new orders, each with the total of its own lines;
                // the source is then marked like a merged order ("合并到"), out of the closed orders.
                order.SubTotal = order_details1.Sum(a => a.Quantity * a.UnitPrice * (100 - Convert.ToDecimal(a.Discount)) / 100);
                // ExecuteIdentity returns the new order's ID. The marked lines are re-pointed to
                // that ID and saved in one bulk update, and res1 is the affected row count.
                int oid1 = (int)fsql.Insert<OrdersLite>().AppendData(order).ExecuteIdentity();
                order_details1.ForEach(a => a.OrderID = oid1);
                int res1 = fsql.Update<OrderDetails>().SetSource(order_details1).ExecuteAffrows();

                order.ResetNumbers();
                order.Remark = $"分单2,来源{OrderID}";
                // The second set is the exact complement of the first, so every detail line ends
                // up in exactly one new order.
                List<OrderDetails> order_details2 = order_details.Where(a => !a.UserCode.StartsWith(_公共.appSetting.SplitOrderChar) && !a.UserCode.EndsWith(_公共.appSetting.SplitOrderChar)).ToList();
                order.SubTotal = order_details2.Sum(a => a.Quantity * a.UnitPrice * (100 - Convert.ToDecimal(a.Discount)) / 100);
                int oid2 = (int)fsql.Insert<OrdersLite>().AppendData(order).ExecuteIdentity();
                order_details2.ForEach(a => a.OrderID = oid2);
                int res2 = fsql.Update<OrderDetails>().SetSource(order_details2).ExecuteAffrows();
                // The source order keeps no lines; its Status records both new IDs as
                // "分单到{oid1},{oid2}".
                fsql.Update<OrdersLite>().Set(a => a.Status, $"分单到{oid1},{oid2}").Where(a => a.OrderID == OrderID).ExecuteAffrows();

                return ($"成功分单为 {oid1} ({res1}行商品) , {oid2} ({res2}行商品) ", null);
            }
            catch (Exception ex)
            {
                // Only the message is returned; inserts and updates that already ran before the
                // exception are not undone here.
                return (null, ex.Message);
            }
        }

        public List<Tokens> 获取TOKENS()
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Only the FormRecognizerKEY and ComputerVisionKEY rows are returned.
            return fsql.Select<Tokens>().Where(a => a.Type == EnumsTokenType.FormRecognizerKEY || a.Type == EnumsTokenType.ComputerVisionKEY).ToList();
        }

        /// <summary>
        /// Returns the builder's affected-row count, or 1 whenever the repository path is used.
        /// </summary>
        public int 保存TOKEN(Tokens token)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                if (IsSqlServer2005())
                {
                    var ree = fsql.GetRepository<Tokens>().InsertOrUpdate(token);
                    return 1;
                }
                return fsql.InsertOrUpdate<Tokens>().SetSource(token).ExecuteAffrows();
            }
            catch (Exception)
            {
                // Any exception from either path leads to a second attempt through the repository;
                // an exception from that attempt reaches the caller.
                var ree = fsql.GetRepository<Tokens>().InsertOrUpdate(token);
                return 1;
            }
        }

        /// <summary>
        /// 检查授权令牌
        /// </summary>
        /// <param name="fsql"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static bool CheckToken(IFreeSql fsql, string token, EnumsTokenType type = EnumsTokenType.FormRecognizerKEY)
        {
            // Starts as true, so the check passes when the Tokens table does not exist or no row
            // of this type has a Token. It fails on a mismatch, which is logged, or on any
            // exception; a stored "abc" against a given "abd" gives false.
            bool res = true;
            try
            {
                if (fsql.DbFirst.ExistsTable("Tokens", true))
                {
                    // Only the first row of the requested type with a non-null Token is compared.
                    Tokens at = fsql.Select<Tokens>().Where(a => a.Type == type && a.Token != null).First();
                    if (at != null)
                    {
                        res = (token == at.Token);
                        if (!res)
                        {
                            Ultis.Log("未授权");
                        }
                    }
                    else
                    {
                        res = true;
                    }
                }
            }
            catch (Exception)
            {
                res = false;
            }
            return res;
        }

        public ProductGroup 新建商品组合()
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // Inserts an empty group and reads it back by its new ID, so the caller gets the row
            // as stored, defaults included.
            var id = fsql.Insert<ProductGroup>().AppendData(new ProductGroup()).ExecuteIdentity();
            return fsql.Select<ProductGroup>().Where(a => a.ID == id).First();

        }

        public string 商品组合详单SaveData(ProductGroup Order, ProductGroupDetails cust)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                // A detail with GroupID 0 is not yet linked and is attached to the given group.
                if (cust.GroupID == 0)
                    cust.GroupID = Order.ID;
                bool okSave = false;
                try
                {
                    if (IsSqlServer2005())
                    {
                        var ree = fsql.GetRepository<ProductGroupDetails>().InsertOrUpdate(cust);
                        // On the repository path success means a non-zero ID after the save; on
                        // the builder path it means a non-zero affected-row count.
                        okSave = ree.ID != 0;
                    }
                    else
                        okSave = fsql.InsertOrUpdate<ProductGroupDetails>().SetSource(cust).ExecuteAffrows() != 0;
                }
                catch (Exception)
                {
                }

                // Exceptions from the save are swallowed above, so they surface only as this
                // generic message.
                if (!okSave)
                {
                    return "保存详单出错";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "保存详单出错," + ex.Message;
            }
        }

        public ProductsDatesGroup 新建商品过期日(int ProductID)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            // The new expiry-date group is tied to the product at insert time and then read back
            // by its new ID.
            var id = fsql.Insert<ProductsDatesGroup>().AppendData(new ProductsDatesGroup { ProductID = ProductID }).ExecuteIdentity();
            return fsql.Select<ProductsDatesGroup>().Where(a => a.ID == id).First();

        }

        public string 商品过期日详单SaveData(ProductsDatesGroup Order, ProductsDates cust)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                if (cust.GroupID == 0)
                    cust.GroupID = Order.ID;
                bool okSave = false;
                try
                {
                    if (IsSqlServer2005())
                    {
                        var ree = fsql.GetRepository<ProductsDates>().InsertOrUpdate(cust);
                        okSave = ree.ID != 0;
                    }
                    else
                        okSave = fsql.InsertOrUpdate<ProductsDates>().SetSource(cust).ExecuteAffrows() != 0;
                }
                catch (Exception)
                {
                    // Here an exception from either save path leads to a second attempt through
                    // the repository, judged again by a non-zero ID.
                    var ree = fsql.GetRepository<ProductsDates>().InsertOrUpdate(cust);
                    okSave = ree.ID != 0;
                }

                if (!okSave)
                {
                    return "保存详单出错";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "保存详单出错," + ex.Message;
            }
        }

        public string 职员管理详单SaveData(EmployeeTitle Order, EmployeesLite cust)
        {
            IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            try
            {
                // Employee rows get no group link; success is judged by a non-zero EmployeeID
                // after a repository save, or by affected rows after a builder save.
                bool okSave = false;
                try
                {
                    if (IsSqlServer2005())
                    {
                        var ree = fsql.GetRepository<EmployeesLite>().InsertOrUpdate(cust);
                        okSave = ree.EmployeeID != 0;
                    }
                    else
                        okSave = fsql.InsertOrUpdate<EmployeesLite>().SetSource(cust).ExecuteAffrows() != 0;
                }
                catch (Exception)
                {
                    var ree = fsql.GetRepository<EmployeesLite>().InsertOrUpdate(cust);
                    okSave = ree.EmployeeID != 0;
                }

                if (!okSave)
                {
                    return "保存详单出错";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "保存详单出错," + ex.Message;
            }
        }

        public OrderExport 生成单据文件名(OrderExport orderExport)
        {
            if (orderExport.Order == null) { orderExport.Error = "单据不存在"; return orderExport; }
            // The document number comes from the first non-zero of FacturaID3, FacturaID2,
            // FacturaID, AlbaranID, else OrderID. With all invoice numbers 0 and AlbaranID 57, the
            // title is AlbaranTitle and the number 57.
            if (orderExport.Order.FacturaID3 > 0)
            {
                // Second and third invoices append their own suffix title to the base invoice
                // title.
                orderExport.DocTitle = orderExport.InvoiceTitle + orderExport.Invoice3Title;
                orderExport.DocNo = orderExport.Order.FacturaID3;
            }
            else if (orderExport.Order.FacturaID2 > 0)
            {
                orderExport.DocTitle = orderExport.InvoiceTitle + orderExport.Invoice2Title;
                orderExport.DocNo = orderExport.Order.FacturaID2;
            }
            else if (orderExport.Order.FacturaID > 0)
            {
                orderExport.DocTitle = orderExport.InvoiceTitle;
                orderExport.DocNo = orderExport.Order.FacturaID;
            }
            else if (orderExport.Order.AlbaranID > 0)
            {
                orderExport.DocTitle = orderExport.AlbaranTitle;
                orderExport.DocNo = orderExport.Order.AlbaranID;
            }
            else
            {
                orderExport.DocTitle = orderExport.PedidoTitle;
                orderExport.DocNo = orderExport.Order.OrderID;
            }
            // With ExportExcelWithClientName the name is only CompanyName plus "_"; otherwise it
            // is title and number, so a title "T" with number 57 gives "T_57". FormattedPathName
            // is then applied to the result.
            orderExport.Filename = $"{(_公共.appSetting.ExportExcelWithClientName ? (orderExport.Order.CompanyName + "_") : $"{orderExport.DocTitle}_{orderExport.DocNo}") ?? ""}".FormattedPathName();
            return orderExport;
        }
    }
}
