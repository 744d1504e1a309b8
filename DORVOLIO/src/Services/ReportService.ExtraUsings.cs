using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using CSRedis;
using FreeSql;
using FreeSql.Internal.Model;
using GalaSoft.MvvmLight.Messaging;
using MiniExcelLibs;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using Microsoft.Extensions.Caching.Memory;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
    }
}
