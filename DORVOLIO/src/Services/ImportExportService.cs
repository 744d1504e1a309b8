/*
 * Moves product data between files and the database: text price lists are parsed into
 * ProductsImport rows, ImportProducts writes those rows through FreeSql, and lists can be exported
 * to Excel. ImportProducts runs a fixed sequence: optional wipe with backup, lookup of stored
 * barcodes, creation of missing categories and suppliers, updates, inserts, and finally linking
 * each product's OptionS1 text to Spec records through SpecList rows. Each database step picks its
 * connection the same way from 多点数据选定, so that property must stay unchanged across one import. The
 * four public counters are instance state that ImportProducts resets and fills, so one instance
 * should not run two imports at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using Microsoft.Extensions.Logging;
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Core.Models;
using ProductsLite = DORVOLIO.Models.Dto.ProductsLite;
using SuppliersNameOnly = DORVOLIO.Models.Dto.SuppliersNameOnly;

namespace DORVOLIO.Services
{
    /// <summary>
    /// TModel is used only by ExportToExcel; the import methods work on ProductsImport whatever
    /// TModel is.
    /// </summary>
    public class ImportExportService<TModel> where TModel : class, new() 
    {
        protected GlobalValue _公共;
        protected SessionState _state;
        protected ILogger<ImportExportService<TModel>> _logger;
        protected Connector _connector;
        protected ReportService _reportService;
        /// <summary>
        /// When null, the methods use the session connection _state.fsql; otherwise this value is
        /// passed as both arguments to _connector.ib连接数据 and that connection is used.
        /// </summary>
        public string 多点数据选定 { get; set; }
        public bool ForceUpdate { get; set; }
        public bool ForceUpdateColor { get; set; }
        public bool ForceClean { get; set; }
        public bool BulkCopy { get; set; } = true;


        /// <summary>
        /// Results of the last ImportProducts run: rows inserted, products updated, failures, and
        /// barcodes already stored; the helpers receive them by ref and add to them directly.
        /// </summary>
        public int counts = 0;
        public int modifycounts = 0;
        public int faildcounts = 0;
        public int oldcounts = 0;

        public ImportExportService(ILogger<ImportExportService<TModel>> logger
            , SessionState state
            , GlobalValue 公共
            , Connector connector
            ,ReportService reportService
            )
        {
            this._logger = logger;
            _公共 = 公共;
            _state = state;
            _connector = connector;
            _reportService = reportService;
        }


        /// <summary>
        /// 导出资料 excel
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public async Task<string> ExportToExcel(string filePath, List<TModel> items = null)
        {
            // nameof(TModel) yields the text "TModel", so the default file name is the same for
            // every model type, placed in the root of the D: drive.
            filePath = filePath ?? Path.Combine(@"D:\", $"模板_{nameof(TModel)}.xlsx");
            var exporter = new ExcelExporter();
            // A null list is exported as an empty one, so the file carries no data rows.
            items = items ?? new List<TModel>();
            var result = await exporter.Export(filePath, items);
            return result.FileName;
        }

        /// <summary>
        /// 处理导入
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="datas"></param>
        /// <returns></returns>
        public IEnumerable<ProductsImport> ImportFormText(string filePath, string[] datas)
        {
            // filePath is read only when datas is null; each element is one line of a
            // tab-separated or dot-separated price list.
            if (datas == null) datas = File.ReadAllLines(filePath);
            var items = new List<ProductsImport>();
            // A header line sets this, and every later product line takes it as its category until
            // the next header; product lines before any header get an empty category.
            var currentCategory = "";
            foreach (var data in datas)
            {
                try
                {
                    var line = data;

                    // Lines without tabs are turned into tab-separated form: a dot within the
                    // first four characters separates the code from the name, and the last dot is
                    // taken as the decimal point of a trailing price.
                    if (line.IndexOf('.') > -1 && line.IndexOf('\t') == -1)
                    {
                        if (line.IndexOf('.') < 4)
                        {
                            // Example: "12.Tea3.50" becomes "12\tTea3.50"; only the first dot is
                            // replaced by a tab.
                            line = line.Substring(0, line.IndexOf('.')) + "\t" + line.Substring(line.IndexOf('.') + 1);
                        }
                        // Requires at least two characters after the last dot, so "12\tTea3.5" is
                        // left unsplit while "12\tTea3.50" goes on.
                        if (line.LastIndexOf('.') > -1 && line.LastIndexOf('.') < line.Length - 2)
                        {
                            // Tries suffixes starting 4, 3, 2, then 1 characters before the last
                            // dot and puts a tab before the first one IsNum accepts. In
                            // "12\tTea3.50" the dot is at index 7, so the tries are "Tea3.50",
                            // "ea3.50", "a3.50", "3.50"; if only "3.50" is accepted the line
                            // becomes "12\tTea\t3.50". If the dot lies fewer than i characters
                            // into the line, Substring throws and the catch drops the line.
                            for (int i = 4; i > 0; i--)
                            {
                                var sub = line.Substring(line.LastIndexOf('.') - i);
                                if (sub.IsNum())
                                {
                                    line = line.Substring(0, line.LastIndexOf('.') - i) + "\t" + line.Substring(line.LastIndexOf('.') - i);
                                    break;
                                }
                            }
                        }
                    }

                    // Three or more fields make a product row, a single field is a category
                    // header, and exactly two fields are ignored.
                    var item = line.Split('\t');

                    if (item.Length > 2)
                    {
                        var dt = new ProductsImport();
                        // The first field serves as both barcode and user code.
                        dt.BarCode = item[0];
                        dt.UserCode = item[0];

                        dt.ProductName = item[1].TrimEnd('.');

                        // UnitPrice keeps its default when the third field is not numeric; the row
                        // is still kept.
                        if (item[2].IsNum()) dt.UnitPrice = item[2].ToDecimal();
                        dt.CategoryName = currentCategory;
                        items.Add(dt);

                    }
                    else if (item.Length == 1)
                    {
                        currentCategory = (line.TrimEnd('.')).TrimEnd(':');
                    }
                }
                catch (Exception ex)
                {
                    // A failing line is written to the console and skipped; parsing goes on with
                    // the next line.
                    Console.WriteLine(ex.Message);

                }

            }
            // Returns null, not an empty list, when no product line was found; ImportProducts
            // treats null the same as empty input.
            if (items.Any())
            {
                return items;

            }
            return null;



        }

        public string ImportProductsMessage { get; set; }
        /// <summary>
        /// 批量新增资料(覆盖旧资料，清空旧资料，覆盖颜色/备注)
        /// </summary>
        /// <param name="items"></param>
        /// <param name="覆盖旧资料"></param>
        /// <param name="清空旧资料"></param>
        /// <param name="覆盖颜色"></param>
        /// <returns></returns>
        public Task<List<int>> ImportProducts(IEnumerable<ProductsImport> items,  bool 覆盖旧资料 = false, bool 清空旧资料 = false, bool 覆盖颜色 = false)
        {
            // Counters are reset so the returned list reflects only this call.
            counts = 0;
            modifycounts = 0;
            faildcounts = 0;
            oldcounts = 0;
            try
            {
                // The four zeros follow the result layout: added, updated, failed, already
                // existing.
                if (items == null || !items.Any()) return Task.FromResult(new List<int> { 0, 0, 0, 0 });

                // Rows without a barcode take their user code; rows blank in both stay out of
                // barcodes below but still reach the insert step.
                foreach (var item in items.Where(a => string.IsNullOrWhiteSpace(a.BarCode))) //补充条码
                {
                    item.BarCode = item.UserCode;

                }

                var barcodes = items.Where(a => !string.IsNullOrWhiteSpace(a.BarCode)).Select(a => a.BarCode).ToList();

                if (barcodes == null || !barcodes.Any()) return Task.FromResult(new List<int> { 0, 0, 0, 0 });

                // Each helper repeats this connection choice, so they all see the same database
                // only while 多点数据选定 stays the same.
                var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

                // The backup runs before the delete; failures of the DROP and of the copy are
                // swallowed, and the delete runs whether or not the copy succeeded.
                if (清空旧资料)
                {
                    try
                    {
                        // SELECT INTO needs the target table to be absent, so the previous backup
                        // is dropped first.
                        fsql.Ado.ExecuteNonQuery("DROP TABLE ProductsImport_Bak");
                    }
                    catch
                    {
                    }
                    try
                    {
                        fsql.Ado.ExecuteNonQuery("SELECT * INTO ProductsImport_Bak FROM Products");
                    }
                    catch
                    {

                    }


                    // Because this delete precedes the existence check below, with 清空旧资料 no
                    // barcode counts as existing and every row is inserted as new.
                    fsql.Delete<ProductsLite>().Where("1=1").ExecuteAffrows(); ;

                }

                //处理判断已存在的资料
                var existDatasOne = fsql.Select<ProductsBase>().Where(a => barcodes.Contains(a.BarCode)).ToList();

                // Only barcodes are kept; they decide which rows 添加新商品 skips.
                var existDatas編號Only = existDatasOne.Select(a => a.BarCode).ToList();

                // Reported as the fourth result unless 覆盖旧资料 is set, in which case the fourth
                // result is 0.
                oldcounts = existDatas編號Only.Count();

                //处理新类别
                var newcates = items.Where(a => !string.IsNullOrWhiteSpace(a.CategoryName)).GroupBy(a => new { a.CategoryName, a.CategoryTopName })
                    .Select(a => new CategoriesDto3 { CategoryName = a.Key.CategoryName, CategoryName2 = a.Key.CategoryTopName }).ToList();
                // Categories and suppliers are created before the ID lookups below, so new
                // products can reference them by ID.
                处理类别(newcates);

                //处理新供应商
                var newSuppliers = items.Where(a => !string.IsNullOrWhiteSpace(a.Supplier)).Select(a => a.Supplier).GroupBy(a => a).Select(a => a.Key).ToList();
                处理供应商(newSuppliers);

                // Full tables are loaded once and matched by name in memory for every row.
                var cates = fsql.Select<CategoriesDto3>().ToList();
                var suppliers = fsql.Select<SuppliersNameOnly>().ToList();


                //更新商品
                更新商品(items, 覆盖旧资料, fsql, ref modifycounts, ref faildcounts, barcodes, cates, suppliers,覆盖颜色);

                // Runs after the updates and skips barcodes found before them, so a stored barcode
                // is handled by the update step only.
                添加新商品(items, fsql, ref counts, ref faildcounts, existDatas編號Only, cates, suppliers);

                // This step uses the connection selected by 多点数据选定, like the steps above.
                同步商品备注到颜色分类表(true, 覆盖颜色, items);
            }
            catch (Exception ex)
            {
                // An exception here ends the sequence; the counters hold whatever was reached and
                // are still returned.
                this._logger.LogError($"{nameof(ImportProducts)} 处理 " + ex.Message);
            }

            // Example: 5 new rows, 3 stored rows and 1 failed insert give [5, 3, 1, 0] with 覆盖旧资料;
            // without it updates are skipped and the result is [5, 0, 1, 3].
            var reslut = new List<int> { counts, modifycounts, faildcounts, 覆盖旧资料 ? 0 : oldcounts };
            Console.WriteLine($"提示: 操作成功,添加 {reslut[0]} , \n 更新 {reslut[1]}, \n 失败 {reslut[2]},{(reslut[3] > 0 ? $"\n已存在不重复添加 {reslut[3]}" : "")}");
            // The work is synchronous; the Task is only a completed wrapper.
            return Task.FromResult(reslut);
        }

        /// <summary>
        /// 添加新商品(ProductsLite)
        /// </summary>
        /// <param name="items"></param>
        /// <param name="fsql"></param>
        /// <param name="counts"></param>
        /// <param name="faildcounts"></param>
        /// <param name="existDatas"></param>
        /// <param name="cates"></param>
        /// <param name="suppliers"></param>
        private void 添加新商品(IEnumerable<ProductsImport> items, IFreeSql fsql, ref int counts, ref int faildcounts, List<string> existDatas, List<CategoriesDto3> cates, List<SuppliersNameOnly> suppliers)
        {
            if (items == null || !items.Any()) return;
            // existDatas is the snapshot taken before this call, so two import rows sharing a new
            // barcode both reach the insert.
            foreach (var item in items.Where(a => !existDatas.Contains(a.BarCode)))
            {
                try
                {
                    var newone = new ProductsLite();
                    newone.BarCode = item.BarCode;
                    newone.UserCode = item.UserCode;
                    newone.ProductName = item.ProductName;
                    newone.PricePurchase = item.PricePurchase;
                    newone.UnitPrice = item.UnitPrice;
                    newone.UnitPrice2 = item.UnitPrice2;
                    newone.Discount = item.Discount;
                    newone.Tax = item.Tax;
                    newone.QuantityPerUnit = item.QuantityPerUnit;
                    newone.QuantityPerUnit2nd = item.QuantityPerUnit2nd;
                    newone.OptionS1 = item.OptionS1;

                    //当前商品指定类别
                    if (!string.IsNullOrWhiteSpace(item.CategoryName))
                    {
                        // A name with no match leaves the default ID from FirstOrDefault; names
                        // compare case-sensitively through Equals.
                        newone.CategoryID = cates.Where(a => a.CategoryName.Equals(item.CategoryName)).Select(a => a.CategoryID).FirstOrDefault();
                    }


                    //当前商品指定供应商
                    if (!string.IsNullOrWhiteSpace(item.Supplier))
                    {
                        newone.SupplierID = suppliers.Where(a => a.CompanyName.Equals(item.Supplier)).Select(a => a.SupplierID).FirstOrDefault();
                    }

                    newone.OptionS1 = item.OptionS1;
                    try
                    {
                        // Adds the affected-row count; an insert failure is logged and counted
                        // without stopping the loop.
                        counts += fsql.Insert<ProductsLite>().AppendData(newone).ExecuteAffrows();
                    }
                    catch (Exception ex)
                    {
                        this._logger.LogError($"{nameof(ImportProducts)} 添加新商品 " + ex.Message);
                        faildcounts++;
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure while building the row is logged and counted the same way,
                    // and the loop goes on.
                    this._logger.LogError($"{nameof(ImportProducts)} 添加新商品 " + ex.Message);
                    faildcounts++;
                }
            }
        }

        /// <summary>
        /// 處理更新舊商品 (ProductsLite)
        /// </summary>
        /// <param name="items"></param>
        /// <param name="覆盖旧资料"></param>
        /// <param name="fsql"></param>
        /// <param name="modifycounts"></param>
        /// <param name="faildcounts"></param>
        /// <param name="barcodes"></param>
        private void 更新商品(IEnumerable<ProductsImport> items, bool 覆盖旧资料, IFreeSql fsql, ref int modifycounts, ref int faildcounts, List<string> barcodes, List<CategoriesDto3> cates, List<SuppliersNameOnly> suppliers, bool 覆盖颜色)
        {

            if (items == null || !items.Any()) return;
            if (覆盖旧资料)
            {
                // Stored rows are loaded once; each import row with a matching barcode then
                // overwrites the loaded entity's fields.
                var existDatas = fsql.Select<ProductsLite>().Where(a => barcodes.Contains(a.BarCode)).ToList();
                // The list of stored barcodes is rebuilt for every import row, so cost grows with
                // both counts.
                foreach (var item in items.Where(a => existDatas.Select(b => b.BarCode).ToList().Contains(a.BarCode)))
                {
                    try
                    {
                        // Import rows with a repeated barcode update the same entity in turn, and
                        // the last one written stays in the database.
                        var newone = existDatas.Where(a => a.BarCode.Equals(item.BarCode)).FirstOrDefault();
                        newone.UserCode = item.UserCode;
                        newone.ProductName = item.ProductName;
                        newone.PricePurchase = item.PricePurchase;
                        newone.UnitPrice = item.UnitPrice;
                        newone.UnitPrice2 = item.UnitPrice2;
                        newone.Discount = item.Discount;
                        newone.Tax = item.Tax;
                        newone.QuantityPerUnit = item.QuantityPerUnit;
                        newone.QuantityPerUnit2nd = item.QuantityPerUnit2nd;
                        newone.OptionS1 = item.OptionS1;

                        //当前商品指定类别
                        if (!string.IsNullOrWhiteSpace(item.CategoryName))
                        {
                            newone.CategoryID = cates.Where(a => a.CategoryName.Equals(item.CategoryName)).Select(a => a.CategoryID).FirstOrDefault();
                        }


                        //当前商品指定供应商
                        if (!string.IsNullOrWhiteSpace(item.Supplier))
                        {
                            newone.SupplierID = suppliers.Where(a => a.CompanyName.Equals(item.Supplier)).Select(a => a.SupplierID).FirstOrDefault();
                        }

                        newone.OptionS1 = item.OptionS1;

                        
                        try
                        {
                            // SetSource writes the whole entity matched by its primary key, so
                            // every mapped column takes the loaded or copied value.
                            fsql.Update<ProductsLite>()
                                        .SetSource(newone).ExecuteAffrows();
                            // Counted per successful call, not by rows affected.
                            modifycounts++;                            

                        }
                        catch (Exception ex)
                        {
                            this._logger.LogError($"{nameof(ImportProducts)} 更新商品 " + ex.Message);
                            faildcounts++;
                        }
                        // Removing the product's SpecList links lets 同步商品备注到颜色分类表 recreate them
                        // from the new OptionS1; this runs even when the update above failed.
                        if (覆盖颜色)//刪除原顏色
                        {
                            //關聯顏色處理
                            fsql.Delete<SpecList>().Where(a=>a.ProductID == newone.ProductID).ExecuteAffrows();

                        }



                    }
                    catch (Exception ex)
                    {
                        this._logger.LogError($"{nameof(ImportProducts)} 更新商品 " + ex.Message);
                        faildcounts++;
                    }

                }
            }

        }


        /// <summary>
        /// 未存在的类别名，创建类别
        /// </summary>
        /// <param name="_items"></param>
        public void 处理类别(List<CategoriesDto3> _items)
        {
            // Creates missing top categories first, then missing categories, linking each new
            // category to its top category's ID by name.
            if (_items == null || !_items.Any()) return;

            // Distinct category names and distinct top names; a null top name stays as one entry.
            var items = _items.GroupBy(a => a.CategoryName).Select(a => a.Key).ToList();
            var itemTop = _items.GroupBy(a => a.CategoryName2).Select(a => a.Key).ToList();
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var repositoryCateTop = fsql.GetRepository<CategoriesTopNameOnly>();
            var existCateTop = repositoryCateTop.Where(a => itemTop.Contains(a.CategoryParentName)).ToList();

            // Top categories are touched only when at least one import row names one.
            if (itemTop.Where(a => a != null).Any())
            {
                var newsCatesTop = itemTop//_需添加的类别
                    .Where(p => !existCateTop.Any(x => x.CategoryParentName.Equals(p)));
                var newsCatesTop2 = new List<CategoriesTopNameOnly>();
                foreach (string item in newsCatesTop)
                {
                    // A null top name is stored under a fixed default name.
                    newsCatesTop2.Add(new CategoriesTopNameOnly { CategoryParentName = item == null ? "Categoría" : item });
                }
                repositoryCateTop.Insert(newsCatesTop2);
                // Reloaded so the IDs of the rows just inserted are available for the parent
                // lookup below.
                existCateTop = repositoryCateTop.Where(a => itemTop.Contains(a.CategoryParentName)).ToList();
            }


            var repository = fsql.GetRepository<CategoriesDto3>();
            var exist = repository.Where(a => items.Contains(a.CategoryName)).ToList();

    

            var newsMess = items                                            //_需添加的类别
                .Where(p => !exist.Any(x => x.CategoryName.Equals(p)));

            var news = new List<CategoriesDto3>();
            foreach (string item in newsMess)
            {
                // Takes the top name from the first import row with this category name; other top
                // names given for the same category are ignored.
                var categoryName2 = (_items.Where(a => a.CategoryName.Equals(item))?.FirstOrDefault()?.CategoryName2) ?? "";

                // Falls back to 0 when no top names were given or none matches. Example: new
                // category "Tea" with top "Drinks" gets the CategoryParentID of the stored
                // "Drinks" row.
                var parentID = itemTop.Any(a => a != null) ? (existCateTop.Where(a => a.CategoryParentName.Equals(categoryName2))?.FirstOrDefault()?.CategoryParentID??0) : 0;
                news.Add(new CategoriesDto3 { CategoryName = item, CategoryName2 = categoryName2, CategoryParentID=parentID });
            }



            // Only absent names are inserted, so existing categories keep their current parent.
            repository.Insert(news);

        }

        /// <summary>
        /// 未存在的供应商名，创建供应商
        /// </summary>
        /// <param name="items"></param>
        public void 处理供应商(List<string> items)
        {
            // Names already stored are skipped by exact match; the rest are inserted with only
            // CompanyName set.
            if (items == null || !items.Any()) return;
            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);

            var repository = fsql.GetRepository<SuppliersNameOnly>();
            var exist = fsql.Select<SuppliersNameOnly>().Where(a => items.Contains(a.CompanyName)).ToList();



            var newsMess = items                                            //_需添加的供应商
                .Where(p => !exist.Any(x => x.CompanyName.Equals(p)));

            var news = new List<SuppliersNameOnly>();
            foreach (string item in newsMess)
            {
                news.Add(new SuppliersNameOnly { CompanyName = item });
            }



            repository.Insert(news);

        }



        /// <summary>
        /// 商品备注读入颜色分类表
        /// </summary>
        /// <param name="使用OptionS1"></param>
        /// <param name="覆盖颜色"></param>
        /// <param name="items"></param>
        public void 同步商品备注到颜色分类表(bool 使用OptionS1 = true, bool 覆盖颜色 = false, IEnumerable<ProductsImport> items = null)
        {
            // Nothing runs without import rows, although Spec creation below reads every product
            // in the table, not only the imported ones.
            if (items == null || !items.Any()) return;

            var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
            var repositorySpecsForm = fsql.GetRepository<SpecList>();
            var repository = fsql.GetRepository<ProductsDtoSpec>();
            var repositorySpec = fsql.GetRepository<Spec>();

            // Distinct non-blank texts from all products; 使用OptionS1 picks OptionS1 or Remark as
            // the source.
            var remarks = repository.Where(a => !string.IsNullOrWhiteSpace(使用OptionS1 ? a.OptionS1 : a.Remark)).GroupBy(a => 使用OptionS1 ? a.OptionS1 : a.Remark).Select(a => a.Key).ToList();

            //本地资料库的specs
            var exist = fsql.Select<Spec>().IncludeMany(a => a.childList).ToList();


            //需添加的specs
            var newspecs = remarks
                .Where(p => !exist.Any(x => x.childs.Equals(p)));

            //转换成spec后存入资料库
            foreach (string item in newspecs)
            {
                // Each new text becomes one Spec named by the whole text, with one child per
                // comma-separated part; "Red,Blue" gives children "Red" and "Blue".
                var spclist = new List<SpecChildList>();
                foreach (string vsc in item.Split(new Char[] { ',' }))
                {
                    spclist.Add(new SpecChildList { SpecChildName = vsc });
                }
                // Insert stores the Spec first so its key exists when SaveMany stores the
                // childList rows.
                Spec spc = new Spec { Name = item, childList = spclist };

                //存入资料库
                repositorySpec.Insert(spc);
                //保存一对多关系集合
                repositorySpec.SaveMany(spc, "childList");



            }
            Console.WriteLine("提示: 同步商品备注到颜色分类表完成");
            //更新 Products规格表
            List<string> barcodes = items != null ? items.Where(a => !string.IsNullOrWhiteSpace(使用OptionS1 ? a.OptionS1 : a.Remark)).Select(a => a.BarCode).ToList() : null;
            // Reloaded so the Specs inserted above are found when matching product texts.
            var exists = fsql.Select<Spec>().IncludeMany(a => a.childList).ToList();
            // All existing links are loaded once; the per-product counts below read this snapshot.
            var existsFull = repositorySpecsForm.Select.ToList();
            // With 覆盖颜色, the imported barcodes are relinked. Otherwise the imported products and
            // products whose text produced a new Spec are considered.
            var datas = 覆盖颜色 ? repository.Where(a => !string.IsNullOrWhiteSpace(使用OptionS1 ? a.OptionS1 : a.Remark) && barcodes.Contains(a.BarCode)).ToList() : repository.Where(a => !string.IsNullOrWhiteSpace(使用OptionS1 ? a.OptionS1 : a.Remark) && (barcodes.Contains(a.BarCode) || newspecs.Contains(使用OptionS1 ? a.OptionS1 : a.Remark))).ToList();
            var newSpecsFormValues = new List<SpecList>();
            foreach (var item in datas)
            {


                // Counts the product's links in the snapshot; links deleted earlier by 更新商品 are
                // already absent from it.
                var cnt = existsFull.Count(a => a.ProductID.Equals(item.ProductID)); //不存在时添加
                // Without 覆盖颜色 a product that already has any link is left unchanged.
                if (覆盖颜色 || cnt == 0)
                {
                    if (覆盖颜色 && cnt > 0) fsql.Delete<SpecList>().Where(a => a.ProductID == item.ProductID).ExecuteAffrows();
                    // The Spec is matched by comparing its childs value with the product text; no
                    // match leaves specid null and the product unlinked.
                    var specid = exists.Where(a => a.childs.Equals(使用OptionS1 ? item.OptionS1 : item.Remark)).Take(1)?.FirstOrDefault()?.SpecID;
                    if (specid != null) newSpecsFormValues.Add(new SpecList { ProductID = item.ProductID, SpecID = specid });
                }

            }


            // All new links are inserted in one call after the loop.
            repositorySpecsForm.Insert(newSpecsFormValues);

            Console.WriteLine("提示: 关联商品分类表完成");

        }



        /// <summary>
        /// Updates only UnitPrice, matching products by UserCode; rows with a blank UserCode are
        /// left out.
        /// </summary>
        public Task<List<int>> EditProducts(IEnumerable<ProductsImport> items)
        {
            if (items != null && items.Any())
            {
                var datas = items.Where(a => !string.IsNullOrWhiteSpace(a.UserCode)).ToList();
                if (items.Any())
                {
                    var fsql = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, 多点数据选定);
                    // These locals hide the instance counters, so a price edit leaves the
                    // ImportProducts results untouched.
                    int counts = 0;
                    int modifycounts = 0;
                    int faildcounts = 0;
                    foreach (var item in datas)
                    {
                        try
                        {
                            // Adds the affected rows, so a code shared by several products counts
                            // each of them and an unknown code adds 0.
                            modifycounts += fsql.Update<ProductsDtoUnitPrice>()
                                .Set(a => a.UnitPrice, item.UnitPrice)                                    
                                .Where(a => a.UserCode == item.UserCode).ExecuteAffrows();

                            
                        }
                        catch (Exception ex)
                        {
                            this._logger.LogError("ImportExportService2 批量修改商品价格 " + ex.Message);
                            faildcounts++;
                        }
                    };
                    // Nothing is inserted here, so the first and last results are always 0.
                    var reslut = new List<int> { counts, modifycounts, faildcounts, 0 };
                    Console.WriteLine($"提示: 操作成功,添加 {reslut[0]} , \n 更新 {reslut[1]}, \n 失败 {reslut[2]},{(reslut[3] > 0 ? $"\n已存在不重复添加 {reslut[3]}" : "")}");
                    return Task.FromResult(reslut);
                }
                else
                {
                    return Task.FromResult(new List<int> { 0, 0, 0, 0 });

                }
            }
            else
            {
                return Task.FromResult(new List<int> { 0, 0, 0, 0 });

            }
        }
    }

}
