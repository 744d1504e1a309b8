/*
 * Compares and aligns two price columns on order detail rows, PriceBasePrint and PriceBase,
 * writing results through the OnFix callback. One method lists recent rows side by side; the other
 * copies PriceBase into PriceBasePrint across the whole table.
 */
using DORVOLIO.API;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using CSRedis;
using FreeSql;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Core.Models;
using Magicodes.ExporterAndImporter.Excel;
using NLog;
using System.Data;
using System.Linq;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {

        public void 检查最后100行商品_PriceBasePrint_PriceBase差别()
        { 
        

            // Uses the shared _state.fsql instance when 多点数据选定 is null, otherwise a connection
            // opened for that selection.
            var db = 多点数据选定 == null ? _state.fsql :_connector.ib连接数据(多点数据选定 ,(多点数据选定), null);

            // Takes the 100 highest-OrderID detail rows whose parent order has the fixed status
            // value.
            var list = db.Select<OrderDetailsLite>().CommandTimeout(9999).Where(a => a.OrdersLites.Status == "已结账").OrderByDescending(a => a.OrderID).Take(100).ToList(a => new
            {
                Tax = a.Tax,
                PriceBasePrint=a .PriceBasePrint,
                PriceBase=a .PriceBase,
            });

            // The count is the number of rows fetched, at most 100, not the number that differ.
            OnFix?.Invoke($"\n PriceBasePrint_PriceBase差别=>{list.Count}");
            OnFix?.Invoke($"\n 税率\tPriceBasePrint\t\tPriceBase");
            list.ForEach(a =>
            {
                // Tax is scaled by 100, so 0.13 prints as 13%.
                OnFix?.Invoke($"{a.Tax*100}%\t{a.PriceBasePrint}\t\t{a.PriceBase}");
            });
        
        }

        public void 升级_PriceBasePrint_PriceBase数据()
        {

            var db = 多点数据选定 == null ? _state.fsql : _connector.ib连接数据(多点数据选定, (多点数据选定), null);

            // In FreeSql's Set, == assigns PriceBase to PriceBasePrint for every row, and eff is
            // the affected row count.
            var eff = db.Update<OrderDetailsLite>().CommandTimeout(9999).Set(a => a.PriceBasePrint == a.PriceBase).Where(a => true).ExecuteAffrows();

            OnFix?.Invoke($"\n 升级_PriceBasePrint_PriceBase数据=>{eff}");
        }
    }
}
