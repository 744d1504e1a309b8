/*
 * Describes one product row for a grid and an Excel sheet, with the same pattern of DisplayName
 * captions and MiniExcel ExcelColumn settings. Exported columns, in Index order, are UserCode,
 * BarCode, ProductName, UnitPrice, UnitPrice2, Tax888 under the name Tax, UnitsInStock and
 * ProductName3. The rest carry Ignore = true, except ProductName5, which has no ExcelColumn
 * attribute.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace DORVOLIO.win
{
    public class ProductsDGV
    {
        /// <summary>
        /// Index runs from 0 to 25 across the properties that have an ExcelColumn attribute;
        /// ProductName5 has none and so no Index.
        /// </summary>
        [DisplayName("商品ID")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductID", Ignore = true, Index = 0)]
        public int ProductID { get; set; }

        [DisplayName("供应商ID")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "SupplierID", Ignore = true, Index = 1)]
        public int SupplierID { get; set; }


        [DisplayName("库存下限")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ReorderLevel", Ignore = true, Index = 2)]
        public double ReorderLevel { get; set; }

        [DisplayName("编号")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UserCode", Width = 362, Index = 3)]
        public string UserCode { get; set; }

        [DisplayName("ProductName4")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductName4", Ignore = true, Index = 4)]
        public string ProductName4 { get; set; }

        /// <summary>
        /// [JsonProperty] marks this for Newtonsoft.Json under its own name; with no ExcelColumn
        /// attribute, nothing in its attributes excludes it from an export.
        /// </summary>
        [DisplayName("拼音缩写")]
        [JsonProperty]
        public string ProductName5 { get; set; }

        [DisplayName("条码")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "BarCode", Width = 301, Index = 5)]
        public string BarCode { get; set; }

        [DisplayName("商品")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductName", Width = 904, Index = 6)]
        public string ProductName { get; set; }

        /// <summary>
        /// The Name value, QuantityPerUnit2nd here, replaces the property name as the Excel column
        /// key.
        /// </summary>
        [DisplayName("件/每箱")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "QuantityPerUnit2nd", Width = 275, Ignore = true, Index = 7)]
        public int QuantityPerUnit2 { get; set; }

        [DisplayName("件/包")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "QuantityPerUnit", Width = 252, Ignore = true, Index = 8)]
        public int QuantityPerUnit { get; set; }

        [DisplayName("进价")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "PricePurchase", Format = "N2", Ignore = true, Index = 9)]
        public decimal PricePurchase { get; set; }

        [DisplayName("断货")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Discontinued", Ignore = true, Index = 10)]
        public bool Discontinued { get; set; }

        [DisplayName("售价")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice", Format = "N2", Width = 302, Index = 11)]
        public decimal UnitPrice { get; set; }

        [DisplayName("售价2")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice2", Format = "N2", Width = 301, Index = 12)]
        public decimal UnitPrice2 { get; set; }

        [DisplayName("售价3")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice3", Format = "N2", Ignore = true, Index = 13)]
        public decimal UnitPrice3 { get; set; }

        [DisplayName("售价4")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice4", Format = "N2", Ignore = true, Index = 14)]
        public decimal UnitPrice4 { get; set; }

        /// <summary>
        /// UnitPrice5 to UnitPrice8 are strings while UnitPrice to UnitPrice4 are decimal, so the
        /// higher price levels need parsing before any arithmetic.
        /// </summary>
        [DisplayName("售价5")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice5", Format = "N2", Ignore = true, Index = 15)]
        public string UnitPrice5 { get; set; }

        [DisplayName("售价6")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice6", Format = "N2", Ignore = true, Index = 16)]
        public string UnitPrice6 { get; set; }

        [DisplayName("售价7")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice7", Format = "N2", Ignore = true, Index = 17)]
        public string UnitPrice7 { get; set; }

        [DisplayName("售价8")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitPrice8", Format = "N2", Ignore = true, Index = 18)]
        public string UnitPrice8 { get; set; }

        /// <summary>
        /// Discount here is int, while OrderDetailsDGV keeps its discounts as double.
        /// </summary>
        [DisplayName("折扣")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Discount", Ignore = true, Index = 19)]
        public int Discount { get; set; }

        /// <summary>
        /// Exported under the Excel name Tax as a float, at Index 20.
        /// </summary>
        [DisplayName("税率")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Tax", Width = 301, Index = 20)]
        public float Tax888 { get; set; }

        /// <summary>
        /// Maps to the Excel name Units3InStock and is left out of the export.
        /// </summary>
        [DisplayName("箱")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "Units3InStock", Ignore = true, Index = 21)]
        public double Units2InStockP { get; set; }

        [DisplayName("总进货量")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 22)]
        public string ColumnPurchaseTotal { get; set; }

        [DisplayName("库存")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "UnitsInStock", Width = 302, Index = 23)]
        public double UnitsInStock { get; set; }

        [DisplayName("本库位")]
        [MiniExcelLibs.Attributes.ExcelColumn(Ignore = true, Index = 24)]
        public string ColumnCurAlmacen { get; set; }

        /// <summary>
        /// Exported at the last Index, 25, under the 编辑日期 caption, as a plain string.
        /// </summary>
        [DisplayName("编辑日期")]
        [MiniExcelLibs.Attributes.ExcelColumn(Name = "ProductName3", Width = 301, Index = 25)]
        public string ProductName3 { get; set; }
    }
}
