/*
 * Declares a service contract over a SQL-backed store that holds a connection string, runs query
 * text, and exchanges ProductsLite, CustomersLite, CategoriesLite, OrdersLite and OrderDetailsLite
 * records. Report members take a Date1–Date2 pair and return OrdersLite, MiniReports or OrderTotal
 * lists. Order IDs are int in some members and string in others, so callers convert between them.
 * Several members accept extra clause text as plain strings that default to empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Word;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Image = System.Drawing.Image;
using CategoriesLite = DORVOLIO.Models.Dto.CategoriesLite;
using CustomersLite = DORVOLIO.Models.Dto.CustomersLite;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services
{
    public interface IPOS
    {
        public string GetConnectionString();
        public string SetConnectionString(string connectionString);
        public Task<string> 初始化Async(string ConnectionString);
        public string SQL_quiry1(string Sql_str, bool no_msg = false, bool debugMode = false);
        /// <summary>
        /// Task-based counterpart of SQL_quiry1, with the same parameters and defaults.
        /// </summary>
        public Task<string> SQL_quiry1A(string Sql_str, bool no_msg = false, bool debugMode = false);
        public void Log_sale(int OrderID, string Remark);
        public Task<bool> 用户登录(string Username, string Password, string con);
        public Task<List<ProductsLite>> 商品查询Async(string 查询文字, bool ImageSaveToDB = false, string 附加条件 = "");
        public Task<string> 商品添加或更新Async(ProductsLite 商品);
        public Task<List<CustomersLite>> 客户查询Async(string 查询文字, bool ImageSaveToDB = false, string 附加条件 = "");
        public Task<List<CustomersLite>> 客户资料按ID查询Async(string ID, bool ImageSaveToDB = false, string 附加条件 = "");
        public Task<string> 客户添加或更新Async(CustomersLite 客户);

        public OrdersLite 销售新建单据();
        public OrdersLite 销售单据头(int OrderID);
        public Task<List<OrderDetailsLite>> 销售商品查询Async(string 查询文字, int New_OrderID, bool 可编辑, bool ImageSaveToDB, string 附加条件 = "");
        /// <summary>
        /// Quantity is an int and unit price a double, while the order ID and discount are strings,
        /// and the discount defaults to empty.
        /// </summary>
        public Task<string> 销售商品下单Async(string SQL_OrderID, int SQL_Quantity, string SQL_BarCode, double SQL_UnitPrice, string SQL_Discount = "");
        /// <summary>
        /// Called with only an order ID, it passes isCheckout true and the strings "Cash" and
        /// "Dinero.".
        /// </summary>
        public Task<string> 销售单据结账(int SQL_OrderID, bool isCheckout = true, string 收款方式 = "Cash", string 收款方式说明 = "Dinero.");
        public void 销售ReplaceRemark(string New_OrderID, string Remark);
        public Task<OrdersLite> 销售单据合计(string SQL_OrderID, OrdersLite OrderInfo);
        /// <summary>
        /// Every parameter is optional, so a call with no arguments uses SupplierID 1 and empty
        /// strings. The result is an int, but 进货单下单 takes its ID as a string.
        /// </summary>
        public Task<int> 进货新建单号(string OrderOnlineTxt = "", int SupplierID = 1, string Remark = "", string IP = "");
        public Task 进货单下单(string New_PurcharseID, string SQL_BarCode, int SQL_Quantity, int SQL_Bultos = 0, int SQL_Bultos2nd = 0);
        public Task<string> 进货单据结账(int SQL_OrderID, bool isCheckout = true);

        public List<CategoriesLite> Get类别表();
        public IEnumerable<int> Get类别IDlist();
        public IEnumerable<string> Get类别list();
        public Task<List<CategoriesLite>> 类别查询Async();

        /// <summary>
        /// EmployeeID is nullable, so null can be passed alongside the image stream.
        /// </summary>
        public Task<string> 用户更新Async(Stream Image, int? EmployeeID);
        public Task<List<OrdersLite>> 日报表Async(DateTime Date1, DateTime Date2, string 查询条件 = "", string Group条件 = "");
        public Task<List<MiniReports>> 月报表Async(DateTime Date1, DateTime Date2, string 查询条件 = "", string Group条件 = "");
        public Task<List<MiniReports>> 年报表Async(DateTime Date1, DateTime Date2);
        public Task<List<OrderTotal>> 日报表合计Async(DateTime Date1, DateTime Date2, string 查询条件 = "", string Group条件 = "");
        public Task<List<OrderFoots>> 单据票脚Async(int New_OrderID);

        /// <summary>
        /// The default Group条件 groups rows by Products.ProductName and Products.BarCode.
        /// </summary>
        public Task<List<OrdersLite>> 销售排行Async(DateTime Date1, DateTime Date2, string Group条件 = "GROUP BY Products.ProductName, Products.BarCode");

        public Task<bool> PrintAsync(string prntype, string New_OrderID = "", string InvoiceInfo = "");
        /// <summary>
        /// Takes the order ID as an int, unlike PrintAsync's string, and mode defaults to "print".
        /// </summary>
        public Task<bool> PrintA4Async(int New_OrderID, string mode = "print");
    }
}
