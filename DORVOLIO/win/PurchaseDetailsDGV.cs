/*
 * Purchase detail row that adds four columns to OrderDetailsDGV. Each column has a grid display
 * name and a MiniExcel mapping giving the Excel header, width and index. The two decimal prices
 * use the .NET "N2" format, so 3.456 is written as 3.46.
 */
using MiniExcelLibs.Attributes;
using System.ComponentModel;

namespace DORVOLIO.win
{
    public class PurchaseDetailsDGV : OrderDetailsDGV
    {
        [DisplayName("编号")]
        [ExcelColumn(Name = "UserCode", Width = 278, Index = 1)]
        public string puBarCode { get; set; }

        [DisplayName("销售价2")]
        [ExcelColumn(Name = "UserCode", Width = 278, Index = 1)]
        public string UserCode2 { get; set; }  //用于EXCEL导入

        [DisplayName("成本价")]
        [ExcelColumn(Name = "PricePurchase", Format = "N2", Width = 217.0, Index = 7)]
        public decimal UnitPrice_Orders { get; set; }  //用于EXCEL导入

        ////---------------------------销售价---------------------------
        [DisplayName("销售价1")]
        [ExcelColumn(Name = "UnitPrice", Format = "N2", Width = 217.0, Index =7)]
        public decimal UnitPrice1_Orders { get; set; }

    }
}
