/*
 * Declares the row, total and composite classes nested in the partial ReportService that carry
 * report and export data between queries, grids, spreadsheet and document exports. Most types only
 * hold values and use attributes to set headers, widths, formats and visibility. A few compute
 * values on read: a due date from order date plus payment days, an outstanding amount, and average
 * prices that return 0 on zero quantity. Composite classes pair a list of rows with their totals
 * so a caller can return both in one object. A private comparer treats ProductsStock items as
 * equal when their BarCode matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FreeSql;

using System.Data;
using System.Data.SqlClient;

using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;

using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using System.Drawing.Imaging;
using MiniExcelLibs;
using MiniExcelLibs.Attributes;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DORVOLIO.Extensions;
using System.Net.Http;
using DORVOLIO.API;
using DORVOLIO.TicketBAI;
using Newtonsoft.Json;

using QRCoder;

using BootstrapBlazor.Components;
using System.Net.NetworkInformation;
using System.Security.Policy;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {

        #region 软件业最低支付期限合并港湾业最低支付期限  

        public partial class Report销售单带付款期限
        {
            /// <summary>
            /// Read by FechaVto, which adds this many days to OrderDate; null and 0 both mean the
            /// row gets no due date.
            /// </summary>
            [ExcelColumn(Width = 20)]
            public int? DiasPago { get; set; }  //天数

            /// <summary>
            /// DisplayName sets the header text shown for this column instead of the property name.
            /// </summary>
            [ExcelColumn(Width = 30)]
            [DisplayName("Representantes.Nombre")]
            public string RepresentantesNombre { get; set; }  //代表
            [ExcelColumn(Width = 30)]
            public string NunCuenta { get; set; } //客户编号
            [ExcelColumn(Width = 20)]
            public int? NumPedidos { get; set; }  //流水账号

            /// <summary>
            /// The yyyy-MM-dd format shows only the date part in the sheet, even though OrderDate
            /// may carry a time of day.
            /// </summary>
            [ExcelColumn(Width = 20, Format = "yyyy-MM-dd")]
            [DisplayName("TxtFecha")]
            public DateTime OrderDate { get; set; }   //订单日期
            /// <summary>
            /// Computed on every read with no setter, so it cannot drift from OrderDate and
            /// DiasPago. Example: an order at 15:30 with DiasPago 30 gives midnight, 30 days later.
            /// The trailing .Date removes the time of day. DiasPago null or 0 returns null, which
            /// leaves the cell empty.
            /// </summary>
            [ExcelColumn(Width = 20, Format = "yyyy-MM-dd")]
            public DateTime? FechaVto  //vencimiento截止日期
            {

                get
                {
                    if (DiasPago != null && DiasPago != 0)
                        return OrderDate.AddDays((double)DiasPago).Date;
                    else
                        return null;
                }
            }

        }


        #endregion

        #region 销售单启用欠款_未应用预付款扣除


        /// <summary>
        /// One row per order for the outstanding-balance report. Only NeedPay is computed; every
        /// other value is filled by whoever builds the row.
        /// </summary>
        public class Report销售单启用欠款_未应用预付款扣除
        {
            [DisplayName("日期")]
            public DateTime OrderDate { get; set; }
            [DisplayName("流水号")]
            public int OrderID { get; set; }
            [DisplayName("发票")]
            public int? FacturaID { get; set; }
            [DisplayName("订单")]
            public int? AlbaranID { get; set; }


            [DisplayName("名称")]
            public string CompanyName { get; set; }
            /// <summary>
            /// Kept for display only and not used in NeedPay.
            /// </summary>
            [DisplayName("预付款")]
            public decimal? ConsumerOnPurchase { get; set; }
            [DisplayName("预付费使用记录")]
            public string HomePage { get; set; }

            [DisplayName("付款方式")]
            public string PayMode { get; set; }

            [DisplayName("合计")]
            public decimal SubTotal { get; set; }
            /// <summary>
            /// Shown as its own column but not subtracted in NeedPay.
            /// </summary>
            [DisplayName("其他")]
            public decimal? PayOthers { get; set; }
            [DisplayName("已收金额")]
            public decimal? Receivd { get; set; }

            /// <summary>
            /// Worked as SubTotal minus Receivd, with a missing Receivd treated as 0. Example:
            /// SubTotal 100 and Receivd null gives 100; Receivd 40 gives 60. PayOthers and
            /// ConsumerOnPurchase are not subtracted, so a row paid partly by those still shows the
            /// full remainder here.
            /// </summary>
            [DisplayName("欠款")]
            public decimal NeedPay
            {
                get
                {
                    return SubTotal - (Receivd ?? 0);
                }
            }

            [DisplayName("用户名")]
            public string UserID { get; set; }


        }
        #endregion

        #region 调整中心_销售数据不准Dto
        /// <summary>
        /// Compares archived and live sales quantities for each product, with letter prefixes in
        /// the headers naming the columns. UnitsInStock1 is a stored value like the rest and is not
        /// derived from the other properties here.
        /// </summary>
        public class 调整中心_销售数据不准Dto
        {
            [DisplayName("编号")]
            public string UserCode { get; set; }
            [DisplayName("商品")]
            public string ProductName { get; set; }
            [DisplayName("A.存档进货量")]
            public double UnitsOnPurchase { get; set; }
            [DisplayName("B.实时销售量")]
            public double QuantityTotal { get; set; }
            [DisplayName("销售总额")]
            public double Subtotal { get; set; }
            [DisplayName("C.存档销售量")]
            public double UnitsOnOrder { get; set; }

            [DisplayName("A-C.存档计算库存")]
            public double UnitsInStock1 { get; set; }
            [DisplayName("D.存档库存")]
            public double UnitsInStock { get; set; }
            [DisplayName("E.正确库存")]
            public double UnitsInStockFix { get; set; }


            /// <summary>
            /// The only member without a DisplayName, so it carries no localized header.
            /// </summary>
            public int ProductID { get; set; }

        }
        #endregion

        #region 调整中心_进货数据不准Dto
        /// <summary>
        /// Same shape as the sales comparison, but for purchase quantities. Its letters B, D, E, F
        /// and G label the columns in their own order.
        /// </summary>
        public class 调整中心_进货数据不准Dto
        {
            [DisplayName("编号")]
            public string UserCode { get; set; }
            [DisplayName("商品")]
            public string ProductName { get; set; }
            [DisplayName("A.进货表进货量")]
            public double QuantityTotal { get; set; }
            [DisplayName("进货总额")]

            public double Subtotal { get; set; }
            [DisplayName("B.商品表进货量")]

            public double UnitsOnPurchase { get; set; }
            [DisplayName("D.商品表销售量")]
            public double UnitsOnOrder { get; set; }

            [DisplayName("E.存档库存")]
            public double UnitsInStock { get; set; }
            [DisplayName("F.正确库存")]
            public double UnitsInStockFix { get; set; }
            [DisplayName("G.正确库存2")]
            public double UnitsInStockFix2 { get; set; }


            public int ProductID { get; set; }

        }
        #endregion

        #region 销售历程

        /// <summary>
        /// One sale line in a product's sales history, including the customer and order it came
        /// from.
        /// </summary>
        public class Report销售历程
        {
            public int OrderID { get; set; }
            public int CustomerID { get; set; }
            public string CompanyName { get; set; }
            public DateTime OrderDate { get; set; }

            [DisplayName("编号")]
            public string UserCode { get; set; }
            [DisplayName("成本价")]
            public decimal? UnitPricePuchase { get; set; }
            [DisplayName("销售价")]
            public decimal UnitPrice { get; set; }
            [DisplayName("数量")]
            public decimal Quantity { get; set; }
            /// <summary>
            /// JsonProperty makes Newtonsoft serialize this member even under opt-in member
            /// serialization. The same applies to Tax below.
            /// </summary>
            [JsonProperty]
            [DisplayName("折扣")]
            public double Discount { get; set; }
            [JsonProperty]
            public float Tax { get; set; }
            [DisplayName("税")]
            public decimal TaxC { get; set; }
            [DisplayName("合计")]
            public decimal Total { get; set; }
            [DisplayName("批次")]
            public string BatchCode { get; set; }

            /// <summary>
            /// Starts as an empty string, so readers get "" rather than null when nothing sets it.
            /// </summary>
            public string Status { get; set; } = "";

        }

        /// <summary>
        /// Totals row for the sales history.
        /// </summary>
        public class Report销售历程记录合计
        {
            /// <summary>
            /// Recomputed on every read from Total and Quantity. Example: Total 250 over Quantity 4
            /// gives 62.5. A zero Quantity returns 0 instead of letting the decimal division throw.
            /// </summary>
            [DisplayName("平均销售价")]
            public decimal AveragePrice { get => Quantity == 0 ? 0 : Total / Quantity; }

            public decimal Quantity { get; set; }
            public decimal Total { get; set; }

        }

        /// <summary>
        /// Bundles the history rows with their totals so one object returns both.
        /// </summary>
        public class Report销售历程复合
        {
            public List<Report销售历程> List { get; set; }
            public Report销售历程记录合计 Totals { get; set; }

        }
        #endregion 销售历程

        #region 进货历程

        /// <summary>
        /// Purchase-side counterpart of the sales history row. Discount is an int here, while the
        /// sales row uses a double.
        /// </summary>
        public class Report进货历程
        {
            public int OrderID { get; set; }
            public int SupplierID { get; set; }
            public string SupplierName { get; set; }
            public DateTime OrderDate { get; set; }

            [DisplayName("编号")]
            public string UserCode { get; set; }
            [DisplayName("进货价")]
            public decimal UnitPricePuchase { get; set; }
            [DisplayName("数量")]
            public decimal Quantity { get; set; }
            [JsonProperty]
            [DisplayName("折扣")]
            public int Discount { get; set; }
            [JsonProperty]
            public float Tax { get; set; }
            [DisplayName("合计")]
            public decimal Total { get; set; }
            [DisplayName("批次")]
            public string BatchCode { get; set; }

            public string Status { get; set; } = "";

        }

        /// <summary>
        /// Totals row for the purchase history.
        /// </summary>
        public class Report进货历程合计
        {
            /// <summary>
            /// Example: Total 90 over Quantity 12 gives 7.5. Quantity 0 returns 0 to avoid a
            /// decimal divide-by-zero exception.
            /// </summary>
            [DisplayName("平均进货价")]
            public decimal AveragePurchasePrice { get => Quantity == 0 ? 0 : Total / Quantity; }

            public decimal Quantity { get; set; }
            public decimal Total { get; set; }

        }

        /// <summary>
        /// Bundles the purchase history rows with their totals.
        /// </summary>
        public class Report进货历程复合
        {
            public List<Report进货历程> List { get; set; }
            public Report进货历程合计 Totals { get; set; }

        }
        #endregion 进货历程





        #region 销售订单和报价单

        /// <summary>
        /// Collects everything needed to render one exported order document: header rows, file name
        /// and titles, images, tax breakdown and the attached-info lists. The attached-info lists
        /// start empty instead of null, which lets the derived AttachInfo1Str join each entry as
        /// Name, a CRLF, Value and a CRLF. Two entries A/1 and B/2 give "A\r\n1\r\nB\r\n2\r\n", and
        /// an empty list gives "".
        /// </summary>
        public class OrderExport
        {
            public OrdersLite Order { get; set; }   //只是第一头，还不完整
            public List<OrdersLite> Orders { get; set; }   //完整的表头
            public string Filename { get; set; }
            public string DocTitle { get; set; }

            /// <summary>
            /// Each document-kind title has a default, so a caller only sets the ones it needs to
            /// change.
            /// </summary>
            public string? PedidoTitle { get; set; } = "Pedido";
            public string? AlbaranTitle { get; set; } = "Albaran";
            public string? InvoiceTitle { get; set; } = "Factura";
            public string? Invoice2Title { get; set; } = "VP";
            public string? Invoice3Title { get; set; } = "VO";

            [AutoGenerateColumn(Ignore = true)]
            public TitleInfo TitleInfo { get; set; } = new();
            [AutoGenerateColumn(Ignore = true)]
            public Photos Photos { get; set; } = new();
            [AutoGenerateColumn(Ignore = true)]
            public virtual List<OrderDetailsRowID> OrderDetailsRowIDs { get; set; }

            /// <summary>
            /// Ignored both by the generated table columns and by FreeSql mapping, so it exists
            /// only in memory while the export is built.
            /// </summary>
            [AutoGenerateColumn(Ignore = true)]
            [FreeSql.DataAnnotations.Column(IsIgnore = true)]
            [DisplayName("税率详情")]  //这个只是导出excel的时候占用一行
            public List<TaxInfo> TaxInfo { get; set; }

            /// <summary>
            /// Nullable, so a document without a number stays distinguishable from number 0.
            /// </summary>
            public int? DocNo { get; set; }
            public string? Error { get; set; }


            public string DocTitleSort { get; set; }
            public string Url { get; set; }
            //合同类型的发票右上角显示的发票类型
            #region AttachInfo 额外字段--->门店专属
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfo1 { get; set; } = new();
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfo2 { get; set; } = new();

            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfo3 { get; set; } = new();
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfo4 { get; set; } = new();
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfoTitle { get; set; } = new();


            //发票的时候，额外显示在货物移动栏位的信息
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfoClient { get; set; } = new();
            //一个报价单（或者预计订单）被复制为临时订单的时候，报价单的临时订单号，在13里面进行存储
            //在报价单里面显示
            [AutoGenerateColumn(Ignore = true)]
            public List<AttachInfo> AttachInfoTotal { get; set; } = new();

            //1-8，报价单显示在发票的第一个栏位里面
            //1-9，报价单显示在发票的第二个栏位里面
            public string AttachInfo1Str => string.Concat(AttachInfo1.Select(x => x.Name + "\r\n" + x.Value + "\r\n"));

            #endregion AttachInfo

            /// <summary>
            /// Unlike the AttachInfo lists, this one has no initializer and stays null until it is
            /// assigned.
            /// </summary>
            [AutoGenerateColumn(Ignore = true)]
            public List<Salvador.AltaFacturaRequest.Cuerpodocumento> AttachInfoItems { get; set; }
        }

        #endregion
        #region 类别商品（下单按类别）
        /// <summary>
        /// Groups product entries under one category, with List holding plain strings instead of
        /// product objects.
        /// </summary>
        public class 类别商品
        {
            public int CategoryID { get; set; }
            public string CategoryName { get; set; }

            public string Title { get; set; }

            public List<string> List { get; set; }
        }
        #endregion
        #region 导出销售单2Dto
        /// <summary>
        /// Magicodes reads this class through its Exporter and ExporterHeader attributes.
        /// Properties without ExporterHeader fall back to the library's default header handling.
        /// </summary>
        [Exporter(Name = "Catálogo de productos")]
        public class 导出销售单2Dto
        {
            public string UserCode { get; set; }
            [ExporterHeader(DisplayName = "Codigo", IsBold = true)]
            public string BarCode { get; set; }
            [ExporterHeader(DisplayName = "Nombre", IsAutoFit = true)]
            public string ProductName { get; set; }
            [ExporterHeader(DisplayName = "Nombre 2", IsAutoFit = true)]
            public string ProductName2 { get; set; }
            [ExporterHeader(DisplayName = "Precio", Format = "#,##0")]
            public decimal UnitPrice { get; set; }
            /// <summary>
            /// Discount, Quantity and QuantityPerUnit carry no header attributes.
            /// </summary>
            public decimal Discount { get; set; }
            public decimal Quantity { get; set; }
            public int QuantityPerUnit { get; set; }
            /// <summary>
            /// A date format is applied to this column, but the property holds a string.
            /// </summary>
            [ExporterHeader(DisplayName = "Fecha caducado", IsAutoFit = true, Format = "dd/MM/yyyy")]
            public string ProductName4 { get; set; }

            [JsonProperty]
            [DisplayName("拼音缩写")]
            public string ProductName5 { get; set; }

            [ExcelColumn(Width = 40)]
            [ExportImageField(15, 50, Width = 120, Height = 120, Alt = "404")]
            //	各项属性依次为行，列，图片高度（整个页面大小为100%行高40%，单行像素为16屏幕时120，高像素为1080屏幕时90），
            //	图片宽度（整个页面大小为100%12.5%，1920*1080屏为120），默认图片文件夹大小128，
            [ExporterHeader(DisplayName = "图", IsAutoFit = false)]
            public string Photo { get; set; }
            /// <summary>
            /// Holds the image in the picture type MiniWord uses, separate from the Photo path that
            /// the spreadsheet export uses.
            /// </summary>
            public MiniSoftware.MiniWordPicture PhotoWord { get; set; } //word文件

        }
        #endregion
        #region ReportTopSale替换旧版
        /// <summary>
        /// Pairs the ranked product rows with their summary totals for the top-sales report.
        /// </summary>
        public class ReportTopSale替换旧版
        {
            public List<ProductsStock销售排行榜带金额> TopSaleList { get; set; }//完整
            public List<TopSaleTotal替换旧版> TopSaleTotalList { get; set; }
        }
        #endregion
        #region TopSaleTotal替换旧版
        public class TopSaleTotal替换旧版
        {
            /// <summary>
            /// In the grid, N0 shows whole numbers, right-aligned. Total uses N2 and is hidden by
            /// Visible = false, yet it stays available in the data.
            /// </summary>
            [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
            [JsonProperty]
            [DisplayName("数量")]
            [ExporterHeader(DisplayName = "数量")]
            public decimal Quantity { get; set; }
            [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right, Visible = false)]
            [DisplayName("合计")]
            public decimal Total { get; set; }
        }
        #endregion
        #region 开账选项
        /// <summary>
        /// Option set for the opening-account operation. The three strings hold free text, and each
        /// bool switches one data category on or off independently.
        /// </summary>
        public class 开账选项
        {
            public string 开账日期 { get; set; }
            public string 开账人 { get; set; }
            public string 开账备注 { get; set; }


            public bool 进货 { get; set; }
            public bool 进货统计 { get; set; }
            public bool 代金券 { get; set; }

            public bool 销售 { get; set; }
            public bool 销售统计 { get; set; }

            public bool 库存 { get; set; }
            public bool 商品进出统计 { get; set; }

            public bool 客户 { get; set; }
            public bool 商品 { get; set; }
            public bool 成品条码 { get; set; }
            public bool 类别 { get; set; }
            public bool 供应商 { get; set; }
            public bool 库位 { get; set; }


            public bool 电子发票 { get; set; }

            public bool 日志 { get; set; }


        }
        #endregion
        #region Report商品进货记录
        /// <summary>
        /// One purchase record per product line, with up to four sale prices and two pack sizes.
        /// UnitsInStock and UnitsOnOrder are nullable doubles while purchase figures are decimal,
        /// so mixing them needs an explicit conversion.
        /// </summary>
        public class Report商品进货记录
        {
            public int CustomerID { get; set; }  //必须在最前面
            public string SupplierName { get; set; }
            public DateTime OrderDate { get; set; }
            public string UserCode { get; set; }
            public string BarCode { get; set; }
            public string ProductName { get; set; }

            [DisplayName("售价")]
            public decimal UnitPrice { get; set; }

            [DisplayName("售价2")]
            public decimal? UnitPrice2 { get; set; }
            [DisplayName("售价3")]
            public decimal? UnitPrice3 { get; set; }
            [DisplayName("售价4")]
            public decimal? UnitPrice4 { get; set; }

            [DisplayName("小包")]
            public int QuantityPerUnit { get; set; }

            [DisplayName("大包")]
            public int QuantityPerUnit2nd { get; set; }

            [DisplayName("进货量")]
            public decimal UnitsOnPurchase { get; set; }

            [DisplayName("库存")]
            public double? UnitsInStock { get; set; }

            [DisplayName("合计")]
            public decimal Total { get; set; }

            /// <summary>
            /// Defaults to 0 rather than null, so sums over rows that never set it still count it
            /// as zero.
            /// </summary>
            [DisplayName("销售量")]
            public double? UnitsOnOrder { get; set; } = 0;


        }
        #endregion
        #region Report商品进货记录合计
        /// <summary>
        /// Totals for the purchase records. UnitsOnOrder again defaults to 0.
        /// </summary>
        public class Report商品进货记录合计
        {

            public decimal UnitsOnPurchase { get; set; }
            public decimal Total { get; set; }

            public double? UnitsOnOrder { get; set; } = 0;
        }
        #endregion
        #region Report商品进货复合
        /// <summary>
        /// Totals is a list here, not a single object as in the history composites, so several
        /// totals rows can come back with the records.
        /// </summary>
        public class Report商品进货复合
        {
            public List<Report商品进货记录> List { get; set; }
            public List<Report商品进货记录合计> Totals { get; set; }
        }
        #endregion

        #region Report进货明细汇总复合
        /// <summary>
        /// Pairs purchase detail rows with a list of totals rows that reuses the Report销售合计 type.
        /// </summary>
        public class Report进货明细汇总复合
        {
            public List<PurchaseDetailsDto001> 付款明细List { get; set; }
            public List<Report销售合计> 付款明细TotalList { get; set; }

        }
        #endregion

        #region ProductsStockNoComparer
        /// <summary>
        /// Equality for ProductsStock based only on BarCode, for use in places that accept an
        /// IEqualityComparer, such as LINQ Distinct or a HashSet. Two items with the same BarCode
        /// count as one even when their other fields differ. The interface members are implemented
        /// explicitly, so they are reachable only through the interface and hand their work to the
        /// private helpers.
        /// </summary>
        private class ProductsStockNoComparer : IEqualityComparer<ProductsStock>
        {
            /// <summary>
            /// A null x equals only a null y. Otherwise the BarCode strings are compared with
            /// ordinal string equality.
            /// </summary>
            bool IEqualityComparer_Equals(ProductsStock x, ProductsStock y)
            {
                if (x is null)
                    return y is null;
                return x.BarCode == y.BarCode;
            }

            bool IEqualityComparer<ProductsStock>.Equals(ProductsStock x, ProductsStock y)
            {
                return IEqualityComparer_Equals(x, y);
            }

            /// <summary>
            /// Returns 0 for null and otherwise hashes BarCode alone, keeping equal items in the
            /// same bucket as Equals requires.
            /// </summary>
            int IEqualityComparer_GetHashCode(ProductsStock p)
            {
                if (p is null)
                    return 0;
                return p.BarCode.GetHashCode();
            }

            int IEqualityComparer<ProductsStock>.GetHashCode(ProductsStock p)
            {
                return IEqualityComparer_GetHashCode(p);
            }
        }
        #endregion

        #region 小票格式
        /// <summary>
        /// Flat line layout for a receipt, carrying quantity, price, discount, tax and both pack
        /// sizes for each product.
        /// </summary>
        public class 小票格式
        {
            public int ProductID { get; set; }
            public string UserCode { get; set; }
            public string ProductName { get; set; }
            public decimal QuantityTotal { get; set; }
            public decimal UnitPrice { get; set; }
            public double Discount { get; set; }
            public decimal Subtotal { get; set; }
            public int QuantityPerUnit2nd { get; set; }
            public int QuantityPerUnit { get; set; }

            public float Tax { get; set; }

            //优惠价值
            public decimal PriceBase { get; set; }
            //数量*基础价
            public decimal BaseTotal { get; set; }

        }
        #endregion

        /// <summary>
        /// Holds a numeric code and a message. Lowercase property names match the field names
        /// expected in the deserialized reply.
        /// </summary>
        public class VipWXIRespone
        {
            public int code { get; set; }
            public string msg { get; set; }
        }
    }
}
