using DORVOLIO.API;
using DORVOLIO.Connector;
using DORVOLIO.Enums;
using DORVOLIO.Enums.Extensions;
using DORVOLIO.Extensions;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.RequestParam;
using DORVOLIO.Models.RequestParam.Order_销售单;
using DORVOLIO.Models.RequestParam.ProductsStock_基础商品;
using DORVOLIO.Models.ReRpint;
using DORVOLIO.Models.Shared;
using DORVOLIO.ReRpint;
using DORVOLIO.StockBLL;
using DORVOLIO.StockBLL.Extensions;
using DORVOLIO.TicketBAI;
using DORVOLIO.TicketBAI.FacturasRespone;
using DORVOLIO.Verifac;
using FreeSql;
using FreeSql.DataAnnotations;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Views;
using Microsoft.Azure.CognitiveServices.Vision.ComputerVision;
using Microsoft.Azure.CognitiveServices.Vision.ComputerVision.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using NLog.LayoutRenderers;
using QRCoder;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Magicodes.ExporterAndImporter.Excel;
using Magicodes.ExporterAndImporter.Word;
using Magicodes.ExporterAndImporter.Core.Models;

using MiniExcelLibs;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Services;

public partial class ReportService : ServiceCollectionExtension.ITransientDependency
{
    
}
