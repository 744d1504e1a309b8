/*
 * Turns an order's detail rows or a caller-supplied product list into an export: a DataTable, a
 * Word or Excel file filled from a template, or tab-separated text. The database-backed methods
 * pick their FreeSql instance the same way, from 多点数据选定, and query OrderDetailsLite rows by
 * OrderID. The template exports share one flow: build the template model with logo, header values
 * and the row list, then attach per-row photo paths, then delete any existing output file, then
 * render with MiniWord for ".docx" or with the Excel exporter otherwise.
 */
using FreeSql;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Magicodes.ExporterAndImporter.Excel;
using MiniSoftware;

using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Services;
public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    /// <summary>
    /// Returns one DataTable row per detail line of the order, sorted by BarCode, with only the six
    /// projected columns; an unknown OrderID gives an empty table.
    /// </summary>
    public DataTable 导出销售单(int OrderID)
    {
        // With no 多点数据选定 the shared instance from _state is used; otherwise a connection is
        // obtained from _connector, passing 多点数据选定 as both arguments.
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        var select = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).OrderBy(a => a.BarCode);
        DataTable dt;
        dt = select.ToDataTable(a => new { a.UserCode, a.BarCode, a.ProductName, a.UnitPrice, a.Discount, a.Quantity });
        return dt;

    }
    /// <summary>
    /// Returns the exported rows with Photo and, for Word output, PhotoWord filled in, so the
    /// caller can reuse them after the file has been written.
    /// </summary>
    public async Task<List<导出销售单2Dto>> 批量导出带图片等(int OrderID, string path, string filePath, string templatePath,string department=null, bool 导出名称2 = false)
    {

        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        List<导出销售单2Dto> selectDto;
        // Only in this branch is the ProductsDtoName2s navigation loaded; ProductName2 is set from
        // it while FreeSql fills the DTO's other same-named members from the row.
        if (导出名称2)
            selectDto = fsql.Select<OrderDetailsLite>().IncludeIf(导出名称2, a => a.ProductsDtoName2s).Where(a => a.OrderID == OrderID).OrderBy(a => a.BarCode).ToList(a => new 导出销售单2Dto() { ProductName2 = a.ProductsDtoName2s.ProductName2 });
        else
            selectDto = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).OrderBy(a => a.BarCode).ToList(a => new 导出销售单2Dto());
        // Data holds a reference to selectDto, so the photo and date changes made to its items
        // below still reach the template even though this object is built first. Logo is null when
        // path has no logo.jpg.
        var exportParam = new
        {
            Logo = !File.Exists(Path.Combine(path, "logo.jpg")) ? null : new MiniWordPicture
            {
                Path = Path.Combine(path, "logo.jpg"),
                Width = 120,
                Height = 120
            },
            Title = "Catálogo de productos",
            Date = DateTime.Now.ToString("dd/MM/yyyy"),
            Text = "La caixa 8888-8888-8888-8888",
            Department= department,
            Data = selectDto
        };


        selectDto.ForEach(a =>
        {
            // The photo is looked up by UserCode first and by BarCode only as a fallback; with
            // path "img" and UserCode "A12" the photo becomes img/A12.jpg if that file exists.
            // Rows with neither file keep Photo unset.
            if (File.Exists(Path.Combine(path, a.UserCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.UserCode + ".jpg");
            }
            else if (File.Exists(Path.Combine(path, a.BarCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.BarCode + ".jpg");
            }

            // ProductName4 is rewritten as yyyy-MM-dd only when it parses as a date under the
            // current culture; any other text is left unchanged.
            if (DateTime.TryParse(a.ProductName4, out DateTime d))
            {
                a.ProductName4 = d.ToString("yyyy-MM-dd");
            }
                
        });
        ExcelExporter exporter = new ExcelExporter();

        // The old output file is removed before rendering, so a failed render leaves no file at
        // filePath.
        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
        // The check is case-sensitive, so a name ending in ".DOCX" takes the Excel path.
        if (filePath.EndsWith(".docx"))
        {
            selectDto.ForEach(a =>
            {
                // File.Exists returns false for a null Photo, so rows without a found image get no
                // PhotoWord; every picture is sized 120 by 120, like the logo.
                if (File.Exists(a.Photo))
                {
                    a.PhotoWord = new MiniWordPicture() { Path = a.Photo, Width = 120, Height = 120 };
                }
            });

            MiniWord.SaveAsByTemplate(filePath, templatePath, exportParam);

        }
        else
        {
            // The same exportParam, including Logo and the PhotoWord values, is handed to the
            // Excel template exporter.
            await exporter.ExportByTemplate(filePath, exportParam, templatePath);
        }
        return selectDto;


    }

    /// <summary>
    /// 带图片导出销售排行榜
    /// </summary>
    public async Task<List<ProductsStock销售排行榜2>> 批量导出带图片(List<ProductsStock销售排行榜> datas, string path, string filePath, string templatePath, string department=null)
    {
        // Copies the seven shown fields into new ProductsStock销售排行榜2 items, so the photo fields
        // set below never touch the caller's datas list.
        var selectDto = datas.Select(a => new ProductsStock销售排行榜2() { 
            UserCode=a.UserCode,BarCode=a.BarCode,ProductName=a.ProductName,
            PricePurchase=a.PricePurchase,UnitPrice=a.UnitPrice,
            Quantity=a.Quantity,PriceIncTax=a.PriceIncTax}).ToList();
        var exportParam = new
        {
            Logo = !File.Exists(Path.Combine(path, "logo.jpg")) ? null : new MiniWordPicture
            {
                Path = Path.Combine(path, "logo.jpg"),
                Width = 120,
                Height = 120
            },
            Title = "Catálogo de productos",
            Date = DateTime.Now.ToString("dd/MM/yyyy"),
            Text = "La caixa 8888-8888-8888-8888",
            Department = department,
            Data = selectDto
        };


        // Same photo lookup as for orders: UserCode.jpg before BarCode.jpg; unlike the order
        // export, no field is reformatted as a date.
        selectDto.ForEach(a =>
        {
            if (File.Exists(Path.Combine(path, a.UserCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.UserCode + ".jpg");
            }
            else if (File.Exists(Path.Combine(path, a.BarCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.BarCode + ".jpg");
            }
        });
        ExcelExporter exporter = new ExcelExporter();

        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
        if (filePath.EndsWith(".docx"))
        {
            selectDto.ForEach(a =>
            {
                if (File.Exists(a.Photo))
                {
                    a.PhotoWord = new MiniWordPicture() { Path = a.Photo, Width = 120, Height = 120 };
                }
            });

            MiniWord.SaveAsByTemplate(filePath, templatePath, exportParam);

        }
        else
        {
            await exporter.ExportByTemplate(filePath, exportParam, templatePath);
        }
        return selectDto;


    }
    /// <summary>
    /// 带图片导出发票统计
    /// </summary>
    public async Task<List<ProductsStock销售排行榜2>> 批量导出发票统计(List<ProductsStock销售排行榜> datas, string path, string filePath, string templatePath, string department = null)
    {
        // Produces the same items, photos and output formats as 批量导出带图片; only the method name
        // differs.
        var selectDto = datas.Select(a => new ProductsStock销售排行榜2()
        {
            UserCode = a.UserCode,
            BarCode = a.BarCode,
            ProductName = a.ProductName,
            PricePurchase = a.PricePurchase,
            UnitPrice = a.UnitPrice,
            Quantity = a.Quantity,
            PriceIncTax = a.PriceIncTax
        }).ToList();
        var exportParam = new
        {
            Logo = !File.Exists(Path.Combine(path, "logo.jpg")) ? null : new MiniWordPicture
            {
                Path = Path.Combine(path, "logo.jpg"),
                Width = 120,
                Height = 120
            },
            Title = "Catálogo de productos",
            Date = DateTime.Now.ToString("dd/MM/yyyy"),
            Text = "La caixa 8888-8888-8888-8888",
            Department = department,
            Data = selectDto
        };


        selectDto.ForEach(a =>
        {
            if (File.Exists(Path.Combine(path, a.UserCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.UserCode + ".jpg");
            }
            else if (File.Exists(Path.Combine(path, a.BarCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.BarCode + ".jpg");
            }
        });
        ExcelExporter exporter = new ExcelExporter();

        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
        if (filePath.EndsWith(".docx"))
        {
            selectDto.ForEach(a =>
            {
                if (File.Exists(a.Photo))
                {
                    a.PhotoWord = new MiniWordPicture() { Path = a.Photo, Width = 120, Height = 120 };
                }
            });

            // For Word output, rows whose photo file exists also get a PhotoWord before rendering.
            MiniWord.SaveAsByTemplate(filePath, templatePath, exportParam);

        }
        else
        {
            await exporter.ExportByTemplate(filePath, exportParam, templatePath);
        }
        return selectDto;


    }


    /// <summary>
    /// Follows the same query, photo and output steps as 批量导出带图片等, except that ProductName4 is
    /// exported as stored, without date reformatting.
    /// </summary>
    public async Task<List<导出销售单2Dto>> 导出提关单(int OrderID, string path, string filePath, string templatePath, string department=null, bool 导出名称2 = false)
    {

        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        List<导出销售单2Dto> selectDto;
        // As in 批量导出带图片等, the ProductsDtoName2s navigation is loaded only when 导出名称2 is true.
        if (导出名称2)
            selectDto = fsql.Select<OrderDetailsLite>().IncludeIf(导出名称2, a => a.ProductsDtoName2s).Where(a => a.OrderID == OrderID).OrderBy(a => a.BarCode).ToList(a => new 导出销售单2Dto() { ProductName2 = a.ProductsDtoName2s.ProductName2 });
        
        else
            selectDto = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID).OrderBy(a => a.BarCode).ToList(a => new 导出销售单2Dto());

        var exportParam = new
        {
            Logo = !File.Exists(Path.Combine(path, "logo.jpg")) ? null : new MiniWordPicture
            {
                Path = Path.Combine(path, "logo.jpg"),
                Width = 120,
                Height = 120
            },
            Title = "Catálogo de productos",
            Date = DateTime.Now.ToString("dd/MM/yyyy"),
            Text = "La caixa 8888-8888-8888-8888",
            Department = department,
            Data = selectDto
        };


        selectDto.ForEach(a =>
        {
            if (File.Exists(Path.Combine(path, a.UserCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.UserCode + ".jpg");
            }
            else if (File.Exists(Path.Combine(path, a.BarCode + ".jpg")))
            {
                a.Photo = Path.Combine(path, a.BarCode + ".jpg");
            }
        });
        ExcelExporter exporter = new ExcelExporter();

        if (File.Exists(filePath))
        {
            File.Delete(filePath);
        }
        if (filePath.EndsWith(".docx"))
        {
            selectDto.ForEach(a =>
            {
                if (File.Exists(a.Photo))
                {
                    a.PhotoWord = new MiniWordPicture() { Path = a.Photo, Width = 120, Height = 120 };
                }
            });

            MiniWord.SaveAsByTemplate(filePath, templatePath, exportParam);

        }
        else
        {
            await exporter.ExportByTemplate(filePath, exportParam, templatePath);
        }
        return selectDto;
    }

    /// <summary>
    /// Builds one tab-separated line per detail row of the order; an order with no rows yields an
    /// empty string.
    /// </summary>
    public string 提取订单导出文本(int OrderID, bool ExpOrderWithName=false, bool OrderByBarCode=false)
    {
        IFreeSql fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
        StringBuilder sb = new StringBuilder();
        // Exactly one of the two OrderByIf conditions is true, so rows are sorted by ID by default
        // and by BarCode when OrderByBarCode is set.
        ISelect<OrderDetailsLite> select = fsql.Select<OrderDetailsLite>().Where(a => a.OrderID == OrderID)
                .OrderByIf(OrderByBarCode == false, a => a.ID) 
                .OrderByIf(OrderByBarCode, a => a.BarCode);

        var listView = select.ToList(a => new { a.Quantity, a.UserCode, a.ProductName, a.UnitPricePuchase, a.UnitPrice, a.QuantityPerUnit, a.QuantityPerUnit2nd, a.Discount, a.DiscountO, a.DiscountI, a.DiscountII });
       
        foreach (var j in listView)
        {
            // Each line has twelve fields joined by eleven tabs, ending with the system newline;
            // the first field is ProductName when ExpOrderWithName is true, otherwise UserCode, so
            // that value also reappears in column three or four.
            sb.AppendLine
            (
                (ExpOrderWithName? j.ProductName: j.UserCode) +
                $"\t{j.Quantity}" +
                "\t"+j.UserCode + 
                "\t" + j.ProductName + 
                $"\t{j.UnitPricePuchase}" + 
                $"\t{j.UnitPrice}" +
                $"\t{j.QuantityPerUnit}" +
                $"\t{j.QuantityPerUnit2nd}" +
                $"\t{j.Discount}" +
                $"\t{j.DiscountO.GetValueOrDefault()}" +
                $"\t{j.DiscountI.GetValueOrDefault()}" +
                $"\t{j.DiscountII.GetValueOrDefault()}"

            );
            
        }

        return sb.ToString();

    }



}
