/*
 * Reads purchase order lines, products and barcode print rows and shapes them into DataTables or
 * DTO lists for export. It also reads one store's stock figure and clears last prices for an
 * order's products. Every method picks its connection the same way: it uses _state.fsql when the
 * selected field is null, and otherwise a connection from _connector.ib连接数据 keyed by that field.
 * The methods share no state besides these fields, and none needs another to run first.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;

namespace DORVOLIO.Services;

public partial class ReportService:ServiceCollectionExtension.ITransientDependency
{
    public DataTable 过滤并导出进货单(int OrderID, string 条件)
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // The name prefix filter is added only when 条件 is non-null. ProductNameCombo joins the two
        // product names with a single space.
        DataTable list = ib.Select<PurchaseDetails>()
             .Where(a=>a.OrderID == OrderID)
             .WhereIf(条件 != null, a => a.ProductName.StartsWith(条件))
             .OrderBy(a => a.BarCode)
            .ToDataTable(a => new { a.UserCode, a.BarCode, a.ProductName, a.ProductsLites.ProductName2, ProductNameCombo=a.ProductName + " " + a.ProductsLites.ProductName2, a.UnitPrice, a.Discount, a.PriceSale, a.Quantity, a.QuantityPerUnit, a.QuantityPerUnit2nd });
        return list;
    }
    public DataTable 导出进货单(int OrderID)
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // This export keeps only five columns, with no name or price fields.
        DataTable list = ib.Select<PurchaseDetails>()
             .Where(a => a.OrderID == OrderID)
             .OrderBy(a => a.BarCode)
            .ToDataTable(a => new { a.UserCode, a.BarCode, a.Discount, a.PriceSale, a.Quantity});
        return list;
    }
    public List<PurchaseDetailsWithStockNameDto> 导出带库位进货单(int OrderID)
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var list = ib.Select<PurchaseDetails>()
            .Where(a => a.OrderID == OrderID)
            .OrderBy(a => a.BarCode)
            .ToList(a => new { a.UserCode, a.BarCode, a.ProductName, a.UnitPrice, a.Discount, a.PriceSale, a.Quantity,a.fjson});
            // A row whose fjson is null gets "" for StockName and StorageLocation rather than
            // null.
            return list.Select(a=> new PurchaseDetailsWithStockNameDto { UserCode=a.UserCode, BarCode=a.BarCode, ProductName=a.ProductName,UnitPrice=a.UnitPrice,Discount=a.Discount,PriceSale=a.PriceSale,Quantity=a.Quantity, StockName = a.fjson?.StockName??"", StorageLocation = a.fjson?.StorageLocation?? ""}).ToList();
        
    }

    public List<ProductsDtoII> 导出商品表()
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        List<ProductsDtoII> list = ib.Select<ProductsDtoII>().OrderBy(a => a.BarCode).ToList();
        return list;
    }
    public async Task<string> 显示分店2库存(string UserCode,string BarCode) 
    {
        // This method keys its connection on 分店选定, not 多点数据选定.
        var fsql = 分店选定 == null ? _state.fsql : _connector.ib连接数据(分店选定, 分店选定);
        // It matches on barcode or user code and keeps the first row. If nothing matches, res is
        // null and the result is "0". N0 drops decimals and adds group separators.
        ProductsLite res = await fsql.Select<ProductsLite>().Where(a => a.BarCode == BarCode|| a.UserCode == UserCode).FirstAsync();
        return (res?.UnitsInStock??0).ToString("N0");
    }
    public int 清理历史价(int OrderID)
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Grouping yields one entity per distinct ProductID with UnitPriceLast null. For example,
        // three lines over two products give two entities. The update writes only that column and
        // returns the affected row count.
        var list = ib.Select<PurchaseDetails>()
            .Where(a => a.OrderID == OrderID)
            .GroupBy(a => a.ProductID).ToList(a=>new ProductsList { ProductID = a.Key,UnitPriceLast=null});
        return ib.Update<ProductsList>().SetSource(list).UpdateColumns(a => a.UnitPriceLast).ExecuteAffrows();
    }
    
    public List<BarcodePrintDto> 打印条码()
    {
        var ib = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        // Every row is returned, without filter or ordering.
        var list = ib.Select<BarcodePrintDto>()
            .ToList();
        return list;
    }

}
