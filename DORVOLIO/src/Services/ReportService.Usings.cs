using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Helpers;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using FreeSql;
using FreeSql.DataAnnotations;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Views;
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
