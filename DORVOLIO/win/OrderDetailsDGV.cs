/*
 * Describes one line item of an order as a grid and an Excel export see it. DisplayName supplies
 * the caption that component-model binding, such as a WinForms grid, shows. ExcelColumn sets the
 * MiniExcel column name, position, width, number format and whether the column is skipped. Only
 * eight properties are exported, in ascending Index order: UserCode, Quantity, UnitPrice,
 * Discount, ProductName, Discounttotal, Remark and TotalFormat. Every other column has Ignore =
 * true. The class only holds values, so totals, taxes and profits must be filled by the code that
 * builds the rows.
 */
using System;
using System.ComponentModel;

namespace DORVOLIO.win
{
    public class OrderDetailsDGV
    {
        /// <summary>
        /// Index values run from 0 to 42 with no gaps, one per property, so a new column needs an
        /// unused Index.
        /// </summary>
        [DisplayName("商品ID")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductID", Ignore = true, Index = 0)]
        public int ProductID_Orders { get; set; }

        [DisplayName("条码/用户编号")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UserCode", Width = 278, Index = 1)]
        public string UserCode_Orders { get; set; }

        /// <summary>
        /// The box count and pieces per box sit beside the pack count and pieces per pack; all four
        /// are int and none is exported.
        /// </summary>
        [DisplayName("箱数")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Bultos2nd", Ignore = true, Index = 2)]
        public int Bultos2nd { get; set; }

        [DisplayName("件/箱")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "QuantityPerUnit2nd", Ignore = true, Index = 3)]
        public int QuantityPerUnit2nd { get; set; }

        [DisplayName("包")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Bultos", Ignore = true, Index = 4)]
        public int bultos_orders { get; set; }

        [DisplayName("件/每包")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "QuantityPerUnit", Ignore = true, Index = 5)]
        public int QuantityPerUnit_Orders { get; set; }

        /// <summary>
        /// Quantity and prices are decimal, discounts are double and Tax is float; C# will not mix
        /// decimal with double or float in arithmetic without an explicit cast.
        /// </summary>
        [DisplayName("数量")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Quantity", Format = "N0", Width = 217,  Index = 6)]
        public decimal Quantity_Orders { get; set; }

        [DisplayName("单价")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice", Format = "N2", Width = 217, Index = 7)]
        public decimal UnitPrice_Orders { get; set; }

        /// <summary>
        /// The Excel name here is UnitPricePuchase, not the property name; with Ignore set, it does
        /// not appear in the export.
        /// </summary>
        [DisplayName("成本")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPricePuchase", Format = "N2", Ignore = true, Index = 8)]
        public decimal PricePurchase_Orders { get; set; }

        /// <summary>
        /// Discount_Orders and DiscountO share the caption 折扣, and EDiscount and DiscountII share
        /// 折扣II, so the caption alone does not tell these grid columns apart.
        /// </summary>
        [DisplayName("折扣")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Discount", Format = "N0", Width = 219,  Index = 9)]
        public double Discount_Orders { get; set; }

        [DisplayName("名称")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductName", Width = 826, Index = 10)]
        public string ProductName_Orders { get; set; }

        [DisplayName("号码/条码")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "BarCode", Ignore = true, Index = 11)]
        public string BarCode_Orders { get; set; }

        [DisplayName("折后价")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "DiscountedPrice", Format = "N3", Ignore = true, Index = 12)]
        public double DiscountedPrice { get; set; }

        [DisplayName("折扣合计")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Discounttotal", Format = "N2", Width = 215, Index = 13)]
        public double Discounttotal_Orders { get; set; }

        [DisplayName("税率%")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Tax", Ignore = true, Index = 14)]
        public float Tax { get; set; }

        [DisplayName("税")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "TaxC", Ignore = true, Index = 15)]
        public decimal TaxC { get; set; }

        /// <summary>
        /// Profits and Subtotal_Orders are strings despite their N2 format, so any sum over them
        /// must parse the text first.
        /// </summary>
        [DisplayName("利润")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Profits", Format = "N2", Ignore = true, Index = 16)]
        public string Profits { get; set; }

        [DisplayName("合计")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Subtotal", Format = "N2", Ignore = true, Index = 17)]
        public string Subtotal_Orders { get; set; }

        [DisplayName("不含税")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "PriceBase", Ignore = true, Index = 18)]
        public decimal PriceBase { get; set; }

        [DisplayName("含税")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "PriceIncTax", Ignore = true, Index = 19)]
        public decimal PriceIncTax { get; set; }

        [DisplayName("序号")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ID", Ignore = true, Index = 20)]
        public int ID { get; set; }

        [DisplayName("预留")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "fjson", Ignore = true, Index = 21)]
        public string fjson { get; set; }

        [DisplayName("折扣II")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "EDiscount", Format = "N2", Ignore = true, Index = 22)]
        public double EDiscount { get; set; }

        [DisplayName("提成")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "EC", Format = "N2", Ignore = true, Index = 23)]
        public decimal EC { get; set; }

        [DisplayName("重")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "weight", Format = "N2", Ignore = true, Index = 24)]
        public double Weight { get; set; }

        [DisplayName("备注")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Remark", Width = 347, Index = 25)]
        public string Remark { get; set; }

        [DisplayName("折扣")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "DiscountO", Ignore = true, Index = 26)]
        public double DiscountO { get; set; }

        [DisplayName("折扣I")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "DiscountI", Ignore = true, Index = 27)]
        public double DiscountI { get; set; }

        [DisplayName("折扣II")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "DiscountII", Ignore = true, Index = 28)]
        public double DiscountII { get; set; }

        /// <summary>
        /// From here on the ExcelColumn attributes set no Name, unlike the columns above.
        /// </summary>
        [DisplayName("图")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 29)]
        public string ColumnPIC { get; set; }

        [DisplayName("单价.")]
        [MiniExcelLibs.Attributes.ExcelColumn(Format = "N2", Ignore = true, Index = 30)]
        public string UnitPrice_Orders_ReadOnly { get; set; }

        [DisplayName("Column1")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 31)]
        public string ColumnBarCode { get; set; }

        [DisplayName("SupplierID_Order")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 32)]
        public string SupplierID_Order { get; set; }

        /// <summary>
        /// This is the exported total column, placed last at Index 33 with N2 format;
        /// Subtotal_Orders shares its 合计 caption but is not exported.
        /// </summary>
        [DisplayName("合计")]
        [MiniExcelLibs.Attributes.ExcelColumn(Format = "N2", Width = 222, Index = 33)]
        public  string TotalFormat { get; set; }

        [DisplayName("附加税")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 34)]
        public string AccTax { get; set; }

        [DisplayName("利润II")]
        [MiniExcelLibs.Attributes.ExcelColumn(Format = "N2", Ignore = true, Index = 35)]
        public string ProfitsED { get; set; }

        [DisplayName("合计II")]
        [MiniExcelLibs.Attributes.ExcelColumn(Format = "N2", Ignore = true, Index = 36)]
        public string ETotal { get; set; }

        [DisplayName("库位ID")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 37)]
        public string StockID { get; set; }

        [DisplayName("库位")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 38)]
        public string StockName { get; set; }

        [DisplayName("库存")]
        [MiniExcelLibs.Attributes.ExcelColumn(Format = "N0", Ignore = true, Index = 39)]
        public  string Stock_Orders { get; set; }

        [DisplayName("subtotalCalc")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 40)]
        public string subtotalCalc { get; set; }

        [DisplayName("打印Base")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 41)]
        public string PriceBasePrint { get; set; }

        [DisplayName("折扣%")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 42)]
        public string DiscountFinal { get; set; }

    }
}
