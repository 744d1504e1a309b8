using DORVOLIO.Enums;
using DORVOLIO.Extensions;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.Models.Surtax;
using DORVOLIO.Models.XmlResult;
using DORVOLIO.PagesService;
using DORVOLIO.TicketBAI.EcuadorEInvoice;
using DORVOLIO.TicketBAI.PortuguesInvoice;
using CSRedis;
using DocumentFormat.OpenXml.Math;
using DocumentFormat.OpenXml.Office2016.Excel;
using DocumentFormat.OpenXml.Office2021.PowerPoint.Comment;
using DocumentFormat.OpenXml.VariantTypes;
using DocumentFormat.OpenXml.Wordprocessing;
using FreeSql;
using FreeSql.Internal.Model;
using GalaSoft.MvvmLight.Messaging;
using MiniExcelLibs;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using DocumentFormat.OpenXml.Spreadsheet;
using Microsoft.Extensions.Caching.Memory;
using DocumentFormat.OpenXml.Bibliography;

namespace DORVOLIO.Services
{
    public partial class ReportService : ServiceCollectionExtension.ITransientDependency
    {
    }
}
